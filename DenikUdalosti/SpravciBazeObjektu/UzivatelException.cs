/*
 * Exception for user-management errors. The message-only constructor puts a fixed Czech label
 * before the text, while the inner-exception constructor keeps the message as given.
 */
using System;
using System.Runtime.Serialization;

namespace DenikUdalosti.SpravciBazeObjektu
{
  public class UzivatelException : Exception
  {
    #region Constructors
    public UzivatelException()
    {
    }

    public UzivatelException(string message)
      : base("Uživatelé: " + message)
    {
    }

    public UzivatelException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    protected UzivatelException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion
  }
}
