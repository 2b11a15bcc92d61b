namespace FCA.ResidualLatticeNS.Operations
{
    public class Maping
    {
        #region Data members
        /// <summary>
        /// Unlike the -1 defaults of Multipl and Res, an unset mapping starts at 1, so it cannot be told apart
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
