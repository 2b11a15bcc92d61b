/*
 * Hands the current event journal to an external formal-concept-analysis COM component. The events
 * and the residuated lattice are turned into a formal context, whose objects, attributes and
 * graded relations are written into tables through DataManagerFCA. InitFCACOM then writes an XML
 * description of those tables to config.xml in an exchange directory beside the program. It gives
 * the COM object the lattice XML first and the table description second. ExportToFCADB does only
 * the table part, at a path the caller chooses, and the COM object lives from construction until
 * Dispose releases it.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Data;
using System.IO;
using System.Reflection;

using DenikUdalosti.FCA;
using DenikUdalosti.Uloziste;
using DenikUdalosti.FCA.DataStorage;

using FCACOM;

namespace DenikUdalosti.SpravciBazeObjektu
{
    public class SpravceObsluhyFCA : IDisposable
    {
        #region  deklarace konstant
        private const string STR_TableName = "TableName";
        private const string STR_DBConfig = "DBConfig";
        private const string STR_ConnectionString = "ConnectionString";
        private const string STR_Objects = "Objects";
        private const string STR_Attributes = "Attributes";
        private const string STR_Associations = "Associations";
        private const string STR_FieldName = "FieldName";
        private const string STR_ObjectID = "ObjectID";
        private const string STR_AttributeID = "AttributeID";
        private const string STR_TruthValueID = "TruthValueID";
        private const string STR_ObjectFieldName = "ObjectFieldName";
        private const string STR_AttributeFieldName = "AttributeFieldName";
        private const string STR_TruthValueFieldName = "TruthValueFieldName";
        private const string STR_Configxml = "config.xml";
        private const string STR_SubDirVymena = "vymeny";
        #endregion
        
        #region  deklarace proměnných
        private string m_CestaEx;
        /// <summary>
        /// Starts as the default scale built by ReziduovanySvaz's constructor; the setter is
        /// private, so after construction only the object's own members can change its contents.
        /// </summary>
        private ReziduovanySvaz rLattice = null;
        /// <summary>
        /// Holds the context from the last export or initialization; each of those calls rebuilds
        /// it from the current event list.
        /// </summary>
        private FCAKontext FCAContext = null;
        private FCACOM.CFCAforInflexFacade m_COMLattice = null;
        #endregion
        
        public SpravceObsluhyFCA()
        {
            RSvaz = new ReziduovanySvaz();
            // The COM instance is created at once, so constructing this manager requires the COM
            // component to be available.
            m_COMLattice = new FCACOM.CFCAforInflexFacadeClass();
        }

        public void Dispose()
        {
            // ReleaseComObject is called only on a runtime COM wrapper. Clearing the field makes a
            // repeated Dispose do nothing, but any later InitFCACOM call would then meet a null
            // object.
            if (m_COMLattice != null && System.Runtime.InteropServices.Marshal.IsComObject(m_COMLattice)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_COMLattice);
            m_COMLattice = null;           
        }

        #region  Propery
        public ReziduovanySvaz RSvaz
        {
            get { return rLattice; }
            private set { rLattice = value; }
        }

        private FCAKontext KontextFCA
        {
            get { return FCAContext; }
            set { FCAContext = value; }
        }
        #endregion
        
        public bool ExportToFCADB(string cesta)
        {
            bool ok = false;
            DataManagerFCA dataManFCA = new DataManagerFCA(cesta);
            try
            {
                KontextFCA = FCAKontext.GenerujKontext(SpravceAplikace.SprUdalosti.SeznamUdalosti, RSvaz);
                // The names are passed in groups: the object table and its ID column, the
                // attribute table and its ID column, then the relation table with its object,
                // attribute and truth-degree ID columns. CreateXMLInicializationFile describes the
                // same names to the COM side.
                if (!dataManFCA.CreateTables(new string[] { SpravceAplikace.cTblNameObj, SpravceAplikace.cColNameObjID, SpravceAplikace.cTblNameAtr, SpravceAplikace.cColNameAtrID, SpravceAplikace.cTblNameRel, SpravceAplikace.cColNameRelObjID, SpravceAplikace.cColNameRelAtrID, SpravceAplikace.cColNameRelPHID }))
                    throw new Exception("Chyba vytvoření tabulek pro předání Kontextu");
                // The result is whatever filling the tables reports. A failed CreateTables or an
                // empty event list throws instead, and the finally block still disposes the data
                // manager.
                ok = dataManFCA.NaplnitZKontextu(KontextFCA, SpravceAplikace.cTblNameObj, SpravceAplikace.cTblNameAtr, SpravceAplikace.cTblNameRel);                
            }
            finally
            {
                dataManFCA.Dispose();
            }
            return ok;
        }

        private string CreateXMLInicializationFile(string connectionstring)
        {
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = Encoding.UTF8;
            settings.OmitXmlDeclaration = true;
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                writer.WriteStartDocument();
               // The declaration is written by hand because OmitXmlDeclaration is set, the same
               // way ReziduovanySvaz.GetXmlPresentation does it.
               writer.WriteRaw(@"<?xml version=""1.0"" encoding=""utf-8""?> ");               
               writer.WriteStartElement(STR_DBConfig);
                    // The connection string is embedded as text, so the COM component opens the
                    // same database that DataManagerFCA has just filled.
                    writer.WriteElementString(STR_ConnectionString, connectionstring);
                    writer.WriteStartElement(STR_Objects);
                        writer.WriteElementString(STR_TableName, SpravceAplikace.cTblNameObj);
                        writer.WriteElementString(STR_FieldName, SpravceAplikace.cColNameObjID);
                    writer.WriteEndElement(); // Objects
                    writer.WriteStartElement(STR_Attributes);
                        writer.WriteElementString(STR_TableName, SpravceAplikace.cTblNameAtr);
                        writer.WriteElementString(STR_FieldName, SpravceAplikace.cColNameAtrID);
                    writer.WriteEndElement(); //Attributes
                    writer.WriteStartElement(STR_Associations);
                        writer.WriteElementString(STR_TableName, SpravceAplikace.cTblNameRel);
                        writer.WriteElementString(STR_ObjectFieldName, SpravceAplikace.cColNameRelObjID);
                        writer.WriteElementString(STR_AttributeFieldName, SpravceAplikace.cColNameRelAtrID);
                        writer.WriteElementString(STR_TruthValueFieldName, SpravceAplikace.cColNameRelPHID);
                    writer.WriteEndElement(); // Associations
                writer.WriteEndElement(); // DBConfig;
                writer.WriteEndDocument();
                writer.Flush();
            }

            return sb.ToString();
        }

        private void AssignRLattice(string xmlLattice)
        {
            string errText;
            m_COMLattice.SetResiduatedLatticeXML(xmlLattice, out errText);

            // The COM call reports success only by setting errText to exactly "OK"; any other text
            // is passed on inside a DataException.
            if (errText != "OK")
                throw new DataException("Chyba inicializace reziduovaného svazu v COM:\n" + errText);
        }

        public bool InitFCACOM()
        {
            // The exchange directory sits next to the entry executable and is created on first
            // use.
            string cesta = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), STR_SubDirVymena);
            if (!Directory.Exists(cesta))
            {
                Directory.CreateDirectory(cesta);
            }
            m_CestaEx = cesta;

            DataManagerFCA dataManFCA = new DataManagerFCA(cesta);
            bool ok = false;
            try
            {
                KontextFCA = FCAKontext.GenerujKontext(SpravceAplikace.SprUdalosti.SeznamUdalosti, RSvaz);
                if (!dataManFCA.CreateTables(new string[] { SpravceAplikace.cTblNameObj, SpravceAplikace.cColNameObjID, SpravceAplikace.cTblNameAtr, SpravceAplikace.cColNameAtrID, SpravceAplikace.cTblNameRel, SpravceAplikace.cColNameRelObjID, SpravceAplikace.cColNameRelAtrID, SpravceAplikace.cColNameRelPHID }))
                    throw new Exception("Chyba vytvoření tabulek pro předání Kontextu");
                ok = dataManFCA.NaplnitZKontextu(KontextFCA, SpravceAplikace.cTblNameObj, SpravceAplikace.cTblNameAtr, SpravceAplikace.cTblNameRel);
                // When filling the tables fails, the method returns false before the COM object is
                // touched, so the object keeps whatever lattice and source it had before.
                if (!ok) return false;
                string config = CreateXMLInicializationFile(dataManFCA.OleDBConnection);

                // config.xml is overwritten on each call; SetDbSource below receives the XML text
                // itself, not this file's path.
                using ( StreamWriter sw = new StreamWriter(cesta + Path.DirectorySeparatorChar + STR_Configxml))
                {
                    sw.Write(config);
                }

                string err = "";
                // The lattice is assigned before the data source. An empty string is sent when
                // there is no lattice or it holds no degrees; otherwise the scale's XML export is
                // sent.
                if ((rLattice == null) || (rLattice.SeznamPHodnot.Count <= 0))
                    AssignRLattice(string.Empty);
                else
                    AssignRLattice(rLattice.GetXmlPresentation().ToString());

                // err is passed by reference and must come back as "OK"; any other value is raised
                // as a DataException carrying the COM message.
                m_COMLattice.SetDbSource(config, ref err);

                if (err != "OK")
                {
                    throw new DataException("Chyba nastavení zdroje dat pro COM objekt \n" + err);                    
                }
            }
            finally
            {
                dataManFCA.Dispose();
            }
            // Reaching this line means both COM calls returned "OK"; every other failure after the
            // tables are filled has thrown.
            return true;
        }

    }
}
