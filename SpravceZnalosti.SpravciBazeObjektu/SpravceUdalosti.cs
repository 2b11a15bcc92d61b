using System;
using System.Collections.Generic;
using System.Linq;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.Uloziste;
using System.Data.Objects.DataClasses;
using System.Data.Objects;

namespace SpravceZnalosti.SpravciBazeObjektu
{
    /// <summary>
    /// Class for managing Events.
    /// </summary>
    public class SpravceUdalosti
    {
        #region Constructor Metody
        private List<Udalost> seznamUdalosti;

        public SpravceUdalosti()
        {
            SeznamUdalosti = new List<Udalost>();
            ReadUdalostiZDB();
        }
        #endregion

        /// <summary>
        /// Seznam existujících událostí
        /// <value>List - seznam událostí</value>
        /// </summary>
        public List<Udalost> SeznamUdalosti
        {
            get { return seznamUdalosti; }
            private set { seznamUdalosti = value; }
        }

        /// <summary>
        /// Reading events from the storage
        /// </summary>
        private void ReadUdalostiZDB()
        {
            foreach (var item in SpravceUloziste.Instance.UlozisteDAO.Udalosti)
            {
                Udalost udalost = new Udalost()
                {
                    ID = item.OID,
                    Datum = item.Datum,
                    DatumReseni = item.DatumReseni ?? DateTime.MinValue,
                    ZkracenyPopis = item.ZkracenyPopis,
                    PopisUdalosti = item.PopisUdalosti,
                    Komentar = item.Komentar,
                    Reseni = item.Reseni,
                    Zaznamenal = SpravceAplikace.SprUzivatelu.SeznamUzivatelu.Find(u => u.ID == item.Uzivatele.OID),
                    Stav = (UdalostStav)Enum.ToObject(typeof(UdalostStav), item.Stav ?? 0)
                };

                // Only the resolved state (Vyřešeno) loads the resolving user. For any other state
                // KdoResil stays unset even if the row has a resolver.
                if (item.Stav == (int)UdalostStav.Vyřešeno)
                    udalost.KdoResil = SpravceAplikace.SprUzivatelu.SeznamUzivatelu.Find(u => u.ID == item.Uzivatele1.OID);

                // The keyword and attachment collections are loaded explicitly before they are
                // enumerated, so the loops see the stored rows and not an empty collection.
                item.KlicovaSlovaUdalosti.Load();
                foreach (var kud in item.KlicovaSlovaUdalosti)
                {
                    udalost.KlicoveSlova.Add(
                        new KlicoveSlovoUdalosti()
                        {
                            KSlovo = SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.Find(k => k.ID == kud.KlicovaSlova.OID),
                            HodnotaPravdivosti = SpravceAplikace.SprPHodnot.SeznamPravdivosti.Find(p => p.ID == kud.PravdivostniHodnoty.OID)
                        });
                }

                item.UdalostiDokumenty.Load();
                foreach (UdalostiDokumenty pud in item.UdalostiDokumenty)
                {
                    udalost.Prilohy.Add(
                        new PrilohaUdalosti()
                        {
                            ID = pud.OID,
                            Priloha = pud.Soubor,
                            Pripona = pud.TypSouboru
                        });
                }
                SeznamUdalosti.Add(udalost);
            }
        }

