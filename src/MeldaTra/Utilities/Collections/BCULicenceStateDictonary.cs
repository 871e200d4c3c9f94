using System;
using System.Collections.Generic;

namespace MeldaTra.Utilities.Collections
{
    /// <summary>
    /// Dictonary welches einzelne BCULicenceState Objekte für einen Key/Value vorgehalten werden.
    /// </summary>
    public class BCULicenceStateDictonary : Dictionary<string, BCULicenceState>
    {
        /// <summary>
        /// Initialisierung eines Elements.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public BCULicenceState GetValue(string key)
        {
            // Keys are stored upper-case so lookups ignore case; ToUpper uses the current culture,
            // and a null key throws.
            var upKey = key.ToUpper();
            if (this.ContainsKey(upKey))
            {
                return this[upKey];
            }
            // An unknown key yields a new state with all flags false, so LicenceOk is false; it is
            // not added to the dictionary.
            return new BCULicenceState();
        }

        /// <summary>
        /// Serialisiert den Value in ein String in der Ini-Datei unter dem zugehörigen Key.
        /// Dabei wird der Datentyp mit gespeichert
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void AddKeyValue(string key, BCULicenceState value)
        {
            // Must upper-case like GetValue; mixed-case keys added through the inherited Add or
            // indexer cannot be found by GetValue.
            var upKey = key.ToUpper();
            if (this.ContainsKey(upKey))
            {
                this[upKey] = value;
            }
            else
            {
                this.Add(upKey, value);
            }
        }

    }
}
