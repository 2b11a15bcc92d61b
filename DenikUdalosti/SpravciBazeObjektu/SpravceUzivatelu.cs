/*
 * Keeps the in-memory list of users and the rules for adding, editing, deleting and logging in
 * users. Only a Base64 MD5 hash is stored for a password, built from the login name, a separator
 * and the password between fixed ends, so each hash is tied to its login name. Login recomputes
 * that hash from the typed name and password and looks for a user who matches both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DenikUdalosti.BaseObjects;

using System.Security.Cryptography;

namespace DenikUdalosti.SpravciBazeObjektu
{
  public class SpravceUzivatelu
  {
    #region Properties
    private List<Uzivatel> m_SeznamUzivatelu;
    public List<Uzivatel> SeznamUzivatelu
    {
      get
      {
        return m_SeznamUzivatelu;
      }
      set
      {
        m_SeznamUzivatelu = value;
      }
    }
    #endregion

    #region Constructors
    public SpravceUzivatelu()
    {
        SeznamUzivatelu = new List<Uzivatel>();
    }
    #endregion

    public Uzivatel PridatUzivatele(string prihlJm,string jmeno, string prijmeni, bool spravce, string heslo)
    {
      // Login name, surname and password are required here; the first name may be empty, although
      // OpravitUzivatele later demands one.
      if ((prihlJm.Length == 0) || (prijmeni.Length == 0))
        throw new UzivatelException("Není vyplněna povinná položka:\n Přihlašovací jméno nebo příjmení");
      if (heslo.Length == 0)
        throw new UzivatelException("Není vyplněna povinná položka:\n Heslo");
      // A new ID is the highest existing ID plus one. Because n starts at 1, the first user added
      // to an empty list gets ID 2, and a list whose top ID is 5 gives 6.
      int n = 1;
      if (SeznamUzivatelu.Count > 0)
        n = (from s in SeznamUzivatelu select s.ID).Max();

      Uzivatel newbUser;
      // The login name alone identifies a user at login, so it must be free.
      Uzivatel valUser = SeznamUzivatelu.Find(ur => (ur.PrihlJmeno == prihlJm));
      if (valUser == null)
      {        
        string sHeslo = ComputeHash(heslo, prihlJm);
        newbUser = new Uzivatel() { Jmeno = jmeno, HashPasswd = sHeslo, PrihlJmeno = prihlJm, Prijmeni = prijmeni, Spravce = spravce, ID = ++n };
        SeznamUzivatelu.Add(newbUser);        
      }
      else 
        throw new UzivatelException("Uživatel již existuje");
      return newbUser;
    }

    public bool SmazatUzivatele(Uzivatel usr)
    {
      if (usr == null)
        throw new UzivatelException("Nezadaný uživatel pro smazání");
      // Removes the user by the list's equality check and returns false when the user is not
      // present.
      return SeznamUzivatelu.Remove(usr);
    }

    public Uzivatel OpravitUzivatele(string prihlJmeno, string prijmeni, string jmeno, bool spravce, Uzivatel original)
    {
      if (original == null)
        throw new System.ArgumentNullException("Uživatel není zadán");
      // Empty strings are rejected with ArgumentNullException here, unlike the UzivatelException
      // used by the other methods of this class.
      if (prihlJmeno.Length == 0)
        throw new System.ArgumentNullException("Není zadáno přihlašovací jméno");
      if (prijmeni.Length == 0)
        throw new System.ArgumentNullException("Není zadáno příjmení");
      if (jmeno.Length == 0)
        throw new System.ArgumentNullException("Není zadáno jméno");

      Uzivatel valUser = null;
      valUser = SeznamUzivatelu.Find(ur => (ur.PrihlJmeno == prihlJmeno));
      if (valUser == null || valUser == original)
      {        
        // The hash is salted with the login name, so a new login name gets the initial (empty)
        // password, as a new user does.
        if (original.PrihlJmeno != prihlJmeno) original.HashPasswd = ComputeHash("", prihlJmeno);
        original.PrihlJmeno = prihlJmeno;
        original.Prijmeni = prijmeni;
        original.Jmeno = jmeno;
        original.Spravce = spravce;
      }
      else
        throw new UzivatelException("Uživatel už existuje");
      return original;
    }

   
    public void ZmenitHeslo(Uzivatel original, string noveHeslo)
    {
      if (original == null)
        throw new UzivatelException("Uživatel pro změnu hesla neexistuje");
      // The new hash uses the current login name. If both the name and the password change, the
      // rename has to come first, because a rename resets the hash.
      original.HashPasswd = ComputeHash(noveHeslo, original.PrihlJmeno);
    }

    public Uzivatel VyhledatUzivatele(string prihlJmeno)
    {
      // Returns null when no user has that login name; only an empty name throws.
      if (prihlJmeno.Length == 0)
        throw new UzivatelException("Není zadáno jméno, k nalezení uživatele");
      return SeznamUzivatelu.Find(ur => (ur.PrihlJmeno == prihlJmeno));
    }

    public bool TestPristupu(string jmeno, string heslo, out Uzivatel usr)
    {
      if (jmeno.Length == 0)
        throw new UzivatelException("Není zadáno jméno");
      if (SeznamUzivatelu.Count <= 0)
        throw new UzivatelException("Není definován žádný uživatel");
      string hash = ComputeHash(heslo, jmeno);

      // An unknown name and a wrong password fail the same way, through the exception below, so
      // the method returns true or throws and never returns false.
      usr = SeznamUzivatelu.Find(ur => (ur.PrihlJmeno == jmeno) && (ur.HashPasswd == hash));
      if (usr != null)
        return true;
      else
        throw new UzivatelException("Špatné heslo");      
    }

    /// <summary>
    /// Being static, this one routine serves adding users, changing passwords and checking logins,
    /// so all three produce matching hashes.
    /// </summary>
    public static string ComputeHash(string heslo, string prihlJmeno)
    {
			string sToHash = prihlJmeno + "@#$%!~" + heslo;

      MD5CryptoServiceProvider md5Provider = new MD5CryptoServiceProvider();
      // The fixed ends keep their ASCII bytes and the name and password are taken as UTF-8, so
      // accented letters stay distinct and hashes of ASCII names and passwords are as before.
      byte[] bToHash = System.Text.Encoding.ASCII.GetBytes("§ěščřéíáý").Concat(System.Text.Encoding.UTF8.GetBytes(sToHash)).Concat(System.Text.Encoding.ASCII.GetBytes(".,?;§")).ToArray();
      byte[] bHashed = md5Provider.ComputeHash(bToHash);

      // The 16-byte MD5 digest becomes a 24-character Base64 string, which is the form HashPasswd
      // holds and TestPristupu compares.
      return Convert.ToBase64String(bHashed);
    }
  }
}
