/*
 * Copies a generic collection into a new collection of the same element type, picking the type of
 * the copy by reflection on the object passed in: a List<T> or BindingList<T>, an
 * ObservableCollection<T>, or a SortedList<TKey,TValue>. Each method creates the empty copy with
 * Activator.CreateInstance and fills it through the non-generic IList or IDictionary interface.
 * Value types and nulls are kept, ICloneable items are cloned and anything else throws
 * NotSupportedException. Only CloneGenericList also copies IBCPPersistable items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MeldaTra.Persistence.Contracts;

namespace MeldaTra.Utilities.Extemsions
{
    /// <summary>
    /// Class For GenericList Objects
    /// </summary>
    public static class GenericListExtension
    {
        /// <summary>
        /// value must be a constructed generic type that implements IList and whose first type
        /// argument is the element type; a non-generic object makes GetGenericTypeDefinition throw
        /// InvalidOperationException, and null throws NullReferenceException.
        /// </summary>
        public static object CloneGenericList(this object value)
        {
            Type listType = value.GetType();
            Type genTypeDef = listType.GetGenericTypeDefinition();
            Type[] types = listType.GetGenericArguments();

            // Only a definition named List`1 gives a List<T>; any other generic definition, such
            // as Collection<T> or ObservableCollection<T>, yields a BindingList<T> with the same
            // element type.
            Type elementType = genTypeDef.Name == "List`1"
                                ? typeof(List<>)
                                : typeof(System.ComponentModel.BindingList<>);

            Type[] typeArgs = { types[0] };
            Type makeme = elementType.MakeGenericType(typeArgs);
            object o = Activator.CreateInstance(makeme);
            IList clone = (IList)o;
            IList refIlist = (IList)value;
            foreach (object obj in refIlist)
            {
                // Value types are copied as they are added and null elements stay null; reference
                // elements must be ICloneable or IBCPPersistable, otherwise NotSupportedException is
                // thrown and no copy is returned.
                if (obj is ValueType)
                    clone.Add(obj);
                else if (obj is ICloneable)
                    clone.Add(((ICloneable)obj).Clone());
                else if (obj is IBCPPersistable)
                {
                    // A new object of the element's runtime type is created by full name from its
                    // own assembly through a parameterless constructor, and only the Persistable
                    // property is taken over from the source element.
                    Type realType = obj.GetType();
                    var persistableClone = (IBCPPersistable)realType.Assembly.CreateInstance(realType.FullName);
                    persistableClone.Persistable = ((IBCPPersistable)obj).Persistable;
                    clone.Add(persistableClone);
                }
                else if (obj == null)
                    clone.Add(null);
                else
                {
                    throw new NotSupportedException(obj.GetType().ToString());
                }
            }
            return clone;
        }

        /// <summary>
        /// Always yields an ObservableCollection&lt;T&gt; whatever generic list is passed, and has
        /// no IBCPPersistable branch, so such an element throws unless it is also ICloneable.
        /// </summary>
        public static object CloneObservableCollection(this object value)
        {
            Type listType = value.GetType();
            Type genTypeDef = listType.GetGenericTypeDefinition();
            Type[] types = listType.GetGenericArguments();

            Type elementType = typeof(System.Collections.ObjectModel.ObservableCollection<>);

            Type[] typeArgs = { types[0] };
            Type makeme = elementType.MakeGenericType(typeArgs);
            object o = Activator.CreateInstance(makeme);
            IList clone = (IList)o;
            IList refIlist = (IList)value;
            foreach (object obj in refIlist)
            {
                if (obj is ValueType)
                    clone.Add(obj);
                else if (obj is ICloneable)
                    clone.Add(((ICloneable)obj).Clone());
                else if (obj == null)
                    clone.Add(null);
                else
                {
                    throw new NotSupportedException(obj.GetType().ToString());
                }
            }
            return clone;
        }

        /// <summary>
        /// The first two generic arguments become the key and value types of the new SortedList;
        /// value must implement the non-generic IDictionary, and keys are added unchanged.
        /// </summary>
        public static object CloneGenericSortedList(this object value)
        {
            Type dictionaryType = value.GetType();
            Type genTypeDef = dictionaryType.GetGenericTypeDefinition();
            Type[] types = dictionaryType.GetGenericArguments();

            Type elementType = typeof(SortedList<,>);

            Type[] typeArgs = { types[0], types[1] };
            Type makeme = elementType.MakeGenericType(typeArgs);
            object o = Activator.CreateInstance(makeme);
            IDictionary clone = (IDictionary)o;
            IDictionary refIlist = (IDictionary)value;
            foreach (DictionaryEntry entry in refIlist)
            {
                // A null value is copied as null.
                if (entry.Value is ValueType)
                    clone.Add(entry.Key, entry.Value);
                else if (entry.Value is ICloneable)
                    clone.Add(entry.Key, ((ICloneable)entry.Value).Clone());
                else if (entry.Value == null)
                    clone.Add(entry.Key, null);
                else
                {
                    throw new NotSupportedException(entry.Value.GetType().ToString());
                }
            }
            return clone;
        }
    }
}
