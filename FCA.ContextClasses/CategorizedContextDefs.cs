/*
 * Holds the setup and the results of grouping a table's rows by chosen attributes.
 * CategorizedContextDefs keeps the grouping attributes, naming flags, attribute groups and a
 * lattice. CategorizedContextManager fills in the definition's column maps and one CategoryItem
 * per group each time it builds a context. Each CategoryItem records the group's values keyed by
 * column index, its row count and, for each non-grouping column, how many of its rows had a value
 * there. The lattice, column maps and category list are excluded from XML serialization, so a
 * deserialized definition has no built results until it is built again.
 */
using System;
using System.Collections.Generic;
using FCA.ResidualLatticeNS;
using System.Xml.Serialization;
using FCA.CommonClasses;

namespace FCA.ContextClasses
{
    public class CategoryItem
    {
        private string m_Description = string.Empty;
        private string m_CategoryName = string.Empty;

        /// <summary>
        /// Group values keyed by the column index of each grouping attribute in the sorted source
        /// table; a value is DBNull.Value when the rows of this group had no value in that column.
        /// </summary>
        private Dictionary<int, object> m_Items = null;
        /// <summary>
        /// For each column not used for grouping, the number of rows in this group whose value
        /// there is not DBNull; the manager starts every entry at 0 when it creates the item.
        /// </summary>
        private Dictionary<int, int> m_ColCounters = null;

        /// <summary>
        /// Number of source rows that fell into this group; every item the manager creates gets at
        /// least one row.
        /// </summary>
        private long m_RecordCount = 0;

 
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public string CategoryName
        {
            get { return m_CategoryName; }
            set { m_CategoryName = value; }
        }


        public Dictionary<int, object> Items 
        {
            get { return m_Items; }
        }

       
        public Dictionary<int, int> ColCounters
        {
            get { return m_ColCounters; }
            set { m_ColCounters = value; }
        }

        public long RecordCount
        {
            get { return m_RecordCount; }
            set { m_RecordCount = value; }
        }

        public CategoryItem() 
        {
            m_Items = new Dictionary<int, object>();
            m_ColCounters = new Dictionary<int, int>();
        }

    }




    /// <summary>
    /// Describes one way to categorize the source context: which attributes make rows with equal
    /// values one category, how categories are named, and whether the grouping attributes stay in
    /// the result.
    /// </summary>
    [Serializable]
    public class CategorizedContextDefs : IXmlDeserializable
    {
        /// <summary>
        /// When true, the grouping attributes are left out of the categorized context and no
        /// relations are made for their values.
        /// </summary>
        private bool m_RemoveKategoryAttr = false;
        /// <summary>
        /// When true, categories are named '&lt;CategoryName&gt;_&lt;n&gt;'; when false, the
        /// manager adds the row count, the percentage and the names of attributes that have values.
        /// </summary>
        private bool m_UseShortNames = true;

        /// <summary>
        /// Grouping attributes in sort order; the first one is the primary sort key of the source
        /// rows.
        /// </summary>
        private List<ContextAtribut> m_AssignedAttributes = null;

        private bool m_Selected;

        private string m_CategoryName = string.Empty;
        private string m_Description = string.Empty;

        private List<CategoryAttributeGroup> m_AttributeGroups;

        ResidualLattice m_Lattice = null;


        /// <summary>
        /// Column index to column name for every column not used for grouping; the manager replaces
        /// it on each build.
        /// </summary>
        internal Dictionary<int, string> m_ColumnsNames;
        /// <summary>
        /// Column index to attribute name for the grouping columns; used to append attribute names
        /// to long category names.
        /// </summary>
        internal Dictionary<int, string> m_ColumnsAttributeMap;

        [XmlIgnore]
        public ResidualLattice Lattice
        {
            get { return m_Lattice; }
            set { m_Lattice = value; }
        }

        internal List<CategoryItem> m_CategoryDetail = null;


