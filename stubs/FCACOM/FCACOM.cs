// Stand-in for the FCA engine, the COM component FCACOM (CFCAforInflexFacade), which cannot be had
// here. It has only the three members SpravceObsluhyFCA calls and computes their answers from the
// residuated lattice and the exchange store it is given. Errors come back as text, "OK" on success.
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using System.Xml;

namespace FCACOM
{
    public interface CFCAforInflexFacade
    {
        void SetResiduatedLatticeXML(string xml, out string error);
        void SetDbSource(string config, ref string error);
        void GetConceptAextFuzzy(string attributeIds, string degreeIds, out int oVypocet, out string oA, out string oL,
            out string oLq, out string oAt, out string oAmt, out string oK, out string oAq,
            out string oNq, out string oM, out string oC, out string oS, out string oLF, out string ret);
    }

    public class CFCAforInflexFacadeClass : CFCAforInflexFacade
    {
        // Each degree ID of the lattice with the degrees just below it (from Orders).
        private Dictionary<int, List<int>> m_Below;
        private int m_Bottom;
        private List<int> m_Objects;
        private HashSet<int> m_Attributes;
        // Rows of object ID, attribute ID, degree ID.
        private List<int[]> m_Relations;

        /// <summary>
        /// The lattice as ReziduovanySvaz.GetXmlPresentation writes it. Only degree IDs and their
        /// order are kept: the extent in degree 1 needs neither labels nor operations.
        /// </summary>
        public void SetResiduatedLatticeXML(string xml, out string error)
        {
            m_Below = null;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                Dictionary<int, List<int>> below = new Dictionary<int, List<int>>();
                foreach (XmlElement d in doc.SelectNodes("/FCA/TruthDegrees/Degrees/Degree"))
                    below.Add(XmlConvert.ToInt32(d.GetAttribute("id")), new List<int>());
                if (below.Count == 0) { error = "The lattice has no degrees"; return; }
                foreach (XmlElement o in doc.SelectNodes("/FCA/TruthDegrees/Orders/Order"))
                    below[XmlConvert.ToInt32(o.GetAttribute("greaterDegreeId"))].Add(XmlConvert.ToInt32(o.GetAttribute("lessDegreeId")));
                m_Bottom = below.First(p => p.Value.Count == 0).Key;
                m_Below = below;
                error = "OK";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

        /// <summary>
        /// The DBConfig XML: the store's OLE DB connection string, and the table and field names
        /// of objects, attributes and associations. Reads all their rows.
        /// </summary>
        public void SetDbSource(string config, ref string error)
        {
            m_Objects = null;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(config);
                XmlElement c = doc.DocumentElement;
                SqlCeConnection cn = new SqlCeConnection(c["ConnectionString"].InnerText);
                cn.Open();
                try
                {
                    m_Relations = Read(cn, c["Associations"], "ObjectFieldName", "AttributeFieldName", "TruthValueFieldName");
                    m_Attributes = new HashSet<int>(Read(cn, c["Attributes"], "FieldName").Select(r => r[0]));
                    m_Objects = Read(cn, c["Objects"], "FieldName").Select(r => r[0]).Distinct().ToList();
                }
                finally
                {
                    cn.Close();
                }
                error = "OK";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

        private static List<int[]> Read(SqlCeConnection cn, XmlElement table, params string[] fields)
        {
            string[] names = fields.Select(f => table[f].InnerText).ToArray();
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = cn;
            command.CommandText = string.Format("SELECT {0} FROM {1}", string.Join(", ", names), table["TableName"].InnerText);
            SqlCeDataReader rdr = command.ExecuteReader();
            List<int[]> rows = new List<int[]>();
            while (rdr.Read()) rows.Add(names.Select(n => Convert.ToInt32(rdr[n])).ToArray());
            rdr.Close();
            return rows;
        }

        /// <summary>
        /// The lists are comma separated, paired by position and end with -1. oLq gets the objects
        /// whose degree is at least the given one for every given attribute (an object without a
        /// relation to the attribute has the bottom degree), as "3,7,-1". The other outputs stay empty.
        /// </summary>
        public void GetConceptAextFuzzy(string attributeIds, string degreeIds, out int oVypocet, out string oA, out string oL,
            out string oLq, out string oAt, out string oAmt, out string oK, out string oAq,
            out string oNq, out string oM, out string oC, out string oS, out string oLF, out string ret)
        {
            oVypocet = 0;
            oA = oL = oLq = oAt = oAmt = oK = oAq = oNq = oM = oC = oS = oLF = string.Empty;
            if (m_Below == null) { ret = "No residuated lattice set"; return; }
            if (m_Objects == null) { ret = "No data source set"; return; }
            int[] atr = Ids(attributeIds), deg = Ids(degreeIds);
            foreach (int a in atr) if (!m_Attributes.Contains(a)) { ret = "Unknown attribute ID " + a; return; }
            foreach (int d in deg) if (!m_Below.ContainsKey(d)) { ret = "Unknown degree ID " + d; return; }
            IEnumerable<int> extent = m_Objects.Where(o => Enumerable.Range(0, atr.Length).All(i =>
                AtLeast(m_Bottom, deg[i]) || m_Relations.Any(r => r[0] == o && r[1] == atr[i] && AtLeast(r[2], deg[i]))));
            oLq = string.Concat(extent.Select(o => o + ",")) + "-1";
            ret = "OK";
        }

        private static int[] Ids(string list) => list.Split(',').Select(int.Parse).TakeWhile(i => i != -1).ToArray();

        private bool AtLeast(int degree, int than) => degree == than || m_Below[degree].Any(d => AtLeast(d, than));
    }
}
