namespace FCA.ResidualLatticeNS.Operations
{
    /// <summary>
    /// Records that multiplying the first degree by the second gives the result degree, all
    /// referred to by id.
    /// </summary>
    public class Multipl
    {
        #region Data members
        /// <summary>
        /// An id of -1 marks a value that has not been set yet.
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

    /// <summary>
    /// Records that the residuum of the first degree and the second gives the result degree, with
    /// the same -1 default for unset ids.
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

    public class Maping
    {
        #region Data members
        /// <summary>
        /// Unlike the -1 defaults above, an unset mapping starts at 1, so it cannot be told apart
        /// from a real mapping between ids 1 and 1.
        /// </summary>
        private int m_FromDegreeId = 1;
        private int m_ToDegreeId = 1;
        #endregion

        #region Properties
        public int FromDegreeId
        {
            get { return m_FromDegreeId; }
            set { m_FromDegreeId = value; }
        }

        public int ToDegreeId
        {
            get { return m_ToDegreeId; }
            set { m_ToDegreeId = value; }
        }
        #endregion
    }
}
