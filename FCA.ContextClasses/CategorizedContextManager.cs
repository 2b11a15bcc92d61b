/*
 * Turns a categorization definition into a new many-valued context. The source context's table is
 * sorted by the definition's attributes, and each run of rows with equal values in those
 * attributes becomes one category and one object. Every source row is also written to a
 * caller-supplied mapping table as its category index and its first column value. Each object gets
 * a relation for each of its non-null grouping values and, for the other columns, a truth value
 * chosen from the share of its rows that have a value there. CreateContext builds from the
 * selected definition into ActiveContext; SourceContext and that definition's Lattice must be set
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FCA.CommonClasses;
using FCA.TruthValues;
using FCA.ResidualLatticeNS;
using System.Xml.Serialization;

namespace FCA.ContextClasses
{
    [Serializable]
    [XmlInclude(typeof(CategorizedContextDefs))]
    public class CategorizedContextManager
    {

        [XmlIgnore]
        public ResidualLattice Lattice
        {
            get { return m_Lattice; }
            set { m_Lattice = value; }
        }

        public List<CategorizedContextDefs> Kategorie
        {
            get { return m_Kategorie; }
            set { m_Kategorie = value; }
        }

        [XmlIgnore]
        public Context SourceContext
        {
            get { return m_SourceContext; }
            set { m_SourceContext = value; }
        }


        private ResidualLattice m_Lattice =null;
        private List<CategorizedContextDefs> m_Kategorie = null;
        private Context m_SourceContext = null;

        public CategorizedContextManager()
        {
            m_Kategorie = new List<CategorizedContextDefs>();

        }

        /// <summary>
        /// Clones the lattice and every definition but shares SourceContext; SrcContextLattice and
        /// ActiveContext are not copied and start null in the copy.
        /// </summary>
        public CategorizedContextManager Clone()
        {
            CategorizedContextManager ccM = new CategorizedContextManager();
            ccM.SourceContext = SourceContext;
            ccM.m_Lattice = (m_Lattice != null) ? m_Lattice.Clone() : null;
            foreach (CategorizedContextDefs ccd in m_Kategorie)
            {
                ccM.m_Kategorie.Add(ccd.Clone());
            }

            return ccM;
        }

        /// <summary>
        /// Returns the total row count over all categories of the first definition with the given
        /// name, or 0 if there is no such definition. A definition not built yet (CategoryDetail
        /// still null) throws.
        /// </summary>
        public long AllObjectsCount(string kategoryName)
        {
            long cCount = 0;
   
            foreach (CategorizedContextDefs ccd in m_Kategorie)
            {
                if (ccd.CategoryName == kategoryName)
                {
                    foreach (CategoryItem ci in ccd.CategoryDetail)
                    {
                        cCount += ci.RecordCount;
                    }
                    break;
                }
            }
            return cCount;
        }


        /// <summary>
        /// Returns the first definition with Selected set, or null; several may be selected, but
        /// only the first is used here and by CreateContext.
        /// </summary>
        public CategorizedContextDefs SelectedDef
        {
            get
            {
                return m_Kategorie.Find(delegate(CategorizedContextDefs sel) {return sel.Selected; });
            }
        }

        private CategorizedContextDefs GetSelectedCategoryDefs()
        {
            CategorizedContextDefs ccd = null;

            foreach (CategorizedContextDefs sel in m_Kategorie)
            {
                if (sel.Selected)
                {
                    ccd = sel;
                    break;
                }
            }

            return ccd;
        }



        /// <summary>
        /// Builds from the selected definition, filling MappingSourceData as a side effect, and
        /// returns the resulting table, or null when nothing is selected.
        /// </summary>
        public DataTable GetActiveCategorizedContextDataTable(DataTable MappingSourceData)
        {

            CategorizedContextDefs ccd = GetSelectedCategoryDefs();

            if (ccd == null) return null;

            return GetCategorizedContextDataTable(ccd, MappingSourceData);

        }


        public DataTable GetCategorizedContextDataTable(CategorizedContextDefs cDefs, DataTable MappingSourceData)
        {
            if (cDefs == null) return null;
            Context conCat = CreateCategorizedContext(cDefs, MappingSourceData);

            return conCat.GetTableContext();
        }


        /// <summary>
        /// Sorted during a build only when the source context has truth values; the value lookup
        /// itself reads SourceContext's truth value group.
        /// </summary>
        ResidualLattice m_SrcContextLattice = null;

        public ResidualLattice SrcContextLattice
        {
            get { return m_SrcContextLattice; }
            set { m_SrcContextLattice = value; }
        }

        /// <summary>
        /// Preconditions: SourceContext and cDefs.Lattice are not null, and MappingSourceData
        /// accepts rows of two values. Each call rebuilds cDefs' column maps and CategoryDetail,
        /// and appends rows to MappingSourceData without clearing it.
        /// </summary>
        private Context CreateCategorizedContext(CategorizedContextDefs cDefs, DataTable MappingSourceData)
        {
     
            bool useShortName = cDefs.UseShortNames;
            DataTable sourceTable = m_SourceContext.GetTableContext();

            DataView dView = new DataView(sourceTable);
            // Column names are joined as 'A, B, ' and trimmed to give a DataView sort on A then B,
            // ascending; with no assigned attributes the sort is empty and the rows keep their
            // order.
            string sortColumns = string.Empty;

            foreach (ContextAtribut atr in cDefs.AssignedAttributes)
            {
                sortColumns += atr.AtributeName + ", ";
            }

            dView.Sort = sortColumns.TrimEnd(new char[] { ' ', ',' });
            DataTable sortedTable = dView.ToTable();   //тут происходит сортировка
            // Clone copies only the schema, so this table supplies the column list used below.
            DataTable dtGroupByCat = sortedTable.Clone();

            List<int> groupByCols = new List<int>();
            int indexCol = 0;

            int groupCol = 0;
            Dictionary<int, string> ColumnsNames = new Dictionary<int, string>();
            Dictionary<int, string> ColumnsAttributeMap = new Dictionary<int, string>();

            // groupByCols keeps the attribute order, which is also the sort order.
            foreach (ContextAtribut atr in cDefs.AssignedAttributes)
            {
                groupCol = sortedTable.Columns.IndexOf(atr.AtributeName);
                groupByCols.Add(groupCol);
                ColumnsAttributeMap.Add(groupCol, atr.AtributeName);
            }

            List<int> cntrIndex = new List<int>();

            // Every column not used for grouping gets a fill counter, including columns 0 and 1,
            // though the counting loop below only counts from column 2.
            foreach (DataColumn col in dtGroupByCat.Columns)
            {
                indexCol = dtGroupByCat.Columns.IndexOf(col.ColumnName);
                if (!groupByCols.Exists(delegate(int hodnota) { return hodnota == indexCol; }))
                {
                    cntrIndex.Add(indexCol);
                    ColumnsNames.Add(indexCol, col.ColumnName);
                }
            }

            cDefs.m_ColumnsNames = ColumnsNames;
            cDefs.m_ColumnsAttributeMap = ColumnsAttributeMap;


            // Categories are numbered from 1 in their names but indexed from 0 through
            // categoryRow.
            int kategoryCounter = 1;
            CategoryItem ccItem = null;

            // Values of the current category's grouping columns; they start as null, and firstRow
            // forces the first row to open a category.
            Dictionary<int, object> group = new Dictionary<int, object>();

            foreach (int ix in groupByCols)
            {
                group.Add(ix, null);
            }

            Dictionary<int, object> currentRow = new Dictionary<int, object>();

            foreach (int ix in groupByCols)
            {
                currentRow.Add(ix, null);
            }


            bool firstRow = true;
            List<CategoryItem> ccDetail = new List<CategoryItem>();
            int categoryRow = -1;

            // Rows are sorted by the grouping columns, so equal groups are adjacent and one pass
            // comparing each row with the previous group finds every category. With no grouping
            // columns the comparison is always true, so all rows form one category.
            foreach (DataRow row in sortedTable.Rows)
            {
                foreach (int ix in groupByCols)
                {
                    currentRow[ix] = row[ix];
                }

                if (!CompareGroupToEqual(currentRow, group) || firstRow)
                {
                    ccItem = new CategoryItem();
                    // Short name: 'Cat_1'. Long name: 'Cat_1/($_$) :', whose placeholder is filled
                    // in after all rows are counted.
                    if (useShortName) ccItem.CategoryName= string.Format("{0}_{1}", cDefs.CategoryName, kategoryCounter++);
                    else ccItem.CategoryName = string.Format("{0}_{1}/($_$) :", cDefs.CategoryName, kategoryCounter++);

                    ccItem.Items.Clear();
                    foreach (int item in currentRow.Keys)
                    {
                        ccItem.Items.Add(item, currentRow[item]);
                    }

                    ccItem.ColCounters.Clear();

                    foreach (int ix in cntrIndex)
                    {
                        ccItem.ColCounters.Add(ix, 0);
                    }


                    ccDetail.Add(ccItem);
                    categoryRow++;

                    foreach (int ix in groupByCols)
                    {
                        group[ix] = row[ix];
                    }


                    firstRow = false;
                }

                // Each row is counted in the category opened for it or for an earlier row of the
                // same group.
                ccItem.RecordCount++;
                // Mapping row: the category index, which matches the object OID assigned below,
                // and the row's first column value.
                MappingSourceData.Rows.Add(new object[] { categoryRow, row[0] });

                // Columns 0 and 1 are never counted, so their counters stay 0, GetTruthValueID
                // returns -1 for them and they get no relation.
                for (int i = 2; i < sortedTable.Columns.Count; i++)
                {
                    if (ccItem.ColCounters.ContainsKey(i))
                    {
                        if (row[i] != DBNull.Value)
                        {
                            ccItem.ColCounters[i] += 1;
                        }
                    }
                }

            }



            // Example: a category with 3 of 12 rows becomes 'Cat_1/(3: 25.00%) :'; the F format
            // gives two decimals.
            if (!useShortName)
            {
                foreach (CategoryItem ci in ccDetail)
                {
                    ccItem = ci;
                    string catName = ccItem.CategoryName.Replace("$_$", string.Format("{0}: {1:F}%", ccItem.RecordCount, (ccItem.RecordCount * 100) / (double)sortedTable.Rows.Count));
                    ccItem.CategoryName = catName;
                }
            }


            cDefs.CategoryDetail = ccDetail;

            // Appends attribute names after the ':' of the long names, so it must run after the
            // placeholder has been replaced.
            if (!useShortName) UpdateCategoryName(cDefs);



            Context categorizedCtx = new Context();

            // Sorted before use so that index i in GetTruthValueID and the position lookup below
            // pick values in sorted order.
            cDefs.Lattice.SortTruthValues();
            categorizedCtx.TruthValuesGroup = cDefs.Lattice.AssignedTruthValues;


            // Maps a sorted-table column index to the AID of the copied attribute; used to set
            // AtributeID on relations.
            Dictionary<int, int> ColAtrConAtr = new Dictionary<int, int>();
            ContextAtribut catx = null;


            foreach (ContextAtribut atr in m_SourceContext.CAtributes)
            {
                indexCol = sortedTable.Columns.IndexOf(atr.AtributeName);

                // Grouping attributes are dropped here when RemoveKategoryAttr is set; all other
                // attributes are copied with the same AID.
                if (cDefs.RemoveKategoryAttr && groupByCols.Exists(delegate(int hodnota) { return hodnota == indexCol; }))
                {

                }
                else
                {
                    catx = new ContextAtribut();
                    catx.AID = atr.AID;
                    catx.AtributeName = atr.AtributeName;
                    catx.AtributeType = atr.AtributeType;
                    catx.Description = atr.Description;
                    categorizedCtx.CAtributes.Add(catx);
                    ColAtrConAtr.Add(indexCol, (int)catx.AID);
                }

            }


            ContextObject cObj = null;
            ContextRelation cr = null;

            int oIndex = 0;
            int truthValID = 0;

            // Objects get OIDs 0, 1, 2 and so on in category order, matching categoryRow in the
            // mapping rows.
            foreach (CategoryItem catItem in ccDetail)
            {
                ccItem = catItem;
                cObj = new ContextObject();
                cObj.OID = oIndex++;
                cObj.Name = ccItem.CategoryName;
                categorizedCtx.CObjects.Add(cObj);

                if (!cDefs.RemoveKategoryAttr)
                {
                    // Source values are mapped by position only when the source truth value group
                    // has values and the same count as the lattice; otherwise each non-null
                    // grouping value gets the lattice's maximum truth value.
                    bool hasSourceLattice = (m_SourceContext.TruthValuesGroup != null && m_SourceContext.TruthValuesGroup.ValuesCount > 0);
                    bool useResultLatticeAsDefault = true;

                    if (hasSourceLattice)
                    {
                        useResultLatticeAsDefault = m_SourceContext.TruthValuesGroup.ValuesCount != cDefs.Lattice.AssignedTruthValues.ValuesCount;
                    
                        if (m_SrcContextLattice != null)
                        {
                           m_SrcContextLattice.SortTruthValues();
                           cDefs.Lattice.SortTruthValues();
                        }
                    }

                    int valueIndex = -1;
                    foreach (int item in ccItem.Items.Keys)
                    {
                        indexCol = item;
                        if (ccItem.Items[indexCol] != DBNull.Value)
                        {
                            cr = categorizedCtx.NewContextRelation();
                            cr.ObjectID = cObj.OID;
                            cr.AtributeID = ColAtrConAtr[indexCol];

                            if (!hasSourceLattice || useResultLatticeAsDefault)
                                cr.TruthValueID = cDefs.Lattice.GetMaxTruthValue().TruthValueOID;
                            else
                            {
                                if (!useResultLatticeAsDefault)
                                {
                                    // Position of this value in the source group's order; the
                                    // lattice value at the same position is used, and -1 is stored
                                    // when the value is not found.
                                    valueIndex = m_SourceContext.TruthValuesGroup.GetOrderByValue(ccItem.Items[indexCol]);

                                    if (valueIndex >= 0) cr.TruthValueID = cDefs.Lattice.AssignedTruthValues.TruthValues[valueIndex].TruthValueOID;
                                    else cr.TruthValueID = -1;
                                }
                            }

                            categorizedCtx.AddContextRelation(cr);
                        }
                    }
                }

                // For each counted column, the share of the category's rows that have a value
                // picks a truth value; a share too small to reach the second level adds no
                // relation.
                foreach (int item in ccItem.ColCounters.Keys)
                {
                    indexCol = item;

                    truthValID = GetTruthValueID(ccItem.RecordCount, ccItem.ColCounters[indexCol], categorizedCtx.TruthValuesGroup);
                    if (truthValID >= 0)
                    {
                        cr = categorizedCtx.NewContextRelation();
                        cr.ObjectID = cObj.OID;
                        cr.AtributeID = ColAtrConAtr[indexCol];
                        cr.TruthValueID = truthValID;
                        categorizedCtx.AddContextRelation(cr);
                    }
                }


            }
            categorizedCtx.InitAfterDeserialize();

            return categorizedCtx;

        }


        /// <summary>
        /// Appends to each long category name the names of the attributes whose group value is not
        /// DBNull, in grouping order and separated by ', '. When attribute groups are defined, each
        /// group with no valued attribute in this category is added as 'Group(N/A)', and the flags
        /// are reset before the next category. Example: 'Cat_1/(3: 25.00%) :Age, Size(N/A)'.
        /// </summary>
        private void UpdateCategoryName(CategorizedContextDefs cDefs)
        {
            Dictionary<string, bool> AttributeExists;

            if (cDefs.AttributeGroups.Count > 0)
            {
                AttributeExists = new Dictionary<string, bool>();
                foreach (CategoryAttributeGroup caGroup in cDefs.AttributeGroups)
                {
                    AttributeExists.Add(caGroup.GroupName, false);
                }
                foreach (CategoryItem catItem in cDefs.CategoryDetail)
                {
                    foreach (KeyValuePair<int, object> element in catItem.Items)
                    {
                        if (element.Value != DBNull.Value)
                        {
                            catItem.CategoryName += string.Format("{0}, ", cDefs.ColumnsAttributeMap[element.Key]);
                            foreach (CategoryAttributeGroup caGr in cDefs.AttributeGroups)
                            {
                                if (caGr.Attributes.ContainsValue(cDefs.ColumnsAttributeMap[element.Key]))
                                    AttributeExists[caGr.GroupName] = true;
                            }
                        }
                        
                    }

                    foreach (KeyValuePair<string, bool> item in AttributeExists)
                    {
                        if (!item.Value)
                        {
                            catItem.CategoryName += string.Format("{0}(N/A), ", item.Key);
                        }
                    }

                    catItem.CategoryName = catItem.CategoryName.TrimEnd(new char[] { ',', ' ' });
                    foreach (CategoryAttributeGroup caGr in cDefs.AttributeGroups)
                        AttributeExists[caGr.GroupName] = false;
                }
            }
            else
            {
                foreach (CategoryItem catItem in cDefs.CategoryDetail)
                {
                    foreach (KeyValuePair<int, object> element in catItem.Items)
                    {
                        if (element.Value != DBNull.Value)
                        {
                            catItem.CategoryName += string.Format("{0}, ", cDefs.ColumnsAttributeMap[element.Key]);
                        }

                    }
                    catItem.CategoryName = catItem.CategoryName.TrimEnd(new char[] { ',', ' ' });
                }
            }


        }



        /// <summary>
        /// Rounds the share columCount/AllRow to the nearest of n evenly spaced levels 0, 1/(n-1),
        /// ..., 1 and returns that level's OID, or -1 for level 0. Example with 5 values: the step
        /// is 0.25 and the thresholds are 0.125, 0.375, 0.625 and so on; a share of 0.6 stops at
        /// i=2 and returns TruthValues[2], while 0.1 stops at i=0 and gives -1.
        /// </summary>
        private int GetTruthValueID(long AllRow, int columCount, TruthValuesGroup truthValuesGroup)
        {
            int truthValueID = -1;

          double cent = ((double)columCount / AllRow);
          // A zero share is always below the first threshold, so it returns -1 without entering
          // the loop.
          if (cent == 0) return truthValueID;
          
          double step = 1.0 / (truthValuesGroup.ValuesCount - 1.0);
          double halfStep =  step / 2.0;

          for (int i = 0; i < truthValuesGroup.ValuesCount; i++)
          {
              if (cent < (i * step + halfStep))
              {
                  if (i == 0) return -1;
                  else return truthValuesGroup.TruthValues[i].TruthValueOID;
              }
          }

          // Reached when cent is at least the last threshold, which is above 1, or when the group
          // has fewer than two values; it returns -1.
          return truthValueID;

        }

        /// <summary>
        /// True when both dictionaries hold equal values under every key of the first; null equals
        /// only null, and other values are compared with Equals. Both dictionaries here are built
        /// with the same keys from groupByCols.
        /// </summary>
        private bool CompareGroupToEqual(Dictionary<int, object> groupFirst, Dictionary<int, object> groupSecond)
        {
            bool result = true;

            foreach (int item in groupFirst.Keys)
            {
                if (groupFirst[item] != null && groupSecond[item] != null)
                {
                    if (!groupFirst[item].Equals(groupSecond[item])) return false;
                }
                else
                {
                    if (groupFirst[item] != null && groupSecond[item] == null) return false;
                    if (groupFirst[item] == null && groupSecond[item] != null) return false;
                }
            }

            return result;
        }




        /// <summary>
        /// True when at least one definition is selected; an empty list gives false.
        /// </summary>
        public bool IsActiveDefinition
        {
            get {
                if (m_Kategorie.Count == 0) return false;
                else
                {
                    return m_Kategorie.Exists(delegate(CategorizedContextDefs sel) { return sel.Selected; });
                }
            }
        }


        /// <summary>
        /// Clears Selected on the first selected definition only.
        /// </summary>
        public void DeactivateSelectedCategory()
        {
            CategorizedContextDefs ccd = m_Kategorie.Find(delegate(CategorizedContextDefs sel) { return sel.Selected; });
            if (ccd!=null) ccd.Selected = false;
        }


        Context m_Context = null;


        [XmlIgnore]
        public Context ActiveContext
        {
            get { return m_Context; }
            set { m_Context = value; }
        }

        /// <summary>
        /// Builds ActiveContext from the first selected definition and fills MappingSourceData, or
        /// sets ActiveContext to null when nothing is selected.
        /// </summary>
        public void CreateContext(DataTable MappingSourceData)
        {
            if (IsActiveDefinition)
            {
                CategorizedContextDefs ccd = null;
                ccd = GetSelectedCategoryDefs();

                if (ccd == null) m_Context = null;

                m_Context = CreateCategorizedContext(ccd, MappingSourceData);
            }
            else
            {
                m_Context = null;
            }
        }
    }
}
