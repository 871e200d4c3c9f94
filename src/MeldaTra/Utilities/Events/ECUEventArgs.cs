namespace MeldaTra.Utilities.Events
{
	using System;

    /// <summary>
    /// Klasse zur Erzeugung eines Event mit generischem Wert als Parameter
    /// </summary>
    public class ECUEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Set only by the constructor or a subclass; for a reference type T it may be null.
        /// </summary>
        public T Value { get; protected set; }
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="value">Übergebener Wert</param>
        public ECUEventArgs(T value)
        {
            Value = value;
        }
    }
}
