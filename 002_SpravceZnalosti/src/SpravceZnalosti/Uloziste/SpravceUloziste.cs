namespace SpravceZnalosti.Uloziste
{
    public class SpravceUloziste
    {

        private static SpravceUloziste m_Spravce = null;

        public SpravceZnalostiDAO UlozisteDAO
        {
            get { return m_UlozisteDAO; }
            private set { m_UlozisteDAO = value; }
        }

        private SpravceZnalostiDAO m_UlozisteDAO = null;

        /// <summary>
        /// Private so Instance stays the only way to obtain the shared manager.
        /// </summary>
        private SpravceUloziste() { }

        private void InitSpravce()
        {
            m_UlozisteDAO = new SpravceZnalostiDAO();
        }

        public static SpravceUloziste Instance
        {
            get
            {
                if(m_Spravce == null)
                {
                   m_Spravce = new SpravceUloziste();
                   // The instance is published before InitSpravce runs, and the null check is
                   // unsynchronized, so a concurrent first access may see a null UlozisteDAO or
                   // create two managers.
                   m_Spravce.InitSpravce();                
                }


                return m_Spravce;
            }
        }
    
    }
}
