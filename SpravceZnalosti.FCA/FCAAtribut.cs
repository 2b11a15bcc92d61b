namespace SpravceZnalosti.FCA {
    /// <summary>
    /// Třída reprezentující FCA atribut
    /// </summary>
    public class FCAAtribut {
        /// <summary>
        /// ID atributu
        /// </summary>
        public int ID {
            get;
            set;
        }
    }
}
