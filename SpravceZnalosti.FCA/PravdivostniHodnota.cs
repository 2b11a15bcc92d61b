namespace SpravceZnalosti.FCA {
    /// <summary>
    /// FCA reprezentace pravdivostní hodnoty
    /// </summary>
	public class PravdivostniHodnota {

        /// <summary>
        /// Identifikační číslo pravdivostní hodnoty (fca)
        /// </summary>
        public int ID {
            // ID is the lookup key used by relations and Order pairs.
            get;
            set;
        }

        /// <summary>
        /// Konkrétní hodnota pravdivosti
        /// </summary>
        public double Hodnota {
            get;
            set;
		}
	}
}
