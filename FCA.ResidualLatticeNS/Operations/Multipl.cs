/*
 * Holds three degree ids as a plain settable record with no logic of its own; each instance pairs
 * a first and a second id with a result id.
 */
namespace FCA.ResidualLatticeNS.Operations
{
    public class Multipl
    {
        #region Data members
        /// <summary>
        /// Every id starts at -1 until it is set, so -1 marks an id that has not been assigned.
        /// </summary>
        private int m_FirstDegreeId = -1;
        private int m_SecondDegreeId = -1;
        private int m_ResultDegreeId = -1;
        #endregion

        #region Properties
        public int FirstDegreeId
        {
            get { return m_FirstDegreeId; }
            set { m_FirstDegreeId = value; }
        }

        public int SecondDegreeId
        {
            get { return m_SecondDegreeId; }
            set { m_SecondDegreeId = value; }
        }

        public int ResultDegreeId
        {
            get { return m_ResultDegreeId; }
            set { m_ResultDegreeId = value; }
        }
        #endregion
    }
}