        /// <summary>
        /// Adding new Event
        /// </summary>
        /// <param name="datum">Event date</param>
        /// <param name="usr">Event creator User</param>
        /// <param name="komentar">User comment</param>
        /// <param name="popis">Event description</param>
        /// <param name="zkrPopis">Event short description</param>
        /// <param name="reseni">Event resolution</param>
        /// <param name="stav">Event status</param>
        /// <param name="slova">Set of keywords for the event</param>
        /// <param name="prilohy">Set of event attachments</param>
        /// <returns>Retruns new Event</returns>
        public Udalost PridatUdalost(DateTime datum, Uzivatel usr, string komentar, string popis, string zkrPopis, string reseni, UdalostStav stav, List<KlicoveSlovoUdalosti> slova, List<PrilohaUdalosti> prilohy)
        {
            // These checks dereference zkrPopis and slova, so a null argument throws
            // NullReferenceException rather than UdalostException. That also means the later null
            // check on slova can never be false.
            if (zkrPopis.Length == 0)
                throw new UdalostException("Nezadaný zkrácený popis");

            if (slova.Count == 0)
                throw new UdalostException("Nezadaná klíčová slova znalosti");

            // The short description acts as a unique key. A second event with the same
            // ZkracenyPopis is rejected, and the comparison is case-sensitive.
            Udalost udt = SeznamUdalosti.Find(u => u.ZkracenyPopis == zkrPopis);
            if (udt == null)
            {
                udt = new Udalost()
                {
                    ID = -1,
                    Datum = datum,
                    Zaznamenal = usr,
                    Stav = stav,
                    PopisUdalosti = popis,
                    Reseni = reseni,
                    Komentar = komentar,
                    ZkracenyPopis = zkrPopis
                };
                if (stav == UdalostStav.Vyřešeno)
                {
                    udt.KdoResil = usr;
                    udt.DatumReseni = DateTime.Now;
                }
                if (slova != null)
                {
                    foreach (KlicoveSlovoUdalosti k in slova)
                    {
                        udt.AddKlicoveSlovo(k);
                    }
                }
                if (prilohy != null)
                    prilohy.ForEach(pr => udt.AddPriloha(pr));

                // The ID is -1 only until AddUdalost returns the database key. After that the
                // event is added to the in-memory list.
                udt.ID = AddUdalost(udt);
                SeznamUdalosti.Add(udt);
                return udt;
            }
            else
                throw new UdalostException("Znalost již existuje, nelze ji přidat");
        }

        /// <summary>
        /// Adding event to the storage
        /// </summary>
        /// <param name="ud">Event to add</param>
        /// <returns>return event ID</returns>
        private int AddUdalost(Udalost ud)
        {
            Uzivatele u;
            SpravceZnalosti.Uloziste.Udalosti uddb = SpravceZnalosti.Uloziste.Udalosti.New();
            uddb.Stav = (int)ud.Stav;
            uddb.Komentar = ud.Komentar;
            uddb.PopisUdalosti = ud.PopisUdalosti;
            uddb.Reseni = ud.Reseni;
            uddb.Datum = ud.Datum;
            uddb.ZkracenyPopis = ud.ZkracenyPopis;
            if (ud.Stav == UdalostStav.Vyřešeno)
            {
                // A user who is missing from storage leaves the reference unset.
                u = SpravceUloziste.Instance.UlozisteDAO.Uzivatele.Where(ux => ux.OID == ud.KdoResil.ID).FirstOrDefault();
                if (u != null)
                    uddb.Uzivatele1Reference.Value = u;
                uddb.DatumReseni = ud.DatumReseni;
            }
            u = SpravceUloziste.Instance.UlozisteDAO.Uzivatele.Where(ux => ux.OID == ud.Zaznamenal.ID).FirstOrDefault();
            if (u != null)
                uddb.UzivateleReference.Value = u;

            // The event row is added to the context before its child rows, and everything is
            // written in one SaveChanges. OID is only filled in after that call.
            SpravceUloziste.Instance.UlozisteDAO.AddToUdalosti(uddb);
            foreach (var item in ud.KlicoveSlova)
            {
                SpravceZnalosti.Uloziste.KlicovaSlovaUdalosti kud = SpravceZnalosti.Uloziste.KlicovaSlovaUdalosti.New();
                kud.UdalostiReference.Value = uddb;
                kud.KlicovaSlovaReference.Value = SpravceUloziste.Instance.UlozisteDAO.KlicovaSlova.Where(ks => ks.OID == item.KSlovo.ID).First();
                kud.PravdivostniHodnotyReference.Value = SpravceUloziste.Instance.UlozisteDAO.PravdivostniHodnoty.Where(ph => ph.OID == item.HodnotaPravdivosti.ID).First();
                SpravceUloziste.Instance.UlozisteDAO.AddToKlicovaSlovaUdalosti(kud);
            }
            ud.Prilohy.ForEach(item =>
            {
                UdalostiDokumenty pudb = UdalostiDokumenty.New();
                pudb.Soubor = item.Priloha;
                pudb.TypSouboru = item.Pripona;
                pudb.UdalostiReference.Value = uddb;
                SpravceUloziste.Instance.UlozisteDAO.AddToUdalostiDokumenty(pudb);
            });
            SpravceUloziste.Instance.UlozisteDAO.SaveChanges(true);

            return uddb.OID;
        }

