/*
 * Holds one formal-context attribute, identified only by an integer ID.
 */
namespace DenikUdalosti.FCA {
    public class FCAAtribut {

        private int _id;

        public int ID { get { return _id; } set { _id = value; } }

    }
}
