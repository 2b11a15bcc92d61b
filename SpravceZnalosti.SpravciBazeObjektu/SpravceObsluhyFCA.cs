using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.FCA;
using SpravceZnalosti.FCA.DataStorage;
using System.IO;
using System.Reflection;
using System.Data;
using System.Xml;
using FCACOM;
using System.Runtime.InteropServices;
using SpravceZnalosti.Uloziste;

namespace SpravceZnalosti.SpravciBazeObjektu
{
    /// <summary>
    /// Třída pro obsluhu jádra FCA (reziduovaný svaz a jeho zpracování)
    /// </summary>
    public class SpravceObsluhyFCA : IDisposable
    {
        /// <summary>
        /// Holds the exchange directory last prepared by InitFCACOM or ObnovSvaz.
        /// </summary>
        private string m_CestaEx;

        // Konstatny pro získání indexu určitého sloupce zdroje dat
        private const string STR_TableName = "TableName";
        private const string STR_DBConfig = "DBConfig";
        private const string STR_ConnectionString = "ConnectionString";
        private const string STR_Objects = "Objects";
        private const string STR_Attributes = "Attributes";
        private const string STR_Associations = "Associations";
        private const string STR_FieldName = "FieldName";
        private const string STR_ObjectFieldName = "ObjectFieldName";
        private const string STR_AttributeFieldName = "AttributeFieldName";
        private const string STR_TruthValueFieldName = "TruthValueFieldName";
        private const string STR_Configxml = "config.xml";
        private const string STR_SubDirVymena = "vymeny";

        // Reziduovaný svaz jako objekt v COM
        private FCACOM.CFCAforInflexFacade m_COMLattice;

        /// <summary>
        /// Reziduovaný svaz obsluhy FCA
        /// </summary>
        public SpravceZnalosti.FCA.ReziduovanySvaz RSvaz { get; private set; }

        /// <summary>
        /// Kontext pro FCA
        /// </summary>
        private SpravceZnalosti.FCA.FCAKontext KontextFCA { get; set; }
         

        /// <summary>
        /// Konstruktor - vytvoří prázdný reziduovaný svaz a reference na COM objekt s FCA (Lattice)
        /// </summary>
        public SpravceObsluhyFCA()
        {
            // Depends on SpravceAplikace.SprPHodnot being initialised first, otherwise this
            // throws.
            RSvaz = new ReziduovanySvaz(SpravceAplikace.SprPHodnot.SeznamPravdivosti);
            m_COMLattice = new CFCAforInflexFacadeClass();

        }


        #region IDisposable Members

        /// <summary>
        /// Implementace rozhraní IDisposable - uvolnění COM objektu
        /// </summary>
        public void Dispose()
        {
            // Releases the COM object (the stand-in outside Windows is a plain object) and drops the reference.
            if (m_COMLattice != null && Marshal.IsComObject(m_COMLattice)) Marshal.ReleaseComObject(m_COMLattice);
            m_COMLattice = null ;            
        }

        #endregion


        /// <summary>
        /// Metoda vyexportuje aktuální kontext do databáze FCA DB
        /// </summary>
        /// <param name="cesta">Cesta a soubor databáze</param>
        /// <returns>Logická hodnota o úspěšnosti uložení</returns>
        public bool ExportToFCADB(string cesta)
        {
            bool toRet = false;
            // The manager is disposed in finally, so the database handle is released even when
            // table creation or filling throws.
            DataManagerFCA uloz = new DataManagerFCA(cesta);
            try
            {
                KontextFCA = FCAKontext.GenerujKontext(SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov, 
                                                       SpravceAplikace.SprUdalosti.SeznamUdalosti, 
                                                       RSvaz);
                // The array is read as table name followed by its key columns: objects (table,
                // ID), attributes (table, ID), relations (table, object ID, attribute ID, truth
                // value ID).
                if (!uloz.CreateTables(new string[] {
                    SpravceAplikace.cTblNameObj, SpravceAplikace.cColNameObjID, 
                    SpravceAplikace.cTblNameAtr, SpravceAplikace.cColNameAtrID, 
                    SpravceAplikace.cTblNameRel, SpravceAplikace.cColNameRelObjID, SpravceAplikace.cColNameRelAtrID, 
                    SpravceAplikace.cColNameRelPHID })) throw new Exception("Chyba vytvoření tabulek pro předání Kontextu");
                // The return value reflects only whether filling succeeded; a failure in creating
                // tables surfaces as an exception instead.
                toRet = uloz.NaplnitZKontextu(KontextFCA, SpravceAplikace.cTblNameObj, SpravceAplikace.cTblNameAtr, SpravceAplikace.cTblNameRel);
            }
            finally 
            { 
                uloz.Dispose(); 
            }            
            return toRet;
        }

