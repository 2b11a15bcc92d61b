/*
 * Thrown by SpravceKlicovychSlov for missing, empty or conflicting keyword input; the message-only
 * constructor prefixes the text with "Klíčové slova: ", while the inner-exception constructor
 * keeps it unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace SpravceZnalosti.SpravciBazeObjektu
{
  #region SpravceKlicovychSlov
  #region Exceptions

  public class KlicoveSlovoException : Exception
  {
    public KlicoveSlovoException() { }
    public KlicoveSlovoException(string message) : base("Klíčové slova: " + message) { }
    public KlicoveSlovoException(string message, Exception innerException) : base(message, innerException) { }
    protected KlicoveSlovoException(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }
  #endregion
  #endregion
}
