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

        private static readonly object m_Zamek = new object();

        public static SpravceUloziste Instance
        {
            get
            {
                // The lock covers the check and InitSpravce, so a concurrent first access waits
                // for the one manager and its UlozisteDAO.
                lock (m_Zamek)
                if(m_Spravce == null)
                {
                   m_Spravce = new SpravceUloziste();
                   m_Spravce.InitSpravce();                
                }


                return m_Spravce;
            }
        }

        /// <summary>
        /// Closes the shared manager and its context, so the next Instance reads the store file
        /// anew instead of the entities and keys it holds from before (a restore replaces the file).
        /// </summary>
        public static void Zavrit()
        {
            lock (m_Zamek)
            {
                if (m_Spravce != null) m_Spravce.UlozisteDAO.Dispose();
                m_Spravce = null;
                SpravceZnalostiDAO.ZapomenoutKlice();
            }
        }
    
    }
}
