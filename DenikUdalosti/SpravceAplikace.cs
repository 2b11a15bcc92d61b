/*
 * Holds application-wide state in static fields: table and column name constants, the user, event
 * and keyword managers, the current user, the FCA manager and the storage DAO. The manager and DAO
 * fields stay null until InitAplikace runs, so it must be called before any of them is used.
 */
using DenikUdalosti.BaseObjects;
using DenikUdalosti.SpravciBazeObjektu;
using DenikUdalosti.Uloziste;
using DenikUdalosti.FCA;

namespace DenikUdalosti
{
  public static class SpravceAplikace
  {
      public const string cTblNameAtr = "Atributy";
      public const string cColNameAtrID = "ID";
      public const string cTblNameObj = "Objekty";
      public const string cColNameObjID = "ID";
      public const string cTblNameRel = "Relace";
      public const string cColNameRelAtrID = "AtrID";
      public const string cColNameRelObjID = "ObjID";
      public const string cColNameRelPHID = "PravdID";

      public static SpravceUzivatelu SprUzivatelu;
      public static SpravceUdalosti SprUdalosti;
      public static SpravceKlicovychSlov SprKlicovychSlov;
      /// <summary>
      /// InitAplikace does not set this, so it stays null until other code assigns a logged-in
      /// user.
      /// </summary>
      public static Uzivatel AktualniUzivatel = null;
      public static SpravceObsluhyFCA FCASpravce;
      public static DenikUdalostiDAO UlozisteDAO = null;
      
      #region StaticMethods
      public static void InitAplikace()
      {
          SprUzivatelu = new SpravceUzivatelu();
          SprUdalosti = new SpravceUdalosti();
          SprKlicovychSlov = new SpravceKlicovychSlov();

          // The returned admin object is kept so its password can be changed right after it is
          // added.
          var admin = SprUzivatelu.PridatUzivatele("Spravce", "Správce", "Systému", true, "a");
          SprUzivatelu.ZmenitHeslo(admin, "");
          SprUzivatelu.PridatUzivatele("Test", "", "Test", false, "a");
          // The FCA manager and DAO are created only after the users are added.
          FCASpravce = new SpravceObsluhyFCA();
          UlozisteDAO = new DenikUdalostiDAO();
      }
      #endregion
  }
}
