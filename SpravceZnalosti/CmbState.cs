using SpravceZnalosti.BaseObjects;

namespace SpravceZnalosti
{
    /// <summary>
    /// Položka výběru stavu události: zobrazený text a hodnota stavu
    /// </summary>
    public class CmbState
    {
        public string Stav { get; set; }

        public UdalostStav StavEnum { get; set; }
    }
}
