using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.Uloziste;
using System.Runtime.Serialization;


namespace SpravceZnalosti.SpravciBazeObjektu 
{
  #region SpravceUdalosti

  public class UdalostException : Exception
  {
    public UdalostException() { }
    public UdalostException(string message) : base("Znalost: " + message) { }
    public UdalostException(string message, Exception innerException) : base(message, innerException) {}
    protected UdalostException(SerializationInfo info,StreamingContext context) : base(info, context) { }
  }
  #endregion

  public class SpravceUzivatelu
  {
    private List<Uzivatel> m_SeznamUzivatelu;
    public List<Uzivatel> SeznamUzivatelu 
    { 
      get {return m_SeznamUzivatelu;}
      private set{m_SeznamUzivatelu=value;}
    }
    public SpravceUzivatelu(){
      SeznamUzivatelu = new List<Uzivatel>();
      ReadUzivateleZDB();
    }

    private void ReadUzivateleZDB()
    {
      foreach (Uzivatele uz in SpravceUloziste.Instance.UlozisteDAO.Uzivatele)
      {
        SeznamUzivatelu.Add(new Uzivatel() {ID = uz.OID,PrihlJmeno = uz.PrihlJmeno, Jmeno = uz.Jmeno, Prijmeni = uz.Prijmeni, Titul = uz.Titul, Spravce = uz.Spravce.Value, HashPasswd = uz.Hash});
      }
    }
    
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

    public Uzivatel PridatUzivatele(string prihlJm, string jmeno, string prijmeni, bool spravce, string heslo)
    {
      if (prihlJm.Length == 0 || prijmeni.Length == 0)
        throw new UzivatelException("Není vyplněna povinná položka:\n Přihlašovací jméno nebo příjmení");
      if (heslo.Length==0) 
        throw new UzivatelException("Není vyplněna povinná položka:\n Heslo");
      Uzivatel usr = SeznamUzivatelu.Find(ur => ur.PrihlJmeno == prihlJm);
      if (usr == null)
      {
        string hashOvaneHeslo = SpravceUzivatelu.ComputeHash(heslo, prihlJm);
        usr = new Uzivatel() { Jmeno = jmeno, HashPasswd = hashOvaneHeslo, PrihlJmeno = prihlJm, Prijmeni = prijmeni, Spravce = spravce, ID = -1 };
        int novyUzivID = AddUzivatel(usr);
        usr.ID = novyUzivID;
        SeznamUzivatelu.Add(usr);
      }
      else throw new UzivatelException("Uživatel již existuje"); 
      return usr;
    }

    public bool SmazatUzivatele(Uzivatel usr){
      if (usr == null) throw new UzivatelException("Nezadaný uživatel pro smazání");
      if(usr.ID >= 0){
        Uzivatele uz = SpravceUloziste.Instance.UlozisteDAO.Uzivatele.Where(u => u.OID == usr.ID).FirstOrDefault();
        if (uz != null){
          if(uz.KlicovaSlova.Count>0) throw new UzivatelException("Nelze smazat uživatele, protože je přiřazen ke klíčovému slovu");
          if (uz.Udalosti.Count > 0 || uz.Udalosti1.Count > 0) throw new UzivatelException("Nelze smazat uživatele, protože je přiřazen k události");
          SpravceUloziste.Instance.UlozisteDAO.DeleteObject(uz);
          SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
        }
      }
      return SeznamUzivatelu.Remove(usr);
    }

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

    public void ZmenitHeslo(Uzivatel original, string noveHeslo)
    {
      if (original == null) throw new UzivatelException("Uživatel pro změnu hesla neexistuje"); ;
      string hashSla = SpravceUzivatelu.ComputeHash(noveHeslo, original.PrihlJmeno);
      original.HashPasswd = hashSla;
      if (original.ID >= 0){
        Uzivatele uz = SpravceUloziste.Instance.UlozisteDAO.Uzivatele.Where(u=>u.OID==original.ID).FirstOrDefault();
        if(uz!=null){
          uz.Hash = hashSla;
          SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
        }
      }
    }

    public Uzivatel VyhledatUzivatele(string prihlJmeno)
    {
      if (prihlJmeno.Length == 0) throw new UzivatelException("Není zadáno jméno, k nalezení uživatele");
      Uzivatel usr = SeznamUzivatelu.Find(ur => ur.PrihlJmeno == prihlJmeno);
      return usr;
    }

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

