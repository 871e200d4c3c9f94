/*
 * Parses persisted text back into values. InitSimpleArray splits on ArraySeparator and converts
 * each piece with InitAdvanced. InitAdvanced either fills an IBCPPersistable through its
 * Persistable property or uses the type's TypeConverter with invariant culture.
 */
using System;
using System.ComponentModel;
using System.Text;
using MeldaTra.Persistence.Contracts;
namespace MeldaTra.Persistence.Parser.Extensions
{
    public static class StringExtension
    {

        /// <summary>
        /// These are public mutable statics, so changing them changes splitting and joining for
        /// every caller in the process.
        /// </summary>
        public static char ArraySeparator = '|';
        public static char ValueSeparator = ',';

        public static string[] SplitArray(this string value)
        {
            return value.Split(ArraySeparator);
        }
        public static string[] SplitArray(this string value, char splittChar)
        {
            return value.Split(splittChar);
        }

        public static Object InitSimpleArray<T>(this string value)
        {
            return value.InitSimpleArray(typeof(T));
        }

        public static Object InitSimpleArray(this string value, Type typ)
        {
            // An empty string gives an empty array.
            string[] values = value.Length == 0 ? new string[0] : value.SplitArray();
            // Example: "1|2|3" with typ int gives int[] {1, 2, 3}. An element's text cannot itself
            // contain the separator.
            Array typedArray = Array.CreateInstance(typ, values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                object o = values[i].InitAdvanced(typ);
                typedArray.SetValue(o, i);
            }
            return typedArray;
        }


        public static Object InitAdvanced<T>(this string value)
        {
            return value.InitAdvanced(typeof(T));
        }
        public static Object InitAdvanced(this string value, Type type)
        {
            if (type.GetInterface(typeof(IBCPPersistable).Name) != null)
            {
                // Activator.CreateInstance needs a public parameterless constructor here.
                IBCPPersistable o = (IBCPPersistable)Activator.CreateInstance(type);
                o.Persistable = value;
                return o;
            }
            else
            {
                TypeConverter typeConv = TypeDescriptor.GetConverter(type);
                // Invariant culture means numbers use '.' as the decimal point, so "2.5" reads as
                // 2.5 for a double whatever the current locale.
                Object o = typeConv.ConvertFromInvariantString(value);

                return o;
            }
        }

        public static string PersistencStringValues(this System.Collections.Generic.List<string> value)
        {
            System.Text.StringBuilder sb = new StringBuilder(value.Count * 10);
            int count = value.Count;

            for (int i = 0; i < count; i++)
            {
                sb.Append(value[i]);
                // Joins with ValueSeparator, not ArraySeparator: ["a","b"] becomes "a,b".
                if ((i + 1) != count)
                    sb.Append(ValueSeparator);
            }
            return sb.ToString();
        }

    }
}
