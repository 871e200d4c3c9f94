/*
 * Reads and writes public instance properties by a name chosen at run time, through reflection.
 * Both methods check their arguments the same way and expand the name with string.Format. They
 * then look it up on the object's runtime type and throw NotSupportedException when no such
 * property exists.
 */
using System;
using System.Linq;
using System.Reflection;

namespace MeldaTra.Utilities.Extemsions
{
    public static class ObjectExtension
    {
        /// <summary>
        /// Gets the Value from a Property
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <param name="propertyName"></param>
        /// <param name="objects">use format (Item[{0}])</param>
        /// <returns></returns>
        public static T GetValue<T>(this object obj, string propertyName, params object[] objects)
        {
            if (obj == null)
                throw new NullReferenceException("Object");

            if (string.IsNullOrEmpty(propertyName))
                throw new NullReferenceException("PropertyName");

            // Example: "Value{0}" with objects {2} looks up Value2; a name without placeholders
            // passes unchanged, while a placeholder with no matching argument makes string.Format
            // throw FormatException.
            string completeName = string.Format(propertyName, objects);
            PropertyInfo prop = obj.GetType().GetProperty(completeName, BindingFlags.Instance | BindingFlags.Public);
            if (prop == null)
                throw new NotSupportedException("GetValue '" + completeName + "'");
            object result = prop.GetValue(obj, null);

            // A boxed value type unboxes only to its exact type, so reading an int property as
            // long throws InvalidCastException, and a null value cast to a non-nullable value type
            // throws NullReferenceException.
            return (T)result;
        }

        /// <summary>
        /// Sets the Value from a Property
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <param name="propertyName"></param>
        /// <param name="objects">use fomat (Item[{0}])</param>
        /// <returns></returns>
        public static bool SetValue<T>(this object obj, string propertyName, T value, params object[] objects)
        {
            if (obj == null)
                throw new NullReferenceException("Object");

            if (string.IsNullOrEmpty(propertyName))
                throw new NullReferenceException("PropertyName");

            string completeName = string.Format(propertyName, objects);
            PropertyInfo prop = obj.GetType().GetProperty(completeName, BindingFlags.Instance | BindingFlags.Public);
            if (prop == null)
                throw new NotSupportedException("SetValue '" + completeName + "'");
            // A read-only property or a value of the wrong type makes SetValue throw
            // ArgumentException, so reaching true means the assignment happened.
            prop.SetValue(obj, value, null);

            return true;
        }
    }
}
