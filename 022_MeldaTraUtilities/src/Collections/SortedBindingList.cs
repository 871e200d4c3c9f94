using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace MeldaTra.Utilities.Collections
{
    /// <summary>
    /// BindingList that a bound grid can sort by a column property. SortingStateEvent tells when a
    /// sort starts (IsSortRunning true) and when it has ended (false).
    /// </summary>
    public class SortedBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private ListSortDirection _sortDirection = ListSortDirection.Ascending;
        private PropertyDescriptor _sortProperty;

        public event EventHandler<SortedBindingListSortingEvenArgs> SortingStateEvent;

        /// <summary>
        /// Wraps the given list; a null list throws.
        /// </summary>
        public SortedBindingList(IList<T> list)
            : base(list)
        {
        }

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

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            OnSortingStateEvent(true);
            try
            {
                List<T> sorted = new List<T>(Items);
                // Null values sort first; values that are not comparable compare by their text.
                sorted.Sort((a, b) =>
                {
                    int result = CompareValues(a == null ? null : prop.GetValue(a), b == null ? null : prop.GetValue(b));
                    return direction == ListSortDirection.Ascending ? result : -result;
                });
                for (int i = 0; i < sorted.Count; i++)
                {
                    Items[i] = sorted[i];
                }
                _sortProperty = prop;
                _sortDirection = direction;
                _isSorted = true;
            }
            finally
            {
                OnSortingStateEvent(false);
            }
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            _isSorted = false;
            _sortProperty = null;
            _sortDirection = ListSortDirection.Ascending;
        }

        private static int CompareValues(object x, object y)
        {
            if (x == null)
                return y == null ? 0 : -1;
            if (y == null)
                return 1;
            if (x is IComparable && x.GetType() == y.GetType())
                return ((IComparable)x).CompareTo(y);
            return Comparer.Default.Compare(x.ToString(), y.ToString());
        }

        protected virtual void OnSortingStateEvent(bool isSortRunning)
        {
            if (SortingStateEvent != null)
                SortingStateEvent(this, new SortedBindingListSortingEvenArgs(isSortRunning));
        }
    }
}
