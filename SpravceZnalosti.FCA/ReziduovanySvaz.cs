using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using SpravceZnalosti.BaseObjects;

namespace SpravceZnalosti.FCA {
    /// <summary>
    /// Each member maps to an "ops" code in GetXmlPresentation: G to "G", L to "L", and M to "P".
    /// </summary>
    public enum RSOperaceEnum { G, L, M };

    /// <summary>
    /// Třída reprezentující Reziduovaný svaz pro FCA.
    /// </summary>
    public class ReziduovanySvaz {
        #region Konstruktor

        /// <summary>
        /// Vytvoří nový reziduovaný svaz.
        /// </summary>
        /// <param name="hodnoty">seznam pravdivostních hodnot</param>
        public ReziduovanySvaz(List<Pravdivost> hodnoty) {
            // Both lists must exist before NaplnFCAPravdivosti and CreateOrderForTV run, since
            // those methods clear and fill them.
            this.SeznamPHodnot = new List<PravdivostniHodnota>();
            this.Trideni = new List<PoradiPH>();
            NaplnFCAPravdivosti(hodnoty);
            // The operation is set after filling, so the default G holds regardless of the input
            // values.
            this.TypOperace = RSOperaceEnum.G;
            // The order is built from the list order, so the input values are assumed to arrive
            // from lowest to highest.
            CreateOrderForTV();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Operace reziduovaného svazu
        /// Výchozí je G
        /// </summary>
        public RSOperaceEnum TypOperace {
            get;
            set;
        }

        /// <summary>
        /// Vrací počet pravdivostních hodnot resid. svazu
        /// </summary>
        public int PocetHodnot {
            get {
                return this.SeznamPHodnot.Count;
            }
        }

        /// <summary>
        /// Vrací nebo nastavuje kolekci FCA pravdivostních hodnot
        /// </summary>
        public List<PravdivostniHodnota> SeznamPHodnot {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Naplní seznam FCA pravdivostních hodnot ze zadaných pravdivostí
        /// </summary>
        /// <param name="pravdivosti">List pravdivostních hodnot</param>
        public void NaplnFCAPravdivosti(List<Pravdivost> pravdivosti) {

            // Only the list itself is checked; an empty list is accepted and leaves no values and,
            // after CreateOrderForTV, no order pairs.
            if (pravdivosti == null) {
                throw new ArgumentNullException("Seznam pravdivostních hodnot je prázdný");
            }

            // Refilling replaces any earlier values; Trideni is not rebuilt here, so
            // CreateOrderForTV must be called again afterwards.
            this.SeznamPHodnot.Clear();
            PravdivostniHodnota p = null;

            foreach (Pravdivost pr in pravdivosti) {
                p = new PravdivostniHodnota();
                p.Hodnota = pr.PravdivostniHodnota;
                p.ID = pr.ID;
                this.SeznamPHodnot.Add(p);
            }
        }

        /// <summary>
        /// Metoda generuje hodnoty rovnoměrně rozmístěné na intervalu <0,1>
        /// </summary>
        /// <param name="pocet">Počet pravdivostních hodnot</param>
        public void GenerujHodnoty(int pocet) {
            // At least two values are needed because 0 and 1 are always emitted as the two ends.
            if (pocet <= 1) {
                throw new ArgumentException("Počet pravdivostních hodnot musí být větší než 1");
            }

            this.SeznamPHodnot.Clear();
            // From here pocet counts the gaps rather than the values, so the scale has pocet + 1
            // points.
            pocet -= 1;
            int id = 1;
            double max = 1;
            // The step is rounded to four places, for example 1/3 becomes 0.3333 for four values.
            double interval = Math.Round((max / pocet), 4);
            double hodnota = 0;
            PravdivostniHodnota p = null;

            p = new PravdivostniHodnota();
            p.Hodnota = 0;
            p.ID = id++;
            this.SeznamPHodnot.Add(p);
            // Only the inner points are accumulated from the rounded step, for example 0, 0.3333,
            // 0.6666, 1 for four values; the last point is then set to exactly 1 so rounding never
            // leaves the top short.
            for (int i = 1; i < pocet; i++) {
                hodnota += interval;
                p = new PravdivostniHodnota();
                p.Hodnota = hodnota;
                // IDs run from 1 upward in ascending value order, which is the order
                // CreateOrderForTV relies on.
                p.ID = id++;
                this.SeznamPHodnot.Add(p);
            }
            p = new PravdivostniHodnota();
            p.Hodnota = max;
            p.ID = id++;
            // Like NaplnFCAPravdivosti, this leaves Trideni unchanged, so CreateOrderForTV must
            // follow for the Orders section to match.
            this.SeznamPHodnot.Add(p);
        }

        /// <summary>
        /// Generuje XML soubor reprezentující Reziduovaný svaz do formátu požadovaném pro knihovnu FCA4J
        /// </summary>
        /// <returns>Dokument reprezentující rez. svaz ve formátu FCA4J</returns>
        public StringBuilder GetXmlPresentation() {
            var sb = new StringBuilder();
            var settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = Encoding.UTF8;
            // The declaration is suppressed here and written by hand below, so that a
            // StringBuilder target still gets an utf-8 declaration instead of the writer's own.
            settings.OmitXmlDeclaration = true;
            using (XmlWriter writer = XmlWriter.Create(sb, settings)) {
                writer.WriteStartDocument();
                // This must come before the first element; raw text after the root would make the
                // output invalid.
                writer.WriteRaw("<?xml version=\"1.0\" encoding=\"utf-8\"?> ");
                writer.WriteStartElement("FCA");//Start FCA
                writer.WriteAttributeString("version", "1.0");
                writer.WriteStartElement("TruthDegrees");//Start TruthDegrees
                writer.WriteAttributeString("name", "RLUdalosti");
                // The count equals the number of Degree elements written below.
                writer.WriteAttributeString("count", XmlConvert.ToString(this.SeznamPHodnot.Count));

                string ops;
                if (this.TypOperace == RSOperaceEnum.L) {
                    ops = "L";
                }
                else if(this.TypOperace == RSOperaceEnum.G){
                    ops = "G";
                }
                else if (this.TypOperace == RSOperaceEnum.M) {
                    // M is exported as "P", not "M".
                    ops = "P";
                }
                else{
                    ops = "";
                }
                writer.WriteAttributeString("ops", ops);
                writer.WriteElementString("Comment", string.Empty);
                writer.WriteElementString("TypeValues", typeof(double).ToString());
                //Pravdivostní hodnoty
                writer.WriteStartElement("Degrees");//Start Degrees
                foreach (PravdivostniHodnota p in this.SeznamPHodnot) {
                    writer.WriteStartElement("Degree");//Start Degree
                    writer.WriteAttributeString("id", XmlConvert.ToString(p.ID));
                    // The label is written with a decimal point whatever the system's culture
                    // (0.5, not "0,5"), so the FCA library can read it as a double.
                    writer.WriteElementString("Label", p.Hodnota.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();                //End Degree
                }
                writer.WriteEndElement();//End Degrees

                //Seznamování prav.hodnot
                writer.WriteStartElement("Orders");//Start Orders
                // Each pair links neighbouring values, so n values give n - 1 Order elements and a
                // chain from the first value to the last.
                foreach (PoradiPH p in this.Trideni) {
                    writer.WriteStartElement("Order");//Start Order
                    writer.WriteAttributeString("lessDegreeId", XmlConvert.ToString(p.LessDegreeID));
                    writer.WriteAttributeString("greaterDegreeId", XmlConvert.ToString(p.GreaterDegreeID));
                    writer.WriteEndElement();//End Order
                }
                writer.WriteEndElement();//End Orders
                // Mults and Ress are always written empty.
                writer.WriteStartElement("Mults");//Start Mults
                writer.WriteEndElement();//End Mults
                writer.WriteStartElement("Ress");//Start Ress
                writer.WriteEndElement();//End Ress
                writer.WriteEndElement();//End TruthDegrees
                writer.WriteEndElement();//End FCA
                writer.WriteEndDocument();
                writer.Flush();
            }
            return sb;

        }

        public void CreateOrderForTV() {
            // The pairs follow list position, not Hodnota, so the chain is only ascending if
            // SeznamPHodnot is in ascending order.
            if (this.SeznamPHodnot != null && this.SeznamPHodnot.Count > 0) {
                this.Trideni.Clear();
                for (int i = 0; i < this.SeznamPHodnot.Count - 1; i++) {
                    // For IDs 1, 2, 3 this yields the pairs 1<2 and 2<3.
                    this.Trideni.Add(new PoradiPH() { LessDegreeID = this.SeznamPHodnot[i].ID, GreaterDegreeID = this.SeznamPHodnot[i + 1].ID });
                }
            }
            else
            {
                Trideni.Clear();
            }
        }

        #region Globální proměnné

        /// <summary>
        /// Razení pravdivostních hodnot, pouze pro TV
        /// </summary>
        public List<PoradiPH> Trideni;
        #endregion
    }

    /// <summary>
    /// Třída reprezentující řazení dvou prav. hodnot
    /// </summary>
    public class PoradiPH {
        /// <summary>
        /// ID pravdivostní hodnoty,která je nižší
        /// </summary>
        public int LessDegreeID {
            get;
            set;
        }
        /// <summary>
        /// ID pravdivostní hodnoty, která je vyšší
        /// </summary>
        public int GreaterDegreeID {
            get;
            set;
        }
    }
}
