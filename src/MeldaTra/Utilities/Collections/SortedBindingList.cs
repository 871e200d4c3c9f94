using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MeldaTra.Utilities.Collections
{
    /// <summary>
    /// BindingList that a bound grid can sort by a column property. SortingStateEvent tells when a
    /// sort starts (IsSortRunning true) and when it has ended (false).
    /// </summary>
    public class SortedBindingList<T> : BindingList<T>, ITypedList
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

        /// <summary>
        /// The columns of a bound grid: a list of an interface has its interface's properties, as .NET binds
        /// it (Mono's binding takes the first item's type, so columns bound while the list was empty read other
        /// properties once it is filled, and items of another type fail); any other list binds as before.
        /// </summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return typeof(T).IsInterface && (listAccessors == null || listAccessors.Length == 0)
                ? TypeDescriptor.GetProperties(typeof(T), new Attribute[] { BrowsableAttribute.Yes })
                : ListBindingHelper.GetListItemProperties(Items, listAccessors);
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return typeof(T).Name;
        }

        protected virtual void OnSortingStateEvent(bool isSortRunning)
        {
            if (SortingStateEvent != null)
                SortingStateEvent(this, new SortedBindingListSortingEvenArgs(isSortRunning));
        }
    }
}
