using System;
using System.Collections.Generic;

namespace MeldaTra.Utilities.Collections
{
    /// <summary>
    /// Vereinfachende Ableitung für ein Dictionary mit String-Key und Bool-Value
    /// </summary>
    public class StringBoolDictonary : Dictionary<string, bool>
    {

        /// <summary>
        /// Initialisierung eines Elements.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool GetValue(string key)
        {
            // Unlike the indexer, the thrown exception carries the key itself as its message.
            if (this.ContainsKey(key))
            {
                return this[key];
            }
            else throw new KeyNotFoundException(key);
        }

        /// <summary>
        /// Serialisiert den Value in ein String in der Ini-Datei unter dem zugehörigen Key.
        /// Dabei wird der Datentyp mit gespeichert
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void AddKeyValue(string key, bool value)
        {
            // Adds or overwrites, so a duplicate key never throws as Add would; a null key still
            // throws.
            if (this.ContainsKey(key))
            {
                this[key] = value;
            }
            else
            {
                this.Add(key, value);
            }
        }

    }
}
