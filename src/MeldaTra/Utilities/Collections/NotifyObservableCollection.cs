using System.Collections.ObjectModel;
using System.ComponentModel;

namespace MeldaTra.Utilities.Collections
{
    /// <summary>
    /// Observable Collection auf welche gerichtete Properties angehängt werden können mit denen das Bunden von Liste die Notifycation weitergegeben werden, ein Mitglied wird geändert wird.
    /// </summary>
    /// <typeparam name="T">Typine Listen Element</typeparam>
    public class NotifyObservableCollection<T> : ObservableCollection<T>
        where T : INotifyPropertyChanged, INotifyPropertyChanging
    {
        /// <summary>
        /// These hide the base events; binding through INotifyPropertyChanged still gets the
        /// collection's own notifications, while item changes arrive only on these events.
        /// </summary>
        public new event PropertyChangingEventHandler PropertyChanging;

        // NOTE: the base also declares event, so we're
        // going to hook explicitly
        public new event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unsubscribes every item before clearing, so cleared items stop forwarding their changes
        /// to this collection.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (T item in this)
            {
                RemoveHandler(item);
            }
            base.ClearItems();
        }

        protected override void RemoveItem(int index)
        {

            if (Count >= index) RemoveHandler(this[index]);

            base.RemoveItem(index);
        }

        protected override void InsertItem(int index, T item)
        {

            // Subscribing before inserting means a null item throws and the collection is left
            // unchanged.
            AddHandler(item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            T oldItem = this[index];
            AddHandler(item);
            RemoveHandler(oldItem);
            base.SetItem(index, item);
        }

        void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender is the changed item, so handlers can tell which element changed.
            if (PropertyChanged != null) PropertyChanged(sender, e);
        }

        void ItemPropertyChanging(object sender, PropertyChangingEventArgs e)
        {

            if (PropertyChanging != null)
            {
                PropertyChanging(this, e);
            }
        }

        /// <summary>
        /// The generic constraint guarantees both casts succeed for any non-null item.
        /// </summary>
        void AddHandler(object item)
        {
            // the collection is monitoring the items inside
            ((INotifyPropertyChanged)item).PropertyChanged += ItemPropertyChanged;
            // the collection is monitoring the items inside
            ((INotifyPropertyChanging)item).PropertyChanging += ItemPropertyChanging;
        }

        void RemoveHandler(object item)
        {
            // the collection is monitoring the items inside
            ((INotifyPropertyChanged)item).PropertyChanged -= ItemPropertyChanged;
            // the collection is monitoring the items inside
            ((INotifyPropertyChanging)item).PropertyChanging -= ItemPropertyChanging;
        }
    }
}