        /// <summary>
        /// Metoda vytvoří XML soubor pro inicializaci kómponenty v COM objektu
        /// </summary>
        /// <param name="connectionstring">Řetěžec pro připojení databáze</param>
        /// <returns>Textový řetězec XML definice</returns>
        private string CreateXMLInicializationFile(string connectionstring)
        {
            StringBuilder builder = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = Encoding.UTF8;
            settings.OmitXmlDeclaration = true;
            using (XmlWriter doc = XmlWriter.Create(builder, settings))
            {
                // The declaration is written by hand with WriteRaw because OmitXmlDeclaration is
                // set; WriteStartDocument then emits nothing of its own.
                doc.WriteStartDocument();
                doc.WriteRaw( "<?xml version=\"1.0\" encoding=\"utf-8\"?> " );
                // The element names must match what the COM component expects in its DBConfig
                // definition.
                doc.WriteStartElement( STR_DBConfig );
                doc.WriteElementString( STR_ConnectionString, connectionstring );
                doc.WriteStartElement( STR_Objects );
                doc.WriteElementString( STR_TableName, SpravceAplikace.cTblNameObj);
                doc.WriteElementString( STR_FieldName, SpravceAplikace.cColNameObjID);
                doc.WriteEndElement();
                doc.WriteStartElement( STR_Attributes );
                doc.WriteElementString( STR_TableName, SpravceAplikace.cTblNameAtr);
                doc.WriteElementString( STR_FieldName, SpravceAplikace.cColNameAtrID);
                doc.WriteEndElement();
                doc.WriteStartElement( STR_Associations );
                doc.WriteElementString( STR_TableName, SpravceAplikace.cTblNameRel);
                doc.WriteElementString(STR_ObjectFieldName, SpravceAplikace.cColNameRelObjID);
                doc.WriteElementString(STR_AttributeFieldName, SpravceAplikace.cColNameRelAtrID);
                doc.WriteElementString(STR_TruthValueFieldName, SpravceAplikace.cColNameRelPHID);
                doc.WriteEndElement();
                doc.WriteEndElement();
                doc.WriteEndDocument();
                doc.Flush();
            }
            return builder.ToString();
        }

        /// <summary>
        /// Metoda nastaví reziduovaný svaz v COM objektu
        /// </summary>
        /// <param name="xmlLattice">XML definice svazu</param>
        private void AssignRLattice(string xmlLattice)
        {
            string error;
            // The COM call reports failure through the error string; any value other than "OK" is
            // treated as an error.
            m_COMLattice.SetResiduatedLatticeXML(xmlLattice, out error);
            if (error != "OK") throw new DataException(string.Format("Chyba inicializace reziduovaného svazu v COM:\n{0}",error)); 
        }

        /// <summary>
        /// Metoda inicializuje reziduovaný svaz do COM komponenty pro vyhledávání ve Sw FCA (Lattice)
        /// </summary>
        /// <returns>Logická hodnota o úspěchu inicializace svazu v COM objektu</returns>
        public bool InitFCACOM()
        {            
            // Musím mít nějaké jádro pro navigaci
            if (SpravceAplikace.SprUdalosti.SeznamUdalosti.Count == 0) return true;

            // The exchange data lives in a "vymeny" subfolder next to the entry executable; it is
            // created on demand.
            string cestaVymeny = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), STR_SubDirVymena);
            if (!Directory.Exists(cestaVymeny))
            {
                Directory.CreateDirectory(cestaVymeny);
            }
            m_CestaEx = cestaVymeny;
                        
