/*
 * Keeps an in-memory list of keywords, loaded once from the storage context at construction, and
 * mirrors each add, delete and edit into both that list and the store. Names act as the in-memory
 * key: adding and editing check for duplicates by exact name before touching the store. Author
 * users are resolved from SpravceAplikace.SprUzivatelu, so that user list must be loaded before
 * this class is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.Uloziste;

namespace SpravceZnalosti.SpravciBazeObjektu
{
  public class SpravceKlicovychSlov
  {
    private List<KlicoveSlovo> m_SeznamKlicovychSlov;

    public SpravceKlicovychSlov()
    {
      SeznamKlicovychSlov = new List<KlicoveSlovo>();
      // Later changes reach the list only through this class's methods; the store is not read
      // again.
      ReadKlicovaSlovaZDB();
    }

    private void ReadKlicovaSlovaZDB()
    {
      foreach (Uloziste.KlicovaSlova item in SpravceUloziste.Instance.UlozisteDAO.KlicovaSlova)
      {
        // KdoZadal becomes null when no loaded user has the stored user's ID.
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
      // An empty name is rejected here; a null name throws NullReferenceException instead.
      if (nazev.Length == 0)throw new KlicoveSlovoException("Název klíčového slova musí být zadán");
      KlicoveSlovo kls = null;
      // The duplicate check is case-sensitive and covers only the in-memory list.
      kls = SeznamKlicovychSlov.Find(kl=>kl.Nazev==nazev);
      if (kls == null)
      {
        // ID -1 marks a keyword not yet stored; it is replaced by the store's OID before the
        // keyword enters the list.
        kls = new KlicoveSlovo() {ID = -1, Nazev = nazev, Popis = popis, Standardni = standardni, KdoZadal = usr };
        kls.ID = this.AddKlicovaSlova(kls);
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
      // When no stored user matches, the keyword is saved without a user reference.
      Uloziste.Uzivatele usr = SpravceUloziste.Instance.UlozisteDAO.Uzivatele.Where(ux => ux.OID == ks.KdoZadal.ID).FirstOrDefault();
      if (usr != null)kls.UzivateleReference.Value = usr;
      SpravceUloziste.Instance.UlozisteDAO.AddToKlicovaSlova(kls);
      SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
      return kls.OID;
    }

    public bool SmazatKlicoveSlovo(KlicoveSlovo kls)
    {
      if (kls == null) throw new KlicoveSlovoException("Není zadáno klíčové slovo ke smazání");
      // A keyword with a negative ID is removed from the list only.
      if (kls.ID >= 0){
        var ksdb = SpravceUloziste.Instance.UlozisteDAO.KlicovaSlova.Where(k=>k.OID==kls.ID).FirstOrDefault();
        if (ksdb != null){
          // A keyword assigned to any event is refused and stays in both store and list.
          if (ksdb.KlicovaSlovaUdalosti.Count > 0)throw new KlicoveSlovoException("Nelze smazat klíčové slovo, protože je přiřazeno k události");
          SpravceUloziste.Instance.UlozisteDAO.DeleteObject(ksdb);
          SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
        }
      }
      // Removal is by reference, so a copy not held in the list returns false even after the store
      // row is deleted.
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
      // Keeping the same name is allowed; only a change to a name another keyword holds is
      // refused.
      if (original.Nazev != nazev && SlovoForEdit != null)
      {
        throw new KlicoveSlovoException("Nelze aktualizovat klíčové slovo: Klíčové slovo s tímto názvem již existuje");
      }
      if (SlovoOrigin != null)
      {
        // The in-memory object changes before the store, so a failing save leaves the list already
        // edited.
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
            var uz = SpravceUloziste.Instance.UlozisteDAO.Uzivatele.Where(ux => ux.OID == usr.ID).FirstOrDefault();
            if(uz!=null)kls.UzivateleReference.Value = uz;
            SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
          }
        }
        return original;
      }
      else throw new KlicoveSlovoException("Nelze aktualizovat klíčové slovo: Klíčové slovo neexistuje");
    }

    /// <summary>
    /// Returns true for any non-empty name; an empty one throws rather than returning false.
    /// </summary>
    public bool TestZadani(string nazev)
    {
      if (nazev.Length == 0) throw new KlicoveSlovoException("Není zadán název klíčového slova");
      return true;
    }
  }
}
