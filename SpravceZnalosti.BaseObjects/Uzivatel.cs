/*
 * Holds data for one Uzivatel: an ID, PrihlJmeno, Jmeno, Prijmeni, Titul, a HashPasswd string and
 * the Spravce flag. Only PrihlJmeno validates what it is given.
 */
namespace SpravceZnalosti.BaseObjects {
    public class Uzivatel {
        private string m_PrihlJmeno;
        private int m_ID;
        private string m_Jmeno;
        private string m_Prijmeni;
        private string m_Titul;
        private string m_HashPasswd;
        private bool m_Spravce;
        public int ID {
            get => m_ID;
            set => m_ID = value;
        }
        public string PrihlJmeno {
            get {
                return m_PrihlJmeno;
            }
            // Throws a plain System.Exception, so callers can only catch it as the base type. A
            // name made only of whitespace still passes the check.
            set {
                // A null or empty value is refused and leaves the stored login name as it was.
                if (value == null || value.Length == 0) throw new System.Exception("Přihlašovací jméno nesmí být prázdné"); else {
                    m_PrihlJmeno = value;
                }
            }
        }
        public string Jmeno {
            get => m_Jmeno;
            set => m_Jmeno = value;
        }
        public string Prijmeni {
            get => m_Prijmeni;
            set => m_Prijmeni = value;
        }
        public string Titul {
            get => m_Titul;
            set => m_Titul = value;
        }
        public string HashPasswd {
            get => m_HashPasswd;
            set => m_HashPasswd = value;
        }
        public bool Spravce {
            get => m_Spravce;
            set => m_Spravce = value;
        }
        public override string ToString() {
            // Joins Jmeno and Prijmeni with one space and leaves Titul out. A null part becomes
            // empty text, so a user with neither name set gives a single space.
            return Jmeno + " " + Prijmeni;
        }
        public Uzivatel() {
        }
    }
}