        /// <summary>
        /// Event change
        /// </summary>
        /// <param name="original">Event to change</param>
        /// <param name="datum">Event date</param>
        /// <param name="usr">Event creator user</param>
        /// <param name="komentar">Event description</param>
        /// <param name="popis">Event user description</param>
        /// <param name="zkrPopis">Event short description</param>
        /// <param name="reseni">Event description of resolution</param>
        /// <param name="stav">Event status</param>
        /// <returns>changed event</returns>
        public Udalost OpravitUdalost(Udalost original, DateTime datum, Uzivatel usr, string komentar, string popis, string zkrPopis, string reseni, UdalostStav stav)
        {
            if (original == null)
                throw new UdalostException("Znalost není zadaná");

            if (zkrPopis.Length == 0)
                throw new UdalostException("Není vyplněn zkrácený popis znalosti");

            Udalost udt = null;
            udt = SeznamUdalosti.Find(u => u.ID == original.ID);

            bool zmenaNaVyreseno = false;
            if (udt != null)
            {
                // The resolver and resolution date are overwritten only when the state changes
                // to resolved.
                if (original.Stav != stav && stav == UdalostStav.Vyřešeno)
                {
                    zmenaNaVyreseno = true;
                }
                if (zmenaNaVyreseno)
                {
                    original.KdoResil = usr;
                    original.DatumReseni = DateTime.Now;
                }
                original.Stav = stav;
                original.Komentar = komentar;
                original.PopisUdalosti = popis;
                original.Reseni = reseni;
                original.Datum = datum;
                original.ZkracenyPopis = zkrPopis;
                // A negative ID marks an event that exists only in memory. In that case only the
                // in-memory object is changed.
                if (original.ID >= 0)
                {
                    SpravceZnalosti.Uloziste.Udalosti uddb = SpravceUloziste.Instance.UlozisteDAO.Udalosti.Where(u => u.OID == original.ID).FirstOrDefault();
                    if (uddb != null)
                    {
                        if (zmenaNaVyreseno)
                            uddb.DatumReseni = original.DatumReseni;
                        uddb.Stav = (int)original.Stav;
                        uddb.Komentar = original.Komentar;
                        uddb.PopisUdalosti = original.PopisUdalosti;
                        uddb.Reseni = original.Reseni;
                        uddb.Datum = original.Datum;
                        // Uzivatele1 is the resolver reference. It is set to usr only when the
                        // state changes to resolved, as KdoResil is.
                        uddb.ZkracenyPopis = original.ZkracenyPopis = zkrPopis;
                        if (zmenaNaVyreseno)
                        {
                            Uzivatele u = SpravceUloziste.Instance.UlozisteDAO.Uzivatele.Where(ux => ux.OID == usr.ID).FirstOrDefault();
                            if (u != null)
                                uddb.Uzivatele1Reference.Value = u;
                        }
                        // Keywords and attachments are not touched here. Callers update them
                        // through AktualizaceKSlov and AktualizaceDokumentu.
                        SpravceUloziste.Instance.UlozisteDAO.SaveChanges(true);

                        if (!uddb.KlicovaSlovaUdalosti.IsLoaded)
                            uddb.KlicovaSlovaUdalosti.Load();
                        if (!uddb.UdalostiDokumenty.IsLoaded)
                            uddb.UdalostiDokumenty.Load();
                    }
                }
                return original;
            }
            else
                throw new UdalostException("Nelze aktualizovat znalost: Klíčové slovo znalosti neexistuje");
        }

