namespace MeldaTra.Utilities.Events
{
	using System;

    /// <summary>
    /// Klasse zur Erzeugung eines Event mit bool-Wert als Parameter
    /// </summary>
    public class ECUEBooleanEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor or a subclass; handlers can read it but not change it.
        /// </summary>
        public bool Value { get; protected set; }
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="value">Übergebener Wert</param>
        public ECUEBooleanEventArgs(Boolean value)
        {
            Value = value;
        }
    }
}
