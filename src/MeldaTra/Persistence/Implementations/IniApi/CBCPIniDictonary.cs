/*
 * Keeps an INI file in memory as a section-to-key-to-value dictionary. Load parses a file's lines
 * into it, Add, Write and Remove edit entries, and Read converts stored text through BCORParser
 * into the requested type. ToStringBuilder renders the content back as INI text. Write only
 * changes memory, and the caller must save the returned StringBuilder itself. Section and key
 * lookups use the default case-sensitive string comparison.
 */
using MeldaTra.Persistence.Parser;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MeldaTra.Persistence.Implementations.IniApi
{
    public class CBCPIniDictonary : Dictionary<string,Dictionary<string,string>>
    {
        /// <summary>
        /// Lädt ein INI-File
        /// </summary>
        public static CBCPIniDictonary Load(string fileNameWithPath)
        {
            string[] lines = File.ReadAllLines(fileNameWithPath);

            CBCPIniDictonary dict = new CBCPIniDictonary();
            string nextSection = null;
            string[] splitted;
            char[] spliterator = new char[] { '=' };
            foreach (string line in lines)
            {
                if (line.StartsWith("["))
                {
                    // Every '[' and ']' in the line is removed and nothing is trimmed, so "[Main]
                    // " becomes the section "Main ".
                    nextSection = line.Replace("[", "");
                    nextSection = nextSection.Replace("]", "");
                }
                else
                {
                    // Lines before the first section header are skipped.
                    if (!string.IsNullOrEmpty(nextSection))
                    {
                        // Splitting into at most two parts keeps later '=' signs in the value:
                        // "Path=a=b" gives key "Path" and value "a=b". Lines without '=' are
                        // ignored.
                        splitted = line.Split(spliterator, 2);
                        if (splitted.Length == 2)
                        {
                            // Goes through the three-argument Add, so a key repeated within a
                            // section keeps its last value.
                            dict.Add(nextSection, splitted[0], splitted[1]);
                        }
                    }
                }
            }
            return dict;
        }

        /// <summary>
        /// Add values to INI-Datei
        /// </summary>
        public void Add(string section, string key, string value)
        {
            if (!ContainsKey(section))
            {
                // base.Add is the inherited two-argument Add, which stores the new empty section.
                base.Add(section, new Dictionary<string, string>());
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
        /// Write to INI-File
        /// </summary>
        public void Write(string section, string key,string value)
        {
            Add(section, key, value);
        }

        /// <summary>
        /// Reads the value.
        /// </summary>
        /// <param name="section">The section.</param>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>returns the found value</returns>
        public T Read<T>(string section, string key, string defaultValue)
        {
            // The default is used when the section or key is missing and also when the stored
            // value is empty. For example, Read<int>("S","K","5") on a missing key parses "5" to
            // 5.
            string value = defaultValue;
            if (ContainsKey(section))
                if (this[section].ContainsKey(key))
                    value = this[section][key];

            if (string.IsNullOrEmpty(value))
                value = defaultValue;

            T results = BCORParser.InitializeValueFromString<T>(value);
            return results;
        }

        /// <summary>
        /// Reads the value as text.
        /// </summary>
        public string Read(string section, string key, string defaultValue)
        {
            // The text still passes through BCORParser's string handling, so double quotes are
            // removed from the result.
            return Read<string>(section, key, defaultValue);
        }

        /// <summary>
        /// Entfernt einen Eintrag im INI-File anhand des definierten Keys
        /// </summary>
        public void Remove(string section, string key)
        {
            if (this.ContainsKey(section))
            {
                if (this[section].ContainsKey(key))
                {
                    this[section].Remove(key);
                }
            }
        }

        /// <summary>
        /// Entfernt alle Einträge die unter einem definierten Abschnitt gefunden werden
        /// </summary>
        public void Remove(string section)
        {
            if (this.ContainsKey(section))
            {
                // base is needed here, because this class's own Remove(string) would otherwise
                // call itself.
                base.Remove(section);
            }
        }

        public StringBuilder ToStringBuilder()
        {
            // A filtered copy is built first, so empty values are left out and a section with no
            // remaining values gets no header.
            var tmpDict = new CBCPIniDictonary();
            foreach (var mainItem in this)
            {
                var subDict = new Dictionary<string, string>();
                foreach (var subItem in mainItem.Value)
                {
                    if (!string.IsNullOrEmpty(subItem.Value))
                        subDict.Add(subItem.Key, subItem.Value);
                }
                if (subDict.Count > 0)
                    tmpDict.Add(mainItem.Key, subDict);
            }


            StringBuilder sbFileContent = new StringBuilder(10000);

            // Sections and keys come out in the dictionaries' enumeration order: one "[section]"
            // line, followed by that section's "key=value" lines.
            foreach (var mainItem in tmpDict)
            {
                sbFileContent.AppendLine(string.Format("[{0}]", mainItem.Key));

                foreach (var subItem in mainItem.Value)
                {
                    sbFileContent.AppendLine(string.Format("{0}={1}", subItem.Key, subItem.Value));
                }
            }

            return sbFileContent;
        }
    }
}