        /// <summary>
        /// Deleting Event
        /// </summary>
        /// <param name="uda">Event to remove</param>
        /// <returns>success of event deleting</returns>
        public bool SmazatUdalost(Udalost uda)
        {
            if (uda == null)
                throw new UdalostException("Nezadaná znalost pro smazání");
            if (uda.ID >= 0)
            {
                SpravceZnalosti.Uloziste.Udalosti ud = SpravceUloziste.Instance.UlozisteDAO.Udalosti.Where(u => u.OID == uda.ID).FirstOrDefault();
                if (ud != null)
                {
                    // Child keyword and attachment rows are deleted before the event itself, and
                    // all deletions are saved in one SaveChanges.
                    var kudcol = SpravceUloziste.Instance.UlozisteDAO.KlicovaSlovaUdalosti.Where(x => x.Udalosti.OID == ud.OID);
                    foreach (var item in kudcol)
                    {
                        SpravceUloziste.Instance.UlozisteDAO.DeleteObject(item);
                    }
                    var pudcol = SpravceUloziste.Instance.UlozisteDAO.UdalostiDokumenty.Where(x => x.Udalosti.OID == ud.OID);
                    foreach (var item in pudcol)
                    {
                        SpravceUloziste.Instance.UlozisteDAO.DeleteObject(item);
                    }
                    SpravceUloziste.Instance.UlozisteDAO.DeleteObject(ud);
                    SpravceUloziste.Instance.UlozisteDAO.SaveChanges(true);
                }
            }
            // The event is removed from memory even when it never had a database row. The return
            // value only says whether it was in the list.
            return SeznamUdalosti.Remove(uda);
        }

        /// <summary>
        /// Serching Event in a set of existing events by the Event.ID
        /// </summary>
        /// <param name="uid">ID of searched event</param>
        /// <returns></returns>
        public Udalost VyhledatUdalost(int uid)
        {
            return SeznamUdalosti.Find(u => u.ID == uid);
        }

        /// <summary>
        /// Update of Event keywords in the storage
        /// </summary>
        /// <param name="udalost">Event with keywords to update</param>
        public void AktualizaceKSlov(Udalost udalost)
        {
            if (udalost == null)
                throw new UdalostException("Není zadána znalost pro aktualizaci");
            if (udalost.KlicoveSlova.Count == 0)
                throw new UdalostException("Nejsou vyplněny klíčová slova znalosti");
            if (udalost.ID >= 0)
            {
                SpravceZnalosti.Uloziste.Udalosti uddb = SpravceUloziste.Instance.UlozisteDAO.Udalosti.Where(u => u.OID == udalost.ID).FirstOrDefault();
                if (uddb != null)
                {
                    // The old link rows are deleted and the navigation collection is cleared. Then
                    // every keyword in the event is written again as new rows, so the stored set
                    // matches the in-memory set exactly.
                    var kudcol = SpravceUloziste.Instance.UlozisteDAO.KlicovaSlovaUdalosti.Where(x => x.Udalosti.OID == uddb.OID);
                    foreach (var item in kudcol)
                    {
                        SpravceUloziste.Instance.UlozisteDAO.DeleteObject(item);
                    }
                    uddb.KlicovaSlovaUdalosti.Clear();
                    foreach (var item in udalost.KlicoveSlova)
                    {
                        SpravceZnalosti.Uloziste.KlicovaSlovaUdalosti kud = SpravceZnalosti.Uloziste.KlicovaSlovaUdalosti.New();
                        kud.UdalostiReference.Value = uddb;
                        kud.KlicovaSlovaReference.Value = SpravceUloziste.Instance.UlozisteDAO.KlicovaSlova.Where(ks => ks.OID == item.KSlovo.ID).First();
                        kud.PravdivostniHodnotyReference.Value = SpravceUloziste.Instance.UlozisteDAO.PravdivostniHodnoty.Where(ph => ph.OID == item.HodnotaPravdivosti.ID).First();
                        SpravceUloziste.Instance.UlozisteDAO.AddToKlicovaSlovaUdalosti(kud);
                        uddb.KlicovaSlovaUdalosti.Add(kud);
                    }
                    SpravceUloziste.Instance.UlozisteDAO.SaveChanges(true);
                }
            }
        }

