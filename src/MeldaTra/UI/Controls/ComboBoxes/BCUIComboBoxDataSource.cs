/*
 * Holds value/text pairs for a combo box and looks items up by value with linear scans using
 * Value.Equals. Every item therefore needs a non-null Value, and with duplicate values the first
 * match wins.
 */
using System;
using System.Collections.Generic;
using MeldaTra.Resources.Contracts;

namespace MeldaTra.UI.Controls.ComboBoxes
{
    /// <summary>
    /// ComboBox Datasource
    /// </summary>
    public class BCUIComboBoxDataSourceList<T> : List<BCUIComboBoxItem<T>>
    {
        public void Add(T value, string text)
        {
            Add(new BCUIComboBoxItem<T>(value, text));
        }

        public bool ContainsValue(T value)
        {
            foreach (var c in this)
            {
                if (c.Value.Equals(value))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the zero-based position of the first match, or -1 when there is none.
        /// </summary>
        public int GetIndexOfValue(T value)
        {
            var result = 0;
            foreach (var list in this)
            {
                if (list.Value.Equals(value))
                    return result;
                result++;
            }

            return -1;
        }

        public string GetTextFromValue(T value)
        {
            foreach (var list in this)
            {
                if (list.Value.Equals(value))
                    return list.Text;
            }

            // An absent value yields an empty string, not null.
            return "";
        }
    }

    public class BCUIComboBoxItem<T>
    {
        public BCUIComboBoxItem(T value, string text)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public T Value { get; private set; }

        public override string ToString()
        {
            // Joins value and text with a space; for example, 3 and "Foo" give "3 Foo".
            return Value + " " + Text;
        }
    }
}
