/*
 * Pairs a KlicoveSlovo with a Pravdivost. Udalost.AddKlicoveSlovo treats two pairs as equal when
 * both the keyword ID and the truth ID match.
 */
namespace SpravceZnalosti.BaseObjects {
    public class KlicoveSlovoUdalosti {
        private KlicoveSlovo m_KSlovo;
        private Pravdivost m_HodnotaPravdivosti;
        public KlicoveSlovo KSlovo {
            get => m_KSlovo;
            set => m_KSlovo = value;
        }
        public Pravdivost HodnotaPravdivosti {
            get => m_HodnotaPravdivosti;
            set => m_HodnotaPravdivosti = value;
        }
        public KlicoveSlovoUdalosti() {
        }
    }
}