        /// <summary>
        /// Update of Event attachments in the storage
        /// </summary>
        /// <param name="udalost">Event with attachments to update</param>
        public void AktualizaceDokumentu(Udalost udalost)
        {
            if (udalost == null)
                throw new UdalostException("Není zadána znalost pro aktualizaci");

            if (udalost.ID >= 0)
            {
                SpravceZnalosti.Uloziste.Udalosti uddb = SpravceUloziste.Instance.UlozisteDAO.Udalosti.Where(u => u.OID == udalost.ID).FirstOrDefault();
                if (uddb != null)
                {
                    var pudcol = SpravceUloziste.Instance.UlozisteDAO.UdalostiDokumenty.Where(x => x.Udalosti.OID == uddb.OID);
                    foreach (var item in pudcol)
                    {
                        SpravceUloziste.Instance.UlozisteDAO.DeleteObject(item);
                    }
                    // The deletions are saved first, then the new attachment rows are saved in a
                    // second call. An error between the two calls leaves the event with no stored
                    // attachments.
                    SpravceUloziste.Instance.UlozisteDAO.SaveChanges(true);
                    foreach (PrilohaUdalosti item in udalost.Prilohy)
                    {
                        SpravceZnalosti.Uloziste.UdalostiDokumenty pud = SpravceZnalosti.Uloziste.UdalostiDokumenty.New();
                        pud.UdalostiReference.Value = uddb;
                        pud.Soubor = item.Priloha;
                        pud.TypSouboru = item.Pripona;
                        SpravceUloziste.Instance.UlozisteDAO.AddToUdalostiDokumenty(pud);
                        uddb.UdalostiDokumenty.Add(pud);
                    }
                    SpravceUloziste.Instance.UlozisteDAO.SaveChanges(true);
                }
            }
        }

        // Funkce pouzito pro panel pro zpracovani vybraneho klicoveho slova (Edit metoda)
        /// <summary>
        /// Metoda pro vyhledani událostí obsahující předané klíčová slova
        /// </summary>
        /// <param name="vybrane">Seznam vybraných KS</param>
        /// <returns></returns>
        public List<Udalost> GetUdalostiWithKS(List<KlicoveSlovo> vybrane)
        {
            List<Udalost> seznam = new List<Udalost>();
            foreach (Udalost u in SeznamUdalosti)
            {
                // An event is added once, however many of the selected keywords it contains.
                foreach (KlicoveSlovo ks in vybrane)
                {
                    if (u.KlicoveSlova.Exists(x => x.KSlovo.ID == ks.ID) && !seznam.Contains(u))
                    {
                        seznam.Add(u);
                    }
                }
            }
            return seznam;
        }

        /// <summary>
        /// Method have to be used for replacing KS in the KS list (Fire method) 
        /// all old KS is replaced by current
        /// pravdivostní hodnota se nastaví na poslední hodnotu ze seznamu pravdivostních hodnot
        /// </summary>
        /// <param name="vybrane">Old KS list - all old keywords will be replaced by single keyword current</param>
        /// <param name="current">new keyword value</param>
        public void ReplaceUdalostiWithKS(List<KlicoveSlovo> vybrane, KlicoveSlovo current)
        {
            if (current == null) return;
            // An empty selection returns without doing anything. A null list throws here, because
            // only current is checked for null.
            if (vybrane.Count == 0) return;
            // Each event is listed once, so it is rewritten and saved exactly once.
            List<Udalost> seznam = GetUdalostiWithKS(vybrane);
            List<KlicoveSlovoUdalosti> odstranit = new List<KlicoveSlovoUdalosti>();
            KlicoveSlovoUdalosti ksu = new KlicoveSlovoUdalosti();
            ksu.KSlovo = current;
            // The truth value for the replacement keyword is always the last entry of
            // SeznamPravdivosti; this throws if that list is empty.
            ksu.HodnotaPravdivosti = SpravceAplikace.SprPHodnot.SeznamPravdivosti.Last();

            foreach (Udalost u in seznam)
            {
                odstranit.Clear();
                foreach (KlicoveSlovo ks in vybrane)
                {
                    // The target's own entry stays, also when the target is among the merged keywords.
                    if (ks.ID == current.ID) continue;
                    KlicoveSlovoUdalosti k = u.KlicoveSlova.Find(x => x.KSlovo.ID == ks.ID);
                    if (k != null)
                        odstranit.Add(k);
                }
                foreach (KlicoveSlovoUdalosti k in odstranit)
                {
                    u.KlicoveSlova.Remove(k);
                }
                // Each affected event gets its own copy of ksu, and one that has the keyword
                // already keeps that entry.
                if (!u.KlicoveSlova.Exists(x => x.KSlovo.ID == current.ID))
                    u.KlicoveSlova.Add(new KlicoveSlovoUdalosti() { KSlovo = ksu.KSlovo, HodnotaPravdivosti = ksu.HodnotaPravdivosti });
                // AktualizaceKSlov throws when the event has no keywords left, but that cannot
                // happen here because the event has the keyword current.
                AktualizaceKSlov(u);
            }
        }
    }
}
