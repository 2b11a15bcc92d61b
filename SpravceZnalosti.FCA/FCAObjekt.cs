namespace SpravceZnalosti.FCA {
    /// <summary>
    /// Reprezentuje FCAObjekt v kontextu pro pravdivostní hodnoty
    /// </summary>
    public class FCAObjekt {
        /// <summary>
        /// Identifikátor FCA objektu
        /// </summary>
        public int ID {
            get;
            set;
        }
    }
}
