using System;
using System.Collections.Generic;
using System.Linq;

namespace DenikUdalosti.FCA {
    // Jeden Formální kontext
    // snaživý klient by mě asi mohl sejmout - ale to je celkem problém samotné konretní aplikace, která na to musí myslet.....
    public class FCAKontext {

        public List<FCAObjekt> SeznamObjektu { get; private set; }
        public List<FCAAtribut> SeznamAtributu { get; private set; }
        public List<FCARelace> SeznamRelaci { get; private set; }

        public FCAKontext()
        {
            SeznamAtributu = new List<FCAAtribut>();
            SeznamObjektu = new List<FCAObjekt>();
            SeznamRelaci = new List<FCARelace>();
        }

        /// <summary>
        /// Throws on a null or empty event list or a missing lattice; the degree IDs stored on
        /// keywords must come from the rsvaz scale to resolve.
        /// </summary>
        public static FCAKontext GenerujKontext( List<BaseObjects.Udalost> udl, ReziduovanySvaz rsvaz )
        {
            if (udl == null) throw new Exception("Není předán seznam událostí pro generování kontextu");
            if (udl.Count == 0) throw new Exception("Seznam událostí pro generování kontextu je prázdný");
            if (rsvaz == null) throw new Exception("Není přiřazen reziduovaný svaz");

            FCAKontext ctx = new FCAKontext();

            // unikátní seznam atributů
            var seznAtr = udl.SelectMany(u => u.KlicoveSlova).Select(k => k.KSlovo.ID).Distinct();
            // Counter for relation IDs; it runs on over all events so every
            // relation gets its own ID.
            int rID = 1;
            foreach (int iAtr in seznAtr)
            {
                ctx.SeznamAtributu.Add(new FCAAtribut() { ID = iAtr });
            }

            FCAObjekt o = null;

            foreach ( BaseObjects.Udalost u in udl)
            {
                    // One object per event; a duplicate event ID in the input yields two objects
                    // with the same ID.
                    o = new FCAObjekt() { ID = u.ID };
                ctx.SeznamObjektu.Add( o );
                foreach(BaseObjects.KlicoveSlovoUdalosti ks in u.KlicoveSlova)
                {
                    ctx.SeznamRelaci.Add(
                        new FCARelace()
                        {
                            ID = rID++,
                            Objekt = o,
                            Atribut = ctx.SeznamAtributu.Find(ax => ax.ID == ks.KSlovo.ID),
                            PHodnota = rsvaz.SeznamPHodnot.Find(ri => ri.ID == ks.IDPravdivosti)
                        }
                        );
                }
            }
            return ctx;
        }
    }
}
