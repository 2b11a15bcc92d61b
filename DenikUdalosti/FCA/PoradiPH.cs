/*
 * One ordering pair of truth degrees, linking the ID of a lesser degree to the ID of a greater
 * one.
 */
namespace DenikUdalosti.FCA {
    public class PoradiPH { 
        
        private int _lessDegreeID;
        public int LessDegreeID { get => _lessDegreeID; set {  _lessDegreeID = value;  } }

        private int _greaterDegreeID;
        public int GreaterDegreeID { get => _greaterDegreeID; set {  _greaterDegreeID = value;  } }
    
    }
}
