/*
 * Two helpers for bound Windows Forms controls. ZrusitVazby detaches controls from their data
 * bindings. SortableBindingList adds in-place sorting by a property descriptor to BindingList.
 * ApplySortCore stores the sort property and direction in the fields, reorders the underlying list
 * and raises a Reset notification. RemoveSortCore clears those fields back to their initial
 * values.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SpravceZnalosti.Helpers
{
    class Helper
    {
        public Helper()   // constructor
        {
        }

        /// <summary>
        /// Odpojí prvky od dat. Pod Mono DataBindings.Clear vazbu neodpojí a ta dál zapisuje do
        /// vybraného záznamu, proto se jí nejdřív zastaví zápis do zdroje dat.
        /// </summary>
        public static void ZrusitVazby(params Control[] prvky)
        {
            foreach (Control prvek in prvky)
            {
                foreach (Binding vazba in prvek.DataBindings)
                    vazba.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                prvek.DataBindings.Clear();
            }
        }
    }

    public class SortableBindingList<T> : BindingList<T>
    {
        /// <summary>
        /// These fields hold the last requested sort and are reported to binding clients through
        /// the Core properties.
        /// </summary>
        private bool _isSorted;
        private ListSortDirection _sortDirection = ListSortDirection.Ascending;
        private PropertyDescriptor _sortProperty;

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return _isSorted; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return _sortDirection; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return _sortProperty; }
        }

        protected override void RemoveSortCore()
        {
            _isSorted = false;
            _sortDirection = ListSortDirection.Ascending;
            _sortProperty = null;
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // Property and direction are stored before the null check, so a null property still
            // changes SortDirectionCore but leaves _isSorted as it was.
            _sortProperty = prop;
            _sortDirection = direction;

            if (_sortProperty == null)
                return;

            // Sorting happens in place only when Items is a List<T>; otherwise nothing is
            // reordered and _isSorted stays unchanged.
            List<T> list = Items as List<T>;
            if (list == null)
                return;

            list.Sort(delegate(T lhs, T rhs)
            {
                object lhsValue = lhs == null ? null : _sortProperty.GetValue(lhs);
                object rhsValue = rhs == null ? null : _sortProperty.GetValue(rhs);
                int result = 0;

                // Null items or null values sort first, and two nulls compare equal. Ascending
                // values null, 3, 1 become null, 1, 3; descending gives 3, 1, null because the
                // whole result is negated.
                if (lhsValue == null)
                {
                    result = rhsValue == null ? 0 : -1;
                }
                else if (rhsValue == null)
                {
                    result = 1;
                }
                else
                {
                    if (lhsValue is IComparable)
                    {
                        result = ((IComparable)lhsValue).CompareTo(rhsValue);
                    }
                    else if (!lhsValue.Equals(rhsValue))
                    {
                        result = lhsValue.ToString().CompareTo(rhsValue.ToString());
                    }
                }
                if (_sortDirection == ListSortDirection.Descending)
                    result = -result;
                return result;
            });

            _isSorted = true;

            // Index -1 with Reset tells bound controls that the whole list changed.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
    }
}
