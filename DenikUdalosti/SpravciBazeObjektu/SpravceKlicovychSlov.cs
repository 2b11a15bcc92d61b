/*
 * Keeps an in-memory list of keywords and adds, renames or removes entries in it. Names are kept
 * unique by exact, case-sensitive string comparison, and each new keyword gets the next ID after
 * the current highest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DenikUdalosti.BaseObjects;

namespace DenikUdalosti.SpravciBazeObjektu
{
  public class SpravceKlicovychSlov
  {
    #region Properties

    private List<KlicoveSlovo> m_SeznamKlicovychSlov;
    public List<KlicoveSlovo> SeznamKlicovychSlov
    {
      get
      {
        return m_SeznamKlicovychSlov;
      }
      set
      {
        m_SeznamKlicovychSlov = value;
      }
    }

    #endregion

    public SpravceKlicovychSlov()
    {
        SeznamKlicovychSlov = new List<KlicoveSlovo>();
    }

    public KlicoveSlovo PridatKlicoveSlovo(string nazev, string popis, Uzivatel usr)
    {
      // An empty name is refused, but the check is only on Length, so a name made of spaces
      // passes.
      if (nazev.Length == 0)
        throw new KlicoveSlovoException("Název klíčového slova musí být zadán");
      KlicoveSlovo klValidace = null;
      klValidace = SeznamKlicovychSlov.Find(kl => (kl.Nazev == nazev));
      // A new ID is the highest existing ID plus one. IDs 1 and 4 give 5, and an empty list gives
      // 1; if the top ID is deleted, the next keyword gets that ID again.
      int n = 0;
      if (SeznamKlicovychSlov.Count > 0)
      {
          n = (from kl in SeznamKlicovychSlov
               select kl.ID).Max();      
      }
      if (klValidace == null)
      {
          klValidace = new KlicoveSlovo() { ID = ++n, Nazev = nazev, Popis = popis, KdoZadal = usr };
          SeznamKlicovychSlov.Add(klValidace);
          return klValidace;
      }
      else
        throw new KlicoveSlovoException("Klíčové slovo již existuje");
    }

    public bool SmazatKlicoveSlovo(KlicoveSlovo kls)
    {
    if (kls == null)
       throw new KlicoveSlovoException("Není zadáno klíčové slovo ke smazání");
      // Returns false rather than throwing when the keyword is not in the list.
      return SeznamKlicovychSlov.Remove(kls);
    }

    public KlicoveSlovo OpravitKlicoveSlovo(string nazev, string popis, Uzivatel usr, KlicoveSlovo original)
    {
      if (original == null)
        throw new KlicoveSlovoException("Klíčové slovo je nezadáno");
      if (nazev.Length == 0)
        throw new KlicoveSlovoException("Nezadaný název klíčového slova");
      KlicoveSlovo klValidace = null;
      klValidace = SeznamKlicovychSlov.Find(kl => (kl.Nazev == nazev));
      // Keeping the keyword's own name is allowed; the edit is blocked only when a different
      // keyword already holds the new name.
      if (klValidace == null || klValidace == original)
      {
        // Every edit restamps the time and the user, so these fields show the last change rather
        // than the creation.
        original.KdyZadal = DateTime.Now;
        original.KdoZadal = usr;
        original.Nazev = nazev;
        original.Popis = popis;
        return original;
      }
      else
        throw new KlicoveSlovoException("Klíčové slovo existuje");
    }

    public bool TestZadani(string nazev)
    {
        if (nazev.Length == 0)
          throw new KlicoveSlovoException("Není zadán název klíčového slova");
        return true;
    }    
  }
}
