using System.Collections.ObjectModel;

namespace MeldaTra.Utilities.Collections
{
    /// <summary>
    /// Definiert eine Collection welche eine ObservableCollection verwendet die eine Mengenbeschränkung des Inhalt unterstützt.
    /// </summary>
    /// <typeparam name="T">Type der Collection mit der spezifiert wird mit welchem Typ die Liste gefüllt werden soll.</typeparam>
    public class LimitedObservableCollection<T> : ObservableCollection<T>
    {
        int _limitation;

        public LimitedObservableCollection(int limitation)
        {
            _limitation = limitation;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            // Inserts first, then drops index 0 when over the limit, so observers see an Add
            // followed by a Remove; inserting at index 0 into a full collection removes the new
            // item itself, and a limit of 0 keeps the collection empty.
            if (Count > _limitation)
            {
                RemoveAt(0);
            }
        }
    }
}
