namespace SpravceZnalosti.FCA {
    /// <summary>
    /// Reprezentuje FCA relaci v kontextu pro pravdivostní hodnoty
    /// </summary>
    public class FCARelace {
        /// <summary>
        /// ID Relace
        /// </summary>
        public int ID {
            get;
            set;
        }
        /// <summary>
        /// Objekt v relaci
        /// </summary>
        public FCAObjekt Objekt {
            get;
            set;
        }
        /// <summary>
        /// Atribut v relaci
        /// </summary>
        public FCAAtribut Atribut {
            get;
            set;
        }
        /// <summary>
        /// Pravdivostní hodnota v relaci
        /// </summary>
        public PravdivostniHodnota PHodnota {
            // This may be null when the event keyword's truth value ID is missing from the
            // lattice's values.
            get;
            set;
        }
    }
}
