/*
 * Holds an ID and a numeric value that Hodnota maps onto one of four text labels, which ToString
 * also returns.
 */
namespace SpravceZnalosti.BaseObjects {
    public class Pravdivost {
        private int m_ID;
        private double m_PravdivostniHodnota;
        public Pravdivost() {
        }
        public int ID {
            get => m_ID;
            set => m_ID = value;
        }
        public double PravdivostniHodnota {
            get => m_PravdivostniHodnota;
            set => m_PravdivostniHodnota = value;
        }
        public string Hodnota {
            get {
                // The bands are: above 0 up to 0.4, above 0.4 up to 0.7, and above 0.7. Zero,
                // negatives and NaN fall to the last branch; for example, 0.5 gives the second
                // label.
                if (PravdivostniHodnota > 0d && PravdivostniHodnota <= 0.4) return "Obsahuje méně"; else if (PravdivostniHodnota > 0.4 && PravdivostniHodnota <= 0.7) return "Obsahuje více"; else if (PravdivostniHodnota > 0.7) return "Obsahuje"; else return "Neobsahuje";
            }
        }
        public override string ToString() {
            return Hodnota;
        }
    }
}
