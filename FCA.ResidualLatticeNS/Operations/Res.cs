namespace FCA.ResidualLatticeNS.Operations
{
    /// <summary>
    /// Records that the residuum of the first degree and the second gives the result degree, with
    /// the same -1 default for unset ids as Multipl.
    /// </summary>
    public class Res
    {
        #region Data members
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
