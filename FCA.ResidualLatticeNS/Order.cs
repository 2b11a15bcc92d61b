/*
 * Holds a pair of degree IDs, one ordered below the other, plus the kinds of residual operation.
 */
namespace FCA.ResidualLatticeNS
{
    public class Order
    {
        /// <summary>
        /// Both IDs default to 1, so a new Order relates degree 1 to itself until set.
        /// </summary>
        private int m_LessDegreeID = 1;
        private int m_GreaterDegreeID = 1;
        public int LessDegreeID
        {
            get { return m_LessDegreeID; }
            set { m_LessDegreeID = value; }
        }
        public int GreaterDegreeID
        {
            get { return m_GreaterDegreeID; }
            set { m_GreaterDegreeID = value; }
        }
    }
    public enum ResidualOperationTypeEnum
    {
        Łukasiewicz = 0,
        Gödel = 1,
        User = 2
    }
}
