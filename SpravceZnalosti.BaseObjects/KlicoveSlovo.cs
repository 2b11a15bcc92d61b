/*
 * Holds one keyword record: an ID, Nazev and Popis text, the Standardni flag, and the Uzivatel in
 * KdoZadal with the time in KdyZadal.
 */
namespace SpravceZnalosti.BaseObjects {
    public class KlicoveSlovo {
        private Uzivatel m_KdoZadal;
        private System.DateTime m_KdyZadal;
        private int m_ID;
        private string m_Nazev;
        private string m_Popis;
        private bool m_Standardni;
        public int ID {
            get => m_ID;
            set => m_ID = value;
        }
        public string Nazev {
            get => m_Nazev;
            set => m_Nazev = value;
        }
        public string Popis {
            get => m_Popis;
            set => m_Popis = value;
        }
        public Uzivatel KdoZadal {
            get {
                return m_KdoZadal;
            }
            set {
                m_KdoZadal = value;
            }
        }
        public System.DateTime KdyZadal {
            get {
                return m_KdyZadal;
            }
            set {
                m_KdyZadal = value;
            }
        }
        public bool Standardni {
            get => m_Standardni;
            set => m_Standardni = value;
        }
        public KlicoveSlovo() {
            // KdyZadal starts as the local time at construction. It keeps that value unless
            // something later assigns the property, for example when filling the object from
            // stored data.
            m_KdyZadal = System.DateTime.Now;
        }
        public override string ToString() {
            // Returns Nazev unchanged, so the text is null when no name has been set.
            return Nazev;
        }
    }
}
