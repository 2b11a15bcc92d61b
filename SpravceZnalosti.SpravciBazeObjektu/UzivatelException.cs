/*
 * Exception for user operations. Only the message-only constructor prefixes "Uživatelé: "; the
 * inner-exception constructor keeps the message as given.
 */
using System;
using System.Runtime.Serialization;

namespace SpravceZnalosti.SpravciBazeObjektu
{
  #region SpravceUzivatelu

  #region Exceptions

  public class UzivatelException : Exception
  {
    public UzivatelException() { }
    public UzivatelException(string message) : base("Uživatelé: " + message) { }
    public UzivatelException(string message, Exception innerException) : base(message, innerException) { }
    protected UzivatelException(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }
  #endregion
  #endregion
}
