/*
 * Holds one formal-context object, identified only by an integer ID.
 */
namespace DenikUdalosti.FCA {
    // Formální kontext
    public class FCAObjekt { 
        
        private int _id;

        public int ID { get { return _id; } set { _id = value; } }
    }
}
