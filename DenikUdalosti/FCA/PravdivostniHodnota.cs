/*
 * One truth degree: an integer ID paired with its numeric value as a double.
 */
namespace DenikUdalosti.FCA {
    public class PravdivostniHodnota {
        private int _id;
        private double _hodnota;

        public int ID { get { return _id; } set { _id = value; } }

        public double Hodnota { get { return _hodnota; } set { _hodnota = value; } }
    }
}
