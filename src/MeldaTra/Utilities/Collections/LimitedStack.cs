using System.Collections.Generic;
using System.Linq;

namespace MeldaTra.Utilities.Collections
{
    /// <summary>
    /// Stellt generischen Stack mit begrenzter Größe zur Verfügung.
    /// </summary>
    /// <typeparam name="T">Generischer Typ des Stacks</typeparam>
    public class LimitedStack<T>
    {
        private int _limitation;
        private List<T> _stackItems = new List<T>();

        /// <summary>
        /// Ctor mit Limit.
        /// </summary>
        /// <param name="limitation"></param>
        public LimitedStack(int limitation)
        {
            _limitation = limitation;
        }


        /// <summary>
        /// Gibt den aktuellen Inhalt Stacks zurück. 
        /// </summary>
        public int Count 
        { 
            get{return _stackItems.Count;}
        }

        public void Push(T item) 
        {
            // The check runs before adding, so the stack holds up to limitation + 1 items; a limit
            // of 3 keeps the four newest.
            if (_stackItems.Count > _limitation)
            {
                // Index 0 is the oldest entry, so the bottom of the stack is dropped.
                _stackItems.RemoveAt(0);
            }
            _stackItems.Add(item);
        }

        /// <summary>
        /// Nimmt einen Eintrag vom Stack.       
        /// </summary>
        /// <returns></returns>
        public T Pop()
        {
            // An empty stack returns default(T) instead of throwing, so a stored null or 0 cannot
            // be told apart from empty.
            if (_stackItems.Count > 0)
            {
                var last = _stackItems.Last();
                _stackItems.RemoveAt(_stackItems.Count - 1);
                return last;
            }

            return default(T);
        }


        /// <summary>
        /// Leert den Stack.
        /// </summary>
        public void Clear()
        {
            _stackItems.Clear();
        }


    }
}
