using System;
using System.Collections.Generic;
using System.Linq;
using SpravceZnalosti.BaseObjects;

namespace SpravceZnalosti.FCA {
    /// <summary>
    /// Třída reprezentující FCA kontext
    /// </summary>
    public class FCAKontext {
        /// <summary>
        /// Základní konstruktor objektu FCAKontext
        /// </summary>
        public FCAKontext() {
            this.SeznamAtributu = new List<FCAAtribut>();
            this.SeznamObjektu = new List<FCAObjekt>();
            this.SeznamRelaci = new List<FCARelace>();
        }
        /// <summary>
        /// Vrací seznam objektů v kontextu
        /// </summary>
        public List<FCAObjekt> SeznamObjektu{
            get;
            private set;
        }
        /// <summary>
        /// Vrací seznam atributů v kontextu
        /// </summary>
        public List<FCAAtribut> SeznamAtributu{
            get;
            private set;
        }
        /// <summary>
        /// Vrací seznam relací v kontextu
        /// </summary>
        public List<FCARelace> SeznamRelaci{
            get;
            private set;
        }

        /// <summary>
        /// Metoda generuje kontext ze zadanýčh klíčových slov, událostí a reziduovaného svazu
        /// </summary>
        /// <param name="slova">List klíčových slov</param>
        /// <param name="udl">List událostí</param>
        /// <param name="rsvaz">Reziduovaný svaz</param>
        /// <returns>Kontext FCA</returns>
        public static FCAKontext GenerujKontext(List<KlicoveSlovo> slova, List<Udalost> udl, ReziduovanySvaz rsvaz){
            // Only the event list and the lattice are checked; a null slova throws
            // NullReferenceException at the ForEach below.
            if (udl == null) {
                throw new Exception("Není předán seznam událostí pro generování kontextu");
            }
            if (udl.Count <= 0) {
                throw new Exception("Seznam událostí pro generování kontextu je prázdný");
            }

            if (rsvaz == null) {
                throw new Exception("Není přiřazen reziduovaný svaz");
            }

            FCAKontext ctx = new FCAKontext();
            // Relation IDs start at 1 and increase across all events in visiting order.
            int rID = 1;
            //Fce naplnující kontext atributy
            slova.ForEach(item => ctx.SeznamAtributu.Add(new FCAAtribut() { ID = item.ID }));

            FCAObjekt o = null;
            // Events with duplicate IDs each produce their own object, so the object list can
            // contain repeated IDs.
            foreach (Udalost u in udl) {
                o = new FCAObjekt() { ID = u.ID };
                ctx.SeznamObjektu.Add(o);

                foreach (KlicoveSlovoUdalosti ks in u.KlicoveSlova) {
                    //Načtení jednotlivých prutalých dvojic události
                    ctx.SeznamRelaci.Add(new FCARelace() { ID = rID++, Objekt = o, Atribut = ctx.SeznamAtributu.Find(ax => ax.ID == ks.KSlovo.ID),PHodnota= rsvaz.SeznamPHodnot.Find(ri=>ri.ID==ks.HodnotaPravdivosti.ID)});
                }
            }

            return ctx;
        }
    }
}
