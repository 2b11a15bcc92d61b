/*
 * Exception for keyword errors. The message-only constructor puts a fixed Czech label before the
 * text, but the inner-exception constructor passes the message on unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace DenikUdalosti.SpravciBazeObjektu
{
  public class KlicoveSlovoException : Exception
  {
    #region Constructors
    public KlicoveSlovoException()
    {
    }

    public KlicoveSlovoException(string message)
      : base("Klíčové slova: " + message)
    {
    }

    public KlicoveSlovoException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Serialization constructor, used when the exception is deserialized.
    /// </summary>
    protected KlicoveSlovoException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion
  }
}
