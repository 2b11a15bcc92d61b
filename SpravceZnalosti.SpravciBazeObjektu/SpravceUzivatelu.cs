/*
 * Keeps an in-memory list of users, filled from the shared storage context when constructed, and
 * mirrors each add, delete, edit and password change into the stored rows, saving at once. Lookups
 * and the login check search only this list, never the store. Passwords are kept as a Base64 MD5
 * hash salted with the login name, so changing the login name also changes the hash. An entry with
 * a negative ID is changed only in the list, never in the store.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.Uloziste;


namespace SpravceZnalosti.SpravciBazeObjektu 
{
  public class SpravceUzivatelu
  {
    /// <summary>
    /// Entries are matched by PrihlJmeno with ordinal, case-sensitive ==, so "Novak" and "novak"
    /// are different users.
    /// </summary>
    private List<Uzivatel> m_SeznamUzivatelu;
    public List<Uzivatel> SeznamUzivatelu 
    { 
      get {return m_SeznamUzivatelu;}
      private set{m_SeznamUzivatelu=value;}
    }
    /// <summary>
    /// The list is read once here, so rows added to the store later through another context stay
    /// unseen until a new instance is made.
    /// </summary>
    public SpravceUzivatelu(){
      SeznamUzivatelu = new List<Uzivatel>();
      ReadUzivateleZDB();
    }

    private void ReadUzivateleZDB()
    {
      foreach (Uzivatele uz in SpravceUloziste.Instance.UlozisteDAO.Uzivatele)
      {
        // ID takes the row's OID, and later edits and deletes find the row again by that key.
        SeznamUzivatelu.Add(new Uzivatel() {ID = uz.OID,PrihlJmeno = uz.PrihlJmeno, Jmeno = uz.Jmeno, Prijmeni = uz.Prijmeni, Titul = uz.Titul, Spravce = uz.Spravce.Value, HashPasswd = uz.Hash});
      }
    }
    
    /// <summary>
    /// Saves the new row right away and returns its OID as it stands after SaveChanges.
    /// </summary>
    private int AddUzivatel( Uzivatel uzi)
    {
      Uzivatele uz = Uzivatele.New();
      uz.Jmeno = uzi.Jmeno;
      uz.Prijmeni = uzi.Prijmeni;
      uz.Spravce = uzi.Spravce;
      uz.Titul = uzi.Titul;
      uz.PrihlJmeno = uzi.PrihlJmeno;
      uz.Hash = uzi.HashPasswd;
      SpravceUloziste.Instance.UlozisteDAO.AddToUzivatele(uz);
      SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
      return uz.OID;
    }

    /// <summary>
    /// Empty prihlJm, prijmeni or heslo are rejected; jmeno and titul may be empty or null. A login
    /// name already in the list throws instead of being overwritten.
    /// </summary>
    public Uzivatel PridatUzivatele(string prihlJm, string jmeno, string prijmeni, bool spravce, string heslo, string titul = null)
    {
      if (prihlJm.Length == 0 || prijmeni.Length == 0)
        throw new UzivatelException("Není vyplněna povinná položka:\n Přihlašovací jméno nebo příjmení");
      if (heslo.Length==0) 
        throw new UzivatelException("Není vyplněna povinná položka:\n Heslo");
      Uzivatel usr = SeznamUzivatelu.Find(ur => ur.PrihlJmeno == prihlJm);
      if (usr == null)
      {
        string hashOvaneHeslo = SpravceUzivatelu.ComputeHash(heslo, prihlJm);
        // ID -1 holds only until AddUzivatel returns the stored key; the entry joins the list
        // after the save, so a failing save leaves the list unchanged.
        usr = new Uzivatel() { Jmeno = jmeno, HashPasswd = hashOvaneHeslo, PrihlJmeno = prihlJm, Prijmeni = prijmeni, Spravce = spravce, Titul = titul, ID = -1 };
        usr.ID = AddUzivatel(usr);
        SeznamUzivatelu.Add(usr);
      }
      else throw new UzivatelException("Uživatel již existuje"); 
      return usr;
    }

    /// <summary>
    /// All checks run before anything is deleted. A user still tied to a keyword or to either event
    /// association is kept. Returns false if Remove finds no matching entry in the list.
    /// </summary>
    public bool SmazatUzivatele(Uzivatel usr){
      if (usr == null) throw new UzivatelException("Nezadaný uživatel pro smazání");
      // The logged-in user's later saves would name a user that no longer exists.
      if (SpravceAplikace.AktualniUzivatel != null && usr.ID == SpravceAplikace.AktualniUzivatel.ID)
        throw new UzivatelException("Nelze smazat přihlášeného uživatele");
      if(usr.ID >= 0){
        Uzivatele uz = SpravceUloziste.Instance.UlozisteDAO.Uzivatele.Where(u => u.OID == usr.ID).FirstOrDefault();
        if (uz != null){
          if(uz.KlicovaSlova.Count>0) throw new UzivatelException("Nelze smazat uživatele, protože je přiřazen ke klíčovému slovu");
          if (uz.Udalosti.Count > 0 || uz.Udalosti1.Count > 0) throw new UzivatelException("Nelze smazat uživatele, protože je přiřazen k události");
          SpravceUloziste.Instance.UlozisteDAO.DeleteObject(uz);
          SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
        }
      }
      // Reached also when the ID is negative or no stored row matches; then only the list entry
      // goes.
      return SeznamUzivatelu.Remove(usr);
    }

    /// <summary>
    /// Finds the list entry by the original's login name, updates it, then copies the values into
    /// the stored row. Renaming "novak" to "jnovak" resets the password to "jnovak".
    /// </summary>
    public Uzivatel OpravitUzivatele(string prihlJmeno, string prijmeni, string jmeno, string titul, bool spravce, Uzivatel original)
    {
      if (original == null) throw new ArgumentNullException("Uživatel není vybrán");
      if (prihlJmeno.Length==0)throw new ArgumentNullException("Není zadáno přihlašovací jméno");
      if (prijmeni.Length == 0) throw new ArgumentNullException("Není zadáno příjmení");
      if (jmeno.Length == 0) throw new ArgumentNullException("Není zadáno jméno");
      Uzivatel urs=null;
      urs = SeznamUzivatelu.Find(ur => ur.PrihlJmeno == original.PrihlJmeno);
      if (urs != null)
      {
        // The hash is salted with the login name, so a new login name gets the initial password,
        // the login name, as a new user does.
        if (urs.PrihlJmeno != prihlJmeno) urs.HashPasswd = ComputeHash(prihlJmeno, prihlJmeno);
        urs.PrihlJmeno = prihlJmeno;
        urs.Prijmeni = prijmeni;
        urs.Jmeno = jmeno;
        urs.Spravce = spravce;
        urs.Titul = titul;
        if (urs.ID >= 0){
          Uzivatele uz = SpravceUloziste.Instance.UlozisteDAO.Uzivatele.Where(u=>u.OID==urs.ID).FirstOrDefault();
          if (uz != null){
            uz.PrihlJmeno = prihlJmeno;
            uz.Hash = urs.HashPasswd;
            uz.Prijmeni = prijmeni;
            uz.Jmeno = jmeno;
            uz.Titul = titul;
            uz.Spravce=spravce;
            SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
          }
        }
        return urs;
      }
      else throw new UzivatelException("Nelze aktualizovat uživatele, protože neexistuje");
    }

    /// <summary>
    /// The new hash is salted with the user's current login name and is written to the object
    /// passed in.
    /// </summary>
    public void ZmenitHeslo(Uzivatel original, string noveHeslo)
    {
      if (original == null) throw new UzivatelException("Uživatel pro změnu hesla neexistuje"); ;
      string hashHesla = SpravceUzivatelu.ComputeHash(noveHeslo, original.PrihlJmeno);
      original.HashPasswd = hashHesla;
      if (original.ID >= 0){
        Uzivatele uz = SpravceUloziste.Instance.UlozisteDAO.Uzivatele.Where(u=>u.OID==original.ID).FirstOrDefault();
        if(uz!=null){
          uz.Hash = hashHesla;
          SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
        }
      }
    }

    /// <summary>
    /// Returns null when no user has this login name.
    /// </summary>
    public Uzivatel VyhledatUzivatele(string prihlJmeno)
    {
      if (prihlJmeno.Length == 0) throw new UzivatelException("Není zadáno jméno, k nalezení uživatele");
      return SeznamUzivatelu.Find(ur => ur.PrihlJmeno == prihlJmeno);
    }

    /// <summary>
    /// Either returns true with usr set, or throws; it never returns false. Both login name and
    /// hash must match the same entry, so a wrong name and a wrong password give the same message.
    /// </summary>
    public bool TestPristupu(string jmeno, string heslo, out Uzivatel usr)
    {
      if (jmeno.Length == 0) throw new UzivatelException("Není zadáno jméno");
      if(this.SeznamUzivatelu.Count==0)
        throw new UzivatelException("Není definován žádný uživatel");
      string hash = ComputeHash(heslo, jmeno);
      usr = SeznamUzivatelu.Find(ur => ur.PrihlJmeno == jmeno && ur.HashPasswd == hash);
      if (usr != null)
        return true;
      else throw new UzivatelException("Špatné heslo");
    }

    /// <summary>
    /// The 16-byte MD5 digest comes out as a 24-character Base64 string ending in "==", whatever
    /// the input length.
    /// </summary>
    public static string ComputeHash(string heslo, string prihlJmeno)
    {
      string dataZajmena = prihlJmeno + "@#$%!~" + heslo;
      // The fixed ends keep their ASCII bytes and the name and password are taken as UTF-8, so
      // accented letters stay distinct and hashes of ASCII names and passwords are as before.
      byte[] data = Encoding.ASCII.GetBytes("§ěščřéíáý").Concat(Encoding.UTF8.GetBytes(dataZajmena)).Concat(Encoding.ASCII.GetBytes(".,?;§")).ToArray();
      System.Security.Cryptography.MD5CryptoServiceProvider md5Provider = new System.Security.Cryptography.MD5CryptoServiceProvider();
      byte[] hashData = md5Provider.ComputeHash(data);
      return Convert.ToBase64String(hashData);
   }
  }
}