        public bool RemoveKategoryAttr
        {
            get { return m_RemoveKategoryAttr; }
            set { m_RemoveKategoryAttr = value; }
        }

        public bool UseShortNames
        {
            get { return m_UseShortNames; }
            set { m_UseShortNames = value; }
        }


        public List<ContextAtribut> AssignedAttributes
        {
            get { return m_AssignedAttributes; }
            set { m_AssignedAttributes = value; }
        }


        [XmlIgnore]
        public Dictionary<int, string> ColumnsNames
        {
            get { return m_ColumnsNames; }
        }

        [XmlIgnore]
        public Dictionary<int, string> ColumnsAttributeMap
        {
            get { return m_ColumnsAttributeMap; }
        }

        public void InitAfterDeserialize()
        {

        }

        public string CategoryName
        {
            get { return m_CategoryName; }
            set { m_CategoryName = value; }
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public CategorizedContextDefs()
        {
            m_AssignedAttributes = new List<ContextAtribut>();
            m_AttributeGroups = new List<CategoryAttributeGroup>();
        }

        /// <summary>
        /// Keeps a reference to the given lattice; the manager reads its truth values while
        /// building, so a definition used for a build needs a non-null lattice.
        /// </summary>
        public CategorizedContextDefs(ResidualLattice rlattice, string jmeno)
            : this()
        {
            m_CategoryName = jmeno;
            m_Lattice = rlattice;
        }

        public bool Selected
        {
            get { return m_Selected; }
            set { m_Selected = value; }
        }

        public void RemoveAttribute(ContextAtribut ca)
        {
            m_AssignedAttributes.Remove(ca);
        }

        /// <summary>
        /// Removes only the first attribute whose AID matches; an unknown ID is ignored.
        /// </summary>
        public void RemoveAttributeByID(int atrID)
        {
            ContextAtribut catr = m_AssignedAttributes.Find(delegate(ContextAtribut ca) { return (ca.AID == atrID); });
            if (catr != null) m_AssignedAttributes.Remove(catr);
        }

        /// <summary>
        /// Skips an attribute already present by Equals, so repeated adds keep one entry in the
        /// position of the first add.
        /// </summary>
        public void AddAttribute(ContextAtribut ca)
        {
            bool exists = false;
            exists = m_AssignedAttributes.Exists(delegate(ContextAtribut concAtr) { return concAtr.Equals(ca); });
            if (!exists) m_AssignedAttributes.Add(ca);
        }



        /// <summary>
        /// Shares the lattice and the ContextAtribut objects with the source but clones each
        /// attribute group. Column maps and category details are not copied, so the copy has them
        /// null until the manager builds it again.
        /// </summary>
        public CategorizedContextDefs Clone()
        {
            CategorizedContextDefs ccd = new CategorizedContextDefs();
            ccd.Description = Description;
            ccd.CategoryName = CategoryName;
            ccd.m_Selected = m_Selected;
            ccd.m_Lattice = m_Lattice;
            ccd.m_RemoveKategoryAttr = m_RemoveKategoryAttr;
            ccd.m_UseShortNames = m_UseShortNames;

            foreach (ContextAtribut ca in m_AssignedAttributes)
            {
                ccd.m_AssignedAttributes.Add(ca);
            }

            foreach (CategoryAttributeGroup cag in m_AttributeGroups)
            {
                ccd.m_AttributeGroups.Add(cag.Clone());
            }
  
            return ccd;
        }


        public List<CategoryAttributeGroup> AttributeGroups
        {
            get { return m_AttributeGroups; }
            set { m_AttributeGroups = value; }
        }


        /// <summary>
        /// One item per category in the order the categories were found in the sorted rows; an
        /// item's index equals the OID of its object in the built context and the first value of
        /// its mapping rows.
        /// </summary>
        [XmlIgnore]
        public List<CategoryItem> CategoryDetail
        {
            get { return m_CategoryDetail; }
            internal set { m_CategoryDetail = value; }
        }



    }


}
