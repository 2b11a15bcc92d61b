/*
 * Builds an evenly spaced scale of truth degrees from 0 to 1, records a chain that orders each
 * degree below the next, and writes both into an FCA XML document. The constructor fills the scale
 * from the PočetPHodnot setting, sets the operation type to G, then derives the order. Trideni is
 * not rebuilt by GenerujHodnoty, so CreateOrderForTV has to run after it whenever the scale
 * changes. GetXmlPresentation reads the degree list, the order and the operation type, and returns
 * the XML in a StringBuilder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DenikUdalosti.FCA.Properties;
using System.Xml;

namespace DenikUdalosti.FCA {

    /// <summary>
    /// G and L appear under their own letters in the XML ops attribute, while M is written as P.
    /// </summary>
    public enum RSOperaceEnum { G, L, M}

    // obsahuje Descriptor - souhrn pravdivostních hodnot a definici reziduovaného svazu
    public class ReziduovanySvaz {

        RSOperaceEnum _typOperace;
        int _pocetHodnot;
        List<PravdivostniHodnota> _seznamPHodnot ;

        /// <summary>
        /// Ordering pairs that CreateOrderForTV rebuilds from the current SeznamPHodnot; being a
        /// public field, other code can also edit it directly.
        /// </summary>
        public List<PoradiPH> Trideni;

        public ReziduovanySvaz()
        {
            // Both lists must exist before GenerujHodnoty and CreateOrderForTV run, since those
            // methods clear and fill the lists but never create them.
            SeznamPHodnot = new List<PravdivostniHodnota>();
            Trideni = new List<PoradiPH>();
            // With the setting's default of 11, this yields the degrees 0, 0.1, ..., 1 with IDs 1
            // to 11.
            GenerujHodnoty(Settings.Default.PočetPHodnot);
            TypOperace = RSOperaceEnum.G;
            CreateOrderForTV();
        }

        public RSOperaceEnum TypOperace { get { return _typOperace; } set { _typOperace = value; } }

        /// <summary>
        /// Only records the count passed to GenerujHodnoty; setting it directly does not regenerate
        /// the degrees.
        /// </summary>
        public int PocetHodnot { get { return _pocetHodnot; } set { _pocetHodnot = value; }  }

        public List<PravdivostniHodnota> SeznamPHodnot { get { return _seznamPHodnot; } set { _seznamPHodnot = value;  } }

        // vygeneruje a přiřadí do _seznamPHodnot stejně velké hodnoty v intervalu od 0 do 1 (včetně obou krajních hodnot !!) 
        // pokud pocet hodnot je 3, pak se přiřadí tři hodnoty v následujícíh rozmezí 0, 0.5 , 1, u 11 hodnot je rozdíl 0.1
        public void GenerujHodnoty( int pocet)
        {
            // At least two degrees are needed because 0 and 1 are always added as the two ends.
            if (pocet <= 1) throw new ArgumentException("Počet pravdivostních hodnot musí být větší než 1");
            PocetHodnot = pocet;
            SeznamPHodnot.Clear();
            // From here on, pocet counts steps rather than degrees: 11 degrees give 10 steps.
            pocet--;
            PravdivostniHodnota pvh = null;

            int iId = 1;
            double nejvetsi = 1.0;
            // The step is rounded to four decimals, so 3 degrees give 0.5 and 7 degrees give
            // 0.1667.
            double krok = Math.Round(nejvetsi / pocet, 4);
            double cislo = 0D;

            pvh = new PravdivostniHodnota();
            pvh.Hodnota = 0D;
            pvh.ID = iId++;
            SeznamPHodnot.Add(pvh);

            // The loop adds only the pocet-1 interior degrees, each being the previous value plus
            // the step; with 3 degrees it runs once and adds 0.5.
            for (int i = 1; i < pocet; i++) { 
                cislo = cislo + krok;
                pvh = new PravdivostniHodnota();
                pvh.Hodnota = cislo;
                pvh.ID = iId++;
                SeznamPHodnot.Add(pvh);
            }

            // The top degree is set to exactly 1 rather than summed. With 7 degrees the last
            // summed value is 0.8335, and 1 follows it. IDs rise in value order.
            pvh = new PravdivostniHodnota();
            pvh.Hodnota = nejvetsi;
            pvh.ID = iId++;
            SeznamPHodnot.Add(pvh);

        }

        /// <summary>
        /// Returns the StringBuilder that holds the finished XML, not a string.
        /// </summary>
        public StringBuilder GetXmlPresentation()
        {
            StringBuilder output = new StringBuilder();

            XmlWriterSettings wrsettings = new XmlWriterSettings();
            wrsettings.Indent = true;
            wrsettings.Encoding = Encoding.UTF8;
            // The writer's own declaration is turned off, and the raw text written below supplies
            // one that names utf-8.
            wrsettings.OmitXmlDeclaration = true;

            using (XmlWriter writer = XmlWriter.Create(output, wrsettings))
            {
                writer.WriteStartDocument();
                writer.WriteRaw("<?xml version=\"1.0\" encoding=\"utf-8\""  + "?> ");
                writer.WriteStartElement("FCA");
                writer.WriteAttributeString("version", "1.0");
                
                writer.WriteStartElement("TruthDegrees");
                writer.WriteAttributeString("name", "RLUdalosti");
                // The count is the list's current size, not PocetHodnot.
                writer.WriteAttributeString("count", XmlConvert.ToString(SeznamPHodnot.Count));
                // An operation value outside the three named members produces an empty ops
                // attribute.
                string ops = TypOperace == RSOperaceEnum.L ? "L" : TypOperace == RSOperaceEnum.G ? "G" : TypOperace == RSOperaceEnum.M ? "P" : "";
                writer.WriteAttributeString("ops", ops);
                
                writer.WriteElementString("Comment", string.Empty);
                // neměnit tento typ  - protože právě UInt32 nelze generovat z double a nelze to pak nanačíst !!!!
                writer.WriteElementString("TypeValues", typeof( double ).ToString());
                
                // Degrees are written in list order, so the IDs appear in the order GenerujHodnoty
                // assigned them.
                writer.WriteStartElement("Degrees");
                foreach(PravdivostniHodnota ph in SeznamPHodnot)
                {
                    writer.WriteStartElement("Degree");
                    writer.WriteAttributeString("id", XmlConvert.ToString(ph.ID));
                    // Written with a decimal point whatever the machine's culture, so the FCA
                    // library can read it as a double.
                    writer.WriteElementString("Label", ph.Hodnota.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                // Copies Trideni as it stands; unless CreateOrderForTV ran after the last
                // GenerujHodnoty, these pairs can name IDs from an earlier scale.
                writer.WriteStartElement("Orders");
                foreach(PoradiPH p in Trideni)
                {
                    writer.WriteStartElement("Order");
                    writer.WriteAttributeString("lessDegreeId", XmlConvert.ToString(p.LessDegreeID));
                    writer.WriteAttributeString("greaterDegreeId", XmlConvert.ToString(p.GreaterDegreeID));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                // Mults and Ress are written as empty elements.
                writer.WriteStartElement("Mults");
                writer.WriteEndElement();

                writer.WriteStartElement("Ress");
                writer.WriteEndElement();

                // The first call closes TruthDegrees and the second closes the FCA root.
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();

            }

            // The using block has disposed the writer by this point, so the StringBuilder holds
            // the complete text.
            return output;
        }

        /// <summary>
        /// Pairs each degree with the next one in list order, so n degrees yield n-1 pairs: IDs 1,
        /// 2, 3 give (1,2) and (2,3).
        /// </summary>
        public void CreateOrderForTV()
        {
            // Because SeznamPHodnot can be replaced through its setter, a null or empty list only
            // clears the order.
            if (SeznamPHodnot != null && SeznamPHodnot.Count > 0)
            {
                Trideni.Clear();
                // Stopping at Count - 1 keeps i + 1 inside the list, so a single degree produces
                // no pairs.
                for (int i = 0; i < SeznamPHodnot.Count - 1; i++)
                {
                    Trideni.Add(
                        new PoradiPH() { LessDegreeID = SeznamPHodnot[i].ID, GreaterDegreeID = SeznamPHodnot[i + 1].ID }
                        );
                }
            }
            else
            {
                Trideni.Clear();
            }

        }
    }
}
