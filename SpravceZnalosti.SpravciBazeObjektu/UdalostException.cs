/*
 * Exception for event operations. The message-only constructor prefixes "Znalost: ", while the
 * constructor with an inner exception passes the message unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace SpravceZnalosti.SpravciBazeObjektu
{
  #region SpravceUdalosti

  public class UdalostException : Exception
  {
    public UdalostException() { }
    public UdalostException(string message) : base("Znalost: " + message) { }
    public UdalostException(string message, Exception innerException) : base(message, innerException) {}
    protected UdalostException(SerializationInfo info,StreamingContext context) : base(info, context) { }
  }
  #endregion
}
