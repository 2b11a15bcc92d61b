/*
 * Exception for event errors. The message-only constructor puts a fixed Czech label before the
 * text, while the inner-exception constructor keeps the message unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace DenikUdalosti.SpravciBazeObjektu
{
  public class UdalostException : Exception
  {
    #region Constructors
    public UdalostException()
    {
    }

    public UdalostException(string message)
      : base("Událost: " + message)
    {
    }

    public UdalostException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    protected UdalostException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion
  }
}