            DataManagerFCA uloz = new DataManagerFCA(cestaVymeny);
            bool toRet = false;
            try
            {
                KontextFCA = FCAKontext.GenerujKontext(SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov, SpravceAplikace.SprUdalosti.SeznamUdalosti, RSvaz);
                if (!uloz.CreateTables(new string[] { 
                    SpravceAplikace.cTblNameObj, SpravceAplikace.cColNameObjID, 
                    SpravceAplikace.cTblNameAtr, SpravceAplikace.cColNameAtrID, 
                    SpravceAplikace.cTblNameRel, SpravceAplikace.cColNameRelObjID, SpravceAplikace.cColNameRelAtrID , 
                    SpravceAplikace.cColNameRelPHID })) throw new Exception("Chyba vytvoření tabulek pro předání Kontextu");
                toRet = uloz.NaplnitZKontextu(KontextFCA, SpravceAplikace.cTblNameObj, SpravceAplikace.cTblNameAtr, SpravceAplikace.cTblNameRel);
                // An incomplete exchange database is not handed to COM.
                if (!toRet) return false;
                // The connection string of the freshly filled exchange database is embedded in the
                // configuration passed to COM.
                string xml = CreateXMLInicializationFile(uloz.OleDBConnection);
                // Vytvoření konfiguračního souboru pro COM
                using (StreamWriter sw = new StreamWriter(cestaVymeny + Path.DirectorySeparatorChar + STR_Configxml))
                {
                    sw.Write(xml);
                    
                }
                // Vytvoření reziduovaného svazu v COM
                string erm = "";                
                // With no truth values an empty definition is passed, leaving the COM component to
                // report whether it accepts it.
                if (RSvaz != null && RSvaz.SeznamPHodnot.Count > 0) AssignRLattice(RSvaz.GetXmlPresentation().ToString());
                else AssignRLattice(string.Empty);
                
                // Nastavení zdroje dat pro COM
                m_COMLattice.SetDbSource(xml, ref erm);
                if (erm != "OK") 
                {
                    throw new DataException(string.Format("Chyba nastavení zdroje dat pro COM objekt \n{0}", erm));
                }
            }
            finally
            {
                uloz.Dispose();
            }            
            // Returns the result of NaplnitZKontextu when no exception is thrown.
            return toRet;

        }

        /// <summary>
        /// Metoda pro znovuvytvoření reziduovaného svazu po změnách v kótextu nebo událostech
        /// Tato metoda vytvoří všechny soubory kontextu, továrny svazu a znovu nastaví
        /// svaz v COM komponentě.
        /// </summary>
        /// <returns>Návratová hodota udávající úsěšnost znovuvytvoření reziduovaného svazu v COM objektu a uložení kontextu</returns>
        /// <remarks>Pouze pokud jsou nějaké události k vyhledávání</remarks>
        public bool ObnovSvaz()
        {
            // Musím mít nějaké jádro pro navigaci
            if (SpravceAplikace.SprUdalosti.SeznamUdalosti.Count == 0) return true;

            string cestaVymeny = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), STR_SubDirVymena);
            if (!Directory.Exists(cestaVymeny))
            {
                Directory.CreateDirectory(cestaVymeny);
            }
            m_CestaEx = cestaVymeny;

            DataManagerFCA uloz = new DataManagerFCA(cestaVymeny);
            bool toRet = false;
            try
            {
                KontextFCA = FCAKontext.GenerujKontext(SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov, SpravceAplikace.SprUdalosti.SeznamUdalosti, RSvaz);
                if (!uloz.CreateTables(new string[] { 
                    SpravceAplikace.cTblNameObj, SpravceAplikace.cColNameObjID, 
                    SpravceAplikace.cTblNameAtr, SpravceAplikace.cColNameAtrID, 
                    SpravceAplikace.cTblNameRel, SpravceAplikace.cColNameRelObjID, SpravceAplikace.cColNameRelAtrID , 
                    SpravceAplikace.cColNameRelPHID })) throw new Exception("Chyba vytvoření tabulek pro předání Kontextu");
                toRet = uloz.NaplnitZKontextu(KontextFCA, SpravceAplikace.cTblNameObj, SpravceAplikace.cTblNameAtr, SpravceAplikace.cTblNameRel);
                if (!toRet) return false;
                string xml = CreateXMLInicializationFile(uloz.OleDBConnection);
                // Vytvoření konfiguračního souboru pro COM
                using (StreamWriter sw = new StreamWriter(cestaVymeny + Path.DirectorySeparatorChar + STR_Configxml))
                {
                    sw.Write(xml);
                }
                // Vytvoření reziduovaného svazu v COM
                string erm = "";
                if (RSvaz != null && RSvaz.SeznamPHodnot.Count > 0) AssignRLattice(RSvaz.GetXmlPresentation().ToString());                
                else AssignRLattice(string.Empty);
                
                // Nastavení zdroje dat pro COM
                m_COMLattice.SetDbSource(xml, ref erm);
                if (erm != "OK")
                {
                    throw new DataException(string.Format("Chyba při znovunačtení kontextu v COM objektu \n{0}", erm));
                }
            }
            finally
            {
                uloz.Dispose();
            }
            return toRet;

        }

        /// <summary>
        /// Metoda pro navigaci v reziduovaném svazu pro zadanou sadu klíčových slov
        /// </summary>
        /// <param name="ksu">Seznam klíčových slov (atributů)</param>
        /// <param name="ksut">Seznam pravdivostních hodnot</param>
        /// <param name="udalosti">Out parametr vrací seznam příslušných událostí (objektů) - ke dle uzávěru</param>
        /// <param name="vraceno">Out parametr vrací řetěžec s očísovanými atributy - objekty vráceného uzávěru</param>
        /// <param name="pouzitaKS">Out parametr vrací seznam klíčových slov použitých v aktuálním uzávěru</param>
        /// <returns>Logická hodnota o počtu nalezených událostí</returns>
        public bool NavigujPodleKS(List<KlicoveSlovo> ksu, List<Pravdivost> ksut, out List<Udalost> udalosti, out string vraceno, out List<KlicoveSlovo> pouzitaKS)
        {
            int oVypocet;
            string oA;
            string oL;
            string oLq;
            string oAt;
            string oAmt;
            string oK;
            string oAq;
            string oNq;
            string oM;
            string oC;
            string oS;
            string oLF;
            string ret;

            StringBuilder sbrA = new StringBuilder();
            StringBuilder sbrAF = new StringBuilder();
            // IDs are joined with trailing commas and closed by "-1" as a terminator; for IDs 3
            // and 7 the string is "3,7,-1".
            ksu.ForEach(ksx => sbrA.Append(string.Format("{0},",ksx.ID)));
            // Truth values are listed in the same order as keywords, so ksut must match ksu
            // element by element.
            ksut.ForEach(ksx => sbrAF.Append(string.Format("{0},", ksx.ID)));

            // Outputs are set before the COM call so they have defined values if it throws.
            udalosti = null;
            vraceno = string.Empty;


            m_COMLattice.GetConceptAextFuzzy(sbrA.ToString() + "-1", sbrAF.ToString() + "-1", out oVypocet, out oA, out oL,
              out oLq, out oAt, out oAmt, out oK, out oAq,
              out oNq, out oM, out oC,
              out oS, out oLF, out ret);

            if (ret != "OK")
            {
                throw new Exception(string.Format("Chyba při uzávěru přes atributy:\n{0}", ret));
            }

            Dictionary<int, object> udID =  new Dictionary<int, object>();
            // oLq is a comma-separated list of event IDs; negative entries such as the -1
            // terminator are skipped.
            string[] objIdList = oLq.Split(',');
            // Convert.ToInt32 throws on a non-numeric entry, and Add throws if the same ID appears
            // twice.
            Array.ForEach(objIdList, x => { if(Convert.ToInt32(x) >= 0) {udID.Add(Convert.ToInt32(x), null); } });
            // Events are kept in the order of SeznamUdalosti, not the order returned by COM.
            List<Udalost> orig = SpravceAplikace.SprUdalosti.SeznamUdalosti.Where(u => udID.ContainsKey(u.ID)).ToList();
            Dictionary<string, KlicoveSlovo> dicIksX = new Dictionary<string, KlicoveSlovo>();
            List<KlicoveSlovo> lstIksX = new List<KlicoveSlovo>();
            foreach (Udalost ux in orig)
            {
                foreach (KlicoveSlovoUdalosti itm in ux.GetKSlovaList())
                {
                    // Keywords are deduplicated by name, so two keyword objects with the same
                    // Nazev count once.
                    if (!dicIksX.ContainsKey(itm.KSlovo.Nazev))
                    {
                        dicIksX.Add(itm.KSlovo.Nazev, itm.KSlovo);
                        // Keywords already in the query are left out, so pouzitaKS holds only
                        // related keywords found in the matched events.
                        if (!ksu.Exists(x => x.Nazev == itm.KSlovo.Nazev)) lstIksX.Add(itm.KSlovo);
                    }                     
                }
            }

            pouzitaKS = lstIksX;
            vraceno = oLq;
            udalosti = orig;
            // Always returns true; an empty result is signalled by an empty event list, not by the
            // return value.
            return true;
        }
    }
}
