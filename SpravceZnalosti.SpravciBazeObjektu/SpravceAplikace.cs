using SpravceZnalosti.Uloziste;
using SpravceZnalosti.BaseObjects;

namespace SpravceZnalosti.SpravciBazeObjektu
{
    /// <summary>
    /// Statická třída pro inicializaci všech správců aplikace
    /// </summary>
    public static class SpravceAplikace
    {
        /// <summary>
        /// Table and column names shared by the database export and the COM configuration XML; both
        /// sides must use the same values.
        /// </summary>
        public const string cTblNameAtr = "Atributy";
        public const string cColNameAtrID = "ID";
        public const string cTblNameObj = "Objekty";
        public const string cColNameObjID = "ID";
        public const string cTblNameRel = "Relace";
        public const string cColNameRelAtrID = "AtrID";
        public const string cColNameRelObjID = "ObjID";
        public const string cColNameRelPHID = "PravdID";

        /// <summary>
        /// Instance manažera uživatelů
        /// </summary>
        public static SpravceUzivatelu SprUzivatelu;
        /// <summary>
        /// Instance manažera událostí
        /// </summary>
        public static SpravceUdalosti SprUdalosti;
        /// <summary>
        /// Instance manažera klíčových slov
        /// </summary>
        public static SpravceKlicovychSlov SprKlicovychSlov;
        /// <summary>
        /// Instance manažera pravdivostních hodnot
        /// </summary>
        public static SpravcePHodnot SprPHodnot;
        /// <summary>
        /// Instance obsluhy FCA
        /// </summary>
        public static SpravceObsluhyFCA FCASpravce;

        /// <summary>
        /// Metoda vytvoří a inicializuje všechny správce aplikace
        /// </summary>
        public static void InitAplikace()
        {
            // Managers are created in dependency order: truth values must be initialised before
            // SpravceUdalosti and SpravceObsluhyFCA, whose constructor reads
            // SprPHodnot.SeznamPravdivosti.
            SprUzivatelu = new SpravceUzivatelu();
            SprKlicovychSlov = new SpravceKlicovychSlov();
            SprPHodnot = new SpravcePHodnot();
            SprPHodnot.InitPravdivostniHodnoty(PocetPravdivostnichHodnot);
            SprUdalosti = new SpravceUdalosti();
            FCASpravce = new SpravceObsluhyFCA();

            // A default administrator is created only when no user exists at all, so an empty user
            // store always yields a usable login.
            if(SprUzivatelu.SeznamUzivatelu.Count == 0)
            {

                // The admin password is then set to an empty string through ZmenitHeslo rather
                // than through the creation call.
                Uzivatel adminuzivatel = SprUzivatelu.PridatUzivatele("Admin","","Administrátor",true, " ");
                SprUzivatelu.ZmenitHeslo(adminuzivatel, "");
            }

        }
        /// <summary>
        /// Count of truth-value levels passed to InitPravdivostniHodnoty; changing it changes the
        /// scale used by the residuated lattice.
        /// </summary>
        public static int PocetPravdivostnichHodnot = 11;

        public static Uzivatel AktualniUzivatel = null;
    }
}