    public static string ComputeHash(string heslo, string prihlJmeno)
    {
      string dataZajmena = prihlJmeno + "@#$%!~" + heslo;
      // The fixed ends keep their ASCII bytes and the name and password are taken as UTF-8, so
      // accented letters stay distinct and hashes of ASCII names and passwords are as before.
      byte[] data = Encoding.ASCII.GetBytes("§ěščřéíáý").Concat(Encoding.UTF8.GetBytes(dataZajmena)).Concat(Encoding.ASCII.GetBytes(".,?;§")).ToArray();
      System.Security.Cryptography.MD5CryptoServiceProvider md51 = new System.Security.Cryptography.MD5CryptoServiceProvider();
      byte[] data1 = md51.ComputeHash(data);
      string hashString = Convert.ToBase64String(data1);
      return hashString;
   }
  }
  #region SpravceUzivatelu

  #region Exceptions

  public class UzivatelException : Exception
  {
    public UzivatelException() { }
    public UzivatelException(string message) : base("Uživatelé: " + message) { }
    public UzivatelException(string message, Exception innerException) : base(message, innerException) { }
    protected UzivatelException(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }
  #endregion
  #endregion

  public class SpravcePHodnot
  {
    public List<Pravdivost> SeznamPravdivosti { get { return m_SeznamPravdivosti; } }
    private List<Pravdivost> m_SeznamPravdivosti=null;

    public SpravcePHodnot()
    { 
      m_SeznamPravdivosti = new List<Pravdivost>();
    }

    /// <summary>
    /// Inicializace a vytvoření pravdivostních hodnot
    /// </summary>
    /// <param name="pocetHodnot">Počet hodnot         (Musí být minimáně 2)</param>                                            
    public void InitPravdivostniHodnoty(int pocetHodnot){
      double pravda = 0.0;
      if (SpravceUloziste.Instance.UlozisteDAO.PravdivostniHodnoty.Count() == pocetHodnot)
      {
        ReadPravdivostniHodnotyZDB();
      }
      else
      {
        // Values of another count are replaced, so the table holds only the values made here.
        foreach (PravdivostniHodnoty stara in SpravceUloziste.Instance.UlozisteDAO.PravdivostniHodnoty.ToList())
          SpravceUloziste.Instance.UlozisteDAO.DeleteObject(stara);
        double PoleHodnot = 1.0 / (pocetHodnot - 1);
        Pravdivost pr = new Pravdivost { ID = -1, PravdivostniHodnota = 0.0 };
        PravdivostniHodnoty ph = PravdivostniHodnoty.New();
        ph.Hodnota = (float)pr.PravdivostniHodnota;
        pr.ID = ph.OID;
        SpravceUloziste.Instance.UlozisteDAO.AddToPravdivostniHodnoty(ph);
        m_SeznamPravdivosti.Add(pr);
        for (int i = 0; i < pocetHodnot - 1; i++)
        {
          pr = new Pravdivost { ID = -1, PravdivostniHodnota = Math.Round(pravda += PoleHodnot, 2) };
          ph = PravdivostniHodnoty.New();
          ph.Hodnota = (float)pr.PravdivostniHodnota;
          pr.ID = ph.OID;
          SpravceUloziste.Instance.UlozisteDAO.AddToPravdivostniHodnoty(ph);
          m_SeznamPravdivosti.Add(pr);
        }
        SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
      }
    }

    private void ReadPravdivostniHodnotyZDB()
    {
      foreach (PravdivostniHodnoty up in SpravceUloziste.Instance.UlozisteDAO.PravdivostniHodnoty)
      {
        SeznamPravdivosti.Add(new Pravdivost() { ID = up.OID, PravdivostniHodnota=(double)up.Hodnota});
      }
    }
  }
  public class SpravceKlicovychSlov
  {
    private List<KlicoveSlovo> m_SeznamKlicovychSlov;

    public SpravceKlicovychSlov()
    {
      SeznamKlicovychSlov = new List<KlicoveSlovo>();
      ReadKlicovaSlovaZDB();
    }

    private void ReadKlicovaSlovaZDB()
    {
      foreach (Uloziste.KlicovaSlova item in SpravceUloziste.Instance.UlozisteDAO.KlicovaSlova)
      {
        SeznamKlicovychSlov.Add(
          new KlicoveSlovo { 
            ID = item.OID, 
            Standardni = item.Standardni,
            Nazev = item.Nazev, 
            Popis = item.Popis, 
            KdyZadal = item.KdyZadal,
            KdoZadal = SpravceAplikace.SprUzivatelu.SeznamUzivatelu.Find(u=>u.ID==item.Uzivatele.OID)});
      }
    }

    public List<KlicoveSlovo> SeznamKlicovychSlov { get { return m_SeznamKlicovychSlov; } set { m_SeznamKlicovychSlov = value; } }

