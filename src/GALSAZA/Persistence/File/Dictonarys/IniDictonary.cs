/*
 * Keeps INI content in memory as sections mapping to key/value dictionaries, with case-insensitive
 * names at both levels. Write and Add insert or overwrite a value. Read converts a stored string
 * to a requested type through BCORParser and falls back to the default on any error.
 * ToStringBuilder renders the contents as INI text, skipping empty values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MeldaTra.Persistence.Parser;
using MeldaTra.Utilities.ExceptionHandler;

namespace GALSAZA.Persistence.File.Dictonarys
{
    
    public class IniDictonary : Dictionary<string, Dictionary<string, string>>
    {
    #region Constructor        
        /// <summary>
        /// Section names ignore case under the current culture; key dictionaries created in Add
        /// ignore case under the invariant culture.
        /// </summary>
        public IniDictonary() : base(StringComparer.CurrentCultureIgnoreCase)
        {
        }
    #endregion
    #region Interface
        public void Add(string section, string key, string value)
        {
            if (!ContainsKey(section))
            {
                // The section is created on first use, so callers never have to add sections
                // first.
                Add(section, new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase));
            }

            if (!this[section].ContainsKey(key))
            {
                this[section].Add(key, value);
            }
            else
            {
                this[section][key] = value;
            }
        }

        /// <summary>
        /// add or update a value with specific key in section
        /// </summary>
        public void Write(string section, string key, string value)
        {
            Add(section, key, value);
        }

        public T Read<T>(string section, string key, string defaultValue)
        {
            object result = defaultValue;
            try
            {
                var value = defaultValue;
                if (ContainsKey(section))
                    if (this[section].ContainsKey(key)) value = this[section][key];
                //if the value is empty, use fallback to the value passed as parameter   
                if (string.IsNullOrEmpty(value)) value = defaultValue;
                result = BCORParser.InitializeValueFromString<T>(value);
            }
            catch (Exception ex)
            {
                // result still holds defaultValue as an object at this point, so the exception is
                // shown only when a non-null default was supplied.
                if (defaultValue != null && result != null)
                    ExceptionHandlerReady.ShowExeption(ex);
                // Parses the default instead; if that also fails or gives null, default(T) is
                // returned.
                try { result = BCORParser.InitializeValueFromString<T>(defaultValue); }
                catch { result = default(T); }
                if (result == null) result = default(T);
            }
            return (T) result;
        }
        
        public void Remove(string section, string key)
        {
            // Missing sections or keys are a silent no-op.
            if ((ContainsKey(section)) && (this[section].ContainsKey(key)))
            {
                this[section].Remove(key);
            }
        }

        public void Remove(string section)
        {
            if (ContainsKey(section))
            {
                base.Remove(section);
            }
        }


        public StringBuilder ToStringBuilder()
        {
            // A filtered copy is built first, so the rendered text leaves out empty values and
            // drops a section entirely when all its values are empty.
            var data = new IniDictonary();

            foreach (var section in this)
            {
                var sectionToAdd = new Dictionary<string, string>();
                foreach (var key in section.Value)
                {
                    if (!string.IsNullOrEmpty(key.Value))
                        sectionToAdd.Add(key.Key, key.Value);
                }
                if (sectionToAdd.Count > 0)
                    data.Add(section.Key, sectionToAdd);
            }

            var sb = new StringBuilder(10000);
            foreach (var section in data)
            {
                sb.AppendLine(string.Format("[{0}]", section.Key));
                foreach (KeyValuePair<string, string> keyvalue in section.Value)
                {
                    // AppendLine writes Environment.NewLine. Section "Main" holding a=1 and b=""
                    // renders as "[Main]", then "a=1".
                    sb.AppendLine(string.Format("{0}={1}", keyvalue.Key, keyvalue.Value));
                }
            }
            return sb;
        }
    #endregion
    }
}
