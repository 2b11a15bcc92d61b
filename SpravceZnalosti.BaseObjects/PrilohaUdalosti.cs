/*
 * Record with an ID and two strings, Priloha and Pripona. Udalost.AddPriloha treats any two
 * records with equal IDs as duplicates, whatever their strings hold.
 */
namespace SpravceZnalosti.BaseObjects {
    public class PrilohaUdalosti {
        private int m_ID;
        private string m_Priloha;
        private string m_Pripona;
        public int ID {
            get => m_ID;
            set => m_ID = value;
        }
        public string Priloha {
            get => m_Priloha;
            set => m_Priloha = value;
        }
        public string Pripona {
            get => m_Pripona;
            set => m_Pripona = value;
        }
        public PrilohaUdalosti() {
        }
    }
}