    public KlicoveSlovo PridatKlicoveSlovo(string nazev, string popis, bool standardni, Uzivatel usr)
    {
      if (nazev.Length == 0)throw new KlicoveSlovoException("Název klíčového slova musí být zadán");
      KlicoveSlovo kls = null;
      kls = SeznamKlicovychSlov.Find(kl=>kl.Nazev==nazev);
      if (kls == null)
      {
        kls = new KlicoveSlovo() {ID = -1, Nazev = nazev, Popis = popis, Standardni = standardni, KdoZadal = usr };
        int index = this.AddKlicovaSlova(kls);
        kls.ID = index;
        SeznamKlicovychSlov.Add(kls);
        return kls;
      }
      else throw new KlicoveSlovoException("Klíčové slovo již existuje");
    }

    private int AddKlicovaSlova(KlicoveSlovo ks)
    {
      Uloziste.KlicovaSlova kls = Uloziste.KlicovaSlova.New();
      kls.Nazev = ks.Nazev;
      kls.Popis = ks.Popis;
      kls.Standardni = ks.Standardni;
      kls.KdyZadal = DateTime.Now;
      Uloziste.Uzivatele usr = SpravceUloziste.Instance.UlozisteDAO.Uzivatele.Where(ux => ux.OID == ks.KdoZadal.ID).FirstOrDefault();
      if (usr != null)kls.UzivateleReference.Value = usr;
      SpravceUloziste.Instance.UlozisteDAO.AddToKlicovaSlova(kls);
      SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
      return kls.OID;
    }

    public bool SmazatKlicoveSlovo(KlicoveSlovo kls)
    {
      if (kls == null) throw new KlicoveSlovoException("Není zadáno klíčové slovo ke smazání");
      if (kls.ID >= 0){
        var bx = SpravceUloziste.Instance.UlozisteDAO.KlicovaSlova.Where(k=>k.OID==kls.ID).FirstOrDefault();
        if (bx != null){
          if (bx.KlicovaSlovaUdalosti.Count > 0)throw new KlicoveSlovoException("Nelze smazat klíčové slovo, protože je přiřazeno k události");
          SpravceUloziste.Instance.UlozisteDAO.DeleteObject(bx);
          SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
        }
      }
      return SeznamKlicovychSlov.Remove(kls); 
    }

    public KlicoveSlovo OpravitKlicoveSlovo(string nazev, string popis, bool standardni, Uzivatel usr, KlicoveSlovo original)
    {
      if (original == null) throw new KlicoveSlovoException("Klíčové slovo je nezadáno");
      if (nazev.Length == 0) throw new KlicoveSlovoException("Nezadaný název klíčového slova");
      KlicoveSlovo SlovoOrigin = null;
      SlovoOrigin = SeznamKlicovychSlov.Find(kl => kl.Nazev == original.Nazev);
      KlicoveSlovo SlovoForEdit = null;
      SlovoForEdit = SeznamKlicovychSlov.Find(kl => kl.Nazev == nazev);
      if (original.Nazev != nazev && SlovoForEdit != null)
      {
        throw new KlicoveSlovoException("Nelze aktualizovat klíčové slovo: Klíčové slovo s tímto názvem již existuje");
      }
      if (SlovoOrigin != null)
      {
        original.KdyZadal = DateTime.Now;
        original.KdoZadal = usr;
        original.Nazev = nazev;
        original.Popis = popis;
        original.Standardni = standardni;
        if(original.ID >= 0){
          var kls = SpravceUloziste.Instance.UlozisteDAO.KlicovaSlova.Where(k=>k.OID==original.ID).FirstOrDefault();
          if (kls != null){
            kls.Nazev=nazev;
            kls.Popis=popis;
            kls.Standardni = standardni;
            kls.KdyZadal = DateTime.Now;
            var ud = SpravceUloziste.Instance.UlozisteDAO.Uzivatele.Where(ux => ux.OID == usr.ID).FirstOrDefault();
            if(ud!=null)kls.UzivateleReference.Value = ud;
            SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
          }
        }
        return original;
      }
      else throw new KlicoveSlovoException("Nelze aktualizovat klíčové slovo: Klíčové slovo neexistuje");
    }

    public bool TestZadani(string nazev)
    {
      if (nazev.Length == 0) throw new KlicoveSlovoException("Není zadán název klíčového slova");
      return true;
    }
  }

  #region SpravceKlicovychSlov
  #region Exceptions

  public class KlicoveSlovoException : Exception
  {
    public KlicoveSlovoException() { }
    public KlicoveSlovoException(string message) : base("Klíčové slova: " + message) { }
    public KlicoveSlovoException(string message, Exception innerException) : base(message, innerException) { }
    protected KlicoveSlovoException(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }
  #endregion
  #endregion
}
