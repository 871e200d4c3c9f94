namespace MeldaTra.Utilities.Events
{
	using System;

/// <summary>
    /// Klasse zur Erzeugung eines Event mit einstellbaren Parameter
    /// </summary>
    public class ECUProgressEventArgs : EventArgs
    {
        /// <summary>
        /// No range check: current is not clamped to max, and either value may be negative.
        /// </summary>
        public ECUProgressEventArgs(int max, int current)
        {
            Max = max;
            Current = current;
        }
        public int Max { get; protected set; }
        public int Current { get; protected set; }
    }
}
