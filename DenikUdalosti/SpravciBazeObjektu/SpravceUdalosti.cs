/*
 * Keeps an in-memory list of Udalost objects and adds, removes and finds entries in it.
 * PridatUdalost rejects an empty short description and any duplicate of an existing one. It
 * numbers the new event one above the highest ID, attaches the given keywords and appends it.
 * Removal is by object and lookup is by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DenikUdalosti.BaseObjects;

namespace DenikUdalosti.SpravciBazeObjektu
{
  public class SpravceUdalosti
  {
    #region Public
    private List<Udalost> m_SeznamUdalosti;
    /// <summary>
    /// The setter replaces the whole list, which also changes what the ID numbering and the
    /// duplicate check see.
    /// </summary>
    public List<Udalost> SeznamUdalosti
    {
      get
      {
        return m_SeznamUdalosti;
      }
      set
      {
        m_SeznamUdalosti = value;
      }
    }
    #endregion

    #region Constructors
    public SpravceUdalosti()
    {
        SeznamUdalosti = new List<Udalost>();
    }
    #endregion

    #region Methods
    public Udalost PridatUdalost(DateTime datum, Uzivatel usr, string komentar, string popis, string zkrPopis, string reseni, UdalostStav stav, List<KlicoveSlovoUdalosti> slova)
    {
        //předpokládá se, že smysluplný kontext je takový, že je aspoň zkrácený popis
        if (zkrPopis.Length == 0)
            throw new UdalostException("Nezadaný zkrácený popis");

        // The short description is the uniqueness key, compared with == (ordinal and
        // case-sensitive). A null zkrPopis has already failed at .Length with a
        // NullReferenceException.
        Udalost validaceUdalosti = SeznamUdalosti.Find(u => (u.ZkracenyPopis == zkrPopis));
        if (validaceUdalosti == null)
        {
            // If the list holds IDs 3 and 7, the new event gets 8, and an empty list gives 1. If
            // the event with the highest ID is removed, its ID is given out again.
            int n = 0;
            if (SeznamUdalosti.Count > 0)
                n = (from x in SeznamUdalosti select x.ID).Max();
            Udalost newbUdalost = new Udalost()
            {
                ID = ++n,
                Datum = datum,
                Zaznamenal = usr,
                Stav = stav,
                PopisUdalosti = popis,
                Reseni = reseni,
                Komentar = komentar,
                ZkracenyPopis = zkrPopis
            };
            // A null keyword list is accepted and means the event has no keywords.
            if (slova != null)
            {
                foreach (KlicoveSlovoUdalosti kls in slova)
                {
                    newbUdalost.AddKlicoveSlovo(kls);
                }
            }
            SeznamUdalosti.Add(newbUdalost);
            return newbUdalost;
        }
        else
            throw new UdalostException("Událost již existuje, nelze ji přidat");
    }

    public void OpravitUdalost(Udalost uda, DateTime datum, Uzivatel usr, string komentar, string popis, string zkrPopis, string reseni, UdalostStav stav, List<KlicoveSlovoUdalosti> slova)
    {
    }

    public bool SmazatUdalost(Udalost uda)
    {
      if (uda == null)
        throw new UdalostException("Nazadaná událost pro smazání");
      // Returns false, without throwing, when the event is not in the list.
      return SeznamUdalosti.Remove(uda);
    }

    public Udalost VyhledatUdalost(int uid)
    {
      // Returns null when no event has this ID.
      return SeznamUdalosti.Find(u => (u.ID == uid));
    }
    #endregion
  }
}
