/*
 * Turns single objects and arrays into text for the persistence parser. A value implementing
 * IBCPPersistable supplies its own text, any other value goes through its TypeConverter with
 * invariant culture, and arrays join their elements' texts with '|'. Errors are passed to
 * ExceptionHandlerReady.ShowExeption.
 */
using MeldaTra.Persistence.Contracts;
using MeldaTra.Utilities.ExceptionHandler;
using System;
using System.ComponentModel;
using System.Text;

namespace MeldaTra.Persistence.Parser.Extensions
{
    internal static class ObjectExtension
    {
        public static string PersistSimple(this Object value)
        {
            try
            {
                // The interface is found by its simple name on the value's runtime type.
                if (value.GetType().GetInterface(typeof(IBCPPersistable).Name) != null)
                {
                    return (((IBCPPersistable)value).Persistable);
                }
                else
                {
                    TypeConverter typeConv = TypeDescriptor.GetConverter(value.GetType());
                    return typeConv.ConvertToInvariantString(value);
                }
            }
            catch (Exception err)
            {
                ExceptionHandlerReady.ShowExeption(err);
                return ((IBCPPersistable)value).Persistable;
            }
        }

        public static string PersistSimpleArray(this Object value)
        {
            try
            {
                Array myArray = (Array)value;
                object arrayValue;
                int count = myArray.Length;
                StringBuilder sb = new StringBuilder(myArray.Length * 5); // normalerweise werden wir nur ein paar zeichen haben, da es meistens int sind, aber nicht nur also max 5 zeichen
                for (int i = 0; i < count; i++)
                {
                    arrayValue = myArray.GetValue(i);
                    // A null element leaves an empty slot between separators: {1, null, 3} becomes
                    // "1||3".
                    if (arrayValue != null)
                        sb.Append(arrayValue.PersistSimple());
                    // The separator goes only between elements, never after the last. It must
                    // match StringExtension.ArraySeparator, which the reading side splits on.
                    if ((i + 1) < count)
                        sb.Append("|");
                }
                return sb.ToString();
            }
            catch (Exception err)
            {
                ExceptionHandlerReady.ShowExeption(err);

                // Any failure is reported and gives an empty string, which reads back as an empty
                // array.
                return "";
            }

        }
    }
}
