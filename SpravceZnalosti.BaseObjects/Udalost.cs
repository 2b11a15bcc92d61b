/*
 * Holds one event record: two dates, a UdalostStav, the Uzivatel objects in Zaznamenal and
 * KdoResil, several text fields, and lists of KlicoveSlovoUdalosti and PrilohaUdalosti. Both lists
 * are created in the constructor and have private setters, so each list object stays the same for
 * the instance's life. Callers can still change list contents through the getters. AddKlicoveSlovo
 * and AddPriloha add an item only after a null and duplicate check, and report the result as a
 * bool.
 */
namespace SpravceZnalosti.BaseObjects {
    public class Udalost {
        private int m_ID;
        private System.DateTime m_Datum;
        private UdalostStav m_Stav;
        private Uzivatel m_Zaznamenal;
        private string m_ZkracenyPopis;
        private string m_PopisUdalosti;
        private string m_Reseni;
        private string m_Komentar;
        private System.Collections.Generic.List<KlicoveSlovoUdalosti> m_KlicoveSlova;
        private System.DateTime m_DatumReseni;
        private Uzivatel m_KdoResil;
        private System.Collections.Generic.List<PrilohaUdalosti> m_Prilohy;
        public Udalost() {
            // Creating the lists here means the Exists calls in the Add methods never run on a
            // null list.
            KlicoveSlova = new System.Collections.Generic.List<KlicoveSlovoUdalosti>();
            Prilohy = new System.Collections.Generic.List<PrilohaUdalosti>();
        }
        public int ID {
            get => m_ID;
            set => m_ID = value;
        }
        public System.DateTime Datum {
            get => m_Datum;
            set => m_Datum = value;
        }
        public UdalostStav Stav {
            get => m_Stav;
            set => m_Stav = value;
        }
        public Uzivatel Zaznamenal {
            get => m_Zaznamenal;
            set => m_Zaznamenal = value;
        }
        public string ZkracenyPopis {
            get => m_ZkracenyPopis;
            set => m_ZkracenyPopis = value;
        }
        public string PopisUdalosti {
            get => m_PopisUdalosti;
            set => m_PopisUdalosti = value;
        }
        public string Reseni {
            get => m_Reseni;
            set => m_Reseni = value;
        }
        public string Komentar {
            get => m_Komentar;
            set => m_Komentar = value;
        }
        public System.Collections.Generic.List<KlicoveSlovoUdalosti> KlicoveSlova {
            get => m_KlicoveSlova;
            private set => m_KlicoveSlova = value;
        }
        public System.DateTime DatumReseni {
            get => m_DatumReseni;
            set => m_DatumReseni = value;
        }
        public Uzivatel KdoResil {
            get => m_KdoResil;
            set => m_KdoResil = value;
        }
        public System.Collections.Generic.List<PrilohaUdalosti> Prilohy {
            get => m_Prilohy;
            private set => m_Prilohy = value;
        }
        public bool AddKlicoveSlovo(KlicoveSlovoUdalosti kli) {
            if (kli != null) {
                // An item counts as a duplicate only when both the truth ID and the keyword ID
                // match. One keyword can therefore appear once per Pravdivost: keyword 3 with
                // truth 1 and keyword 3 with truth 2 are both accepted. Once the list is
                // non-empty, a null KSlovo or HodnotaPravdivosti on the new item or on a stored
                // one throws here.
                if (!KlicoveSlova.Exists(x => x.HodnotaPravdivosti.ID == kli.HodnotaPravdivosti.ID && x.KSlovo.ID == kli.KSlovo.ID)) {
                    KlicoveSlova.Add(kli);
                    return true;
                } else return false;
            } else return false;
        }
        public System.Collections.Generic.List<KlicoveSlovoUdalosti> GetKSlovaList() {
            // Returns the live list, not a copy, so anything added through it skips the duplicate
            // check in AddKlicoveSlovo.
            return KlicoveSlova;
        }
        public bool AddPriloha(PrilohaUdalosti pr) {
            if (pr != null) {
                // A null argument returns false without throwing. Matching is by ID alone.
                if (!Prilohy.Exists(x => x.ID == pr.ID)) {
                    Prilohy.Add(pr);
                    return true;
                } else return false;
            } else return false;
        }
    }
}
