/*
 * Compares two ListView items by the text of one column, ignoring case, so a ListView can sort its
 * rows by that column in either direction.
 */
using System.Collections;
using System.Windows.Forms;

namespace SpravceZnalosti
{
    /// <summary>
    /// Řadí položky ListView podle textu zvoleného sloupce
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private readonly CaseInsensitiveComparer m_Comparer = new CaseInsensitiveComparer();

        public int SortColumn { get; set; }

        public SortOrder Order { get; set; } = SortOrder.None;

        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None) return 0;
            // Both arguments must be ListViewItems with a subitem at SortColumn, or the cast or
            // the index throws.
            int result = m_Comparer.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);
            return Order == SortOrder.Ascending ? result : -result;
        }
    }
}
