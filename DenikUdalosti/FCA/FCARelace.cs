namespace DenikUdalosti.FCA {
    // Formální kontext - hlavičku tabulky definuje kontext a řádky jsou tyto objekty relace
    // Kontext: FCAObjekt, FCAAtribut, PravdivostniHodnota
    public class FCARelace {
        /// <summary>
        /// Sequential ID of this relation within one context, numbered from 1 across all events.
        /// </summary>
        private int _id;
        private FCAObjekt _objekt;
        private FCAAtribut _atribut;
        /// <summary>
        /// May be null when no degree in the scale matches the keyword's truth ID.
        /// </summary>
        private PravdivostniHodnota _pHodnota;

        public int ID { get { return _id; } set { _id = value; } }
        public FCAObjekt Objekt { get { return _objekt; } set { _objekt = value; } }
        public FCAAtribut Atribut { get { return _atribut; } set { _atribut = value; } }
        public PravdivostniHodnota PHodnota { get { return _pHodnota; } set { _pHodnota = value; } }
    }
}
