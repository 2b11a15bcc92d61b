/*
 * Static PocetTV flag shared by every caller, with no locking.
 */
namespace SpravceZnalosti.BaseObjects {
    public static class Parametry {
        private static bool m_PocetTV;
        public static bool PocetTV {
            get => m_PocetTV;
            set => m_PocetTV = value;
        }
    }
}
