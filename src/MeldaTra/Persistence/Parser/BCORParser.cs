/*
 * Converts between stored text and typed values in both directions. InitializeValueFromString
 * picks a branch by target type. Arrays and List/BindingList are split on '|' through
 * StringExtension.InitSimpleArray. Scalars go through InitAdvanced, which uses IBCPPersistable or
 * a TypeConverter with invariant culture. Types such as char, PointF, bool, IPEndPoint and those
 * implementing the persistence interfaces get their own handling. PersistencValueToString is the
 * writing side and produces the formats the reading side expects, such as char as its byte code
 * and PointF as a SizeF. Unsupported types give null when read and NotImplementedException when
 * written as arrays or generics.
 */
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Parser.Extensions;
using MeldaTra.Utilities.Format;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace MeldaTra.Persistence.Parser
{
    /// <summary>
    /// Stateless; every member is static.
    /// </summary>
    public class BCORParser
    {
        public static object InitializeValueFromString(Type type, string value)
        {
            // Only the array element types listed below are handled; any other array type falls
            // through to the final return null.
            if (type.IsArray)
            {
                if (type.Equals(typeof(string[])))
                    return value.InitSimpleArray<string>();
                else if (type.Equals(typeof(bool[])))
                    return value.InitSimpleArray<bool>();
                else if (type.Equals(typeof(sbyte[])))
                    return value.InitSimpleArray<sbyte>();
                else if (type.Equals(typeof(byte[])))
                    return value.InitSimpleArray<byte>();
                else if (type.Equals(typeof(char[])))
                {
                    // A char array is stored as numeric byte codes, so "72|105" reads as
                    // {'H','i'}, with each code cast straight to char.
                    byte[] bytes = (byte[])value.InitSimpleArray<byte>();
                    char[] val = new Char[bytes.Length];
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        val[i] = (char)bytes[i];
                    }
                    return val;
                }
                else if (type.Equals(typeof(short[])))
                    return value.InitSimpleArray<short>();
                else if (type.Equals(typeof(ushort[])))
                    return value.InitSimpleArray<ushort>();
                else if (type.Equals(typeof(int[])))
                    return value.InitSimpleArray<int>();
                else if (type.Equals(typeof(uint[])))
                    return value.InitSimpleArray<uint>();
                else if (type.Equals(typeof(long[])))
                    return value.InitSimpleArray<long>();
                else if (type.Equals(typeof(ulong[])))
                    return value.InitSimpleArray<ulong>();
                else if (type.Equals(typeof(DateTime[])))
                    return value.InitSimpleArray<DateTime>();
                else if (type.Equals(typeof(float[])))
                {
                    // An empty or null string yields an empty float array here; the other array
                    // branches give an empty array for an empty string.
                    if (string.IsNullOrEmpty(value))
                        return new float[0];
                    else
                        return value.InitSimpleArray<float>();
                }
                else if (type.Equals(typeof(double[])))
                    return value.InitSimpleArray<double>();
                else if (type.Equals(typeof(decimal[])))
                    return value.InitSimpleArray<decimal>();
                else if (type.Equals(typeof(Font[])))
                    return value.InitSimpleArray<Font>();
                else if (type.Equals(typeof(Size[])))
                    return value.InitSimpleArray<Size>();
                else if (type.Equals(typeof(SizeF[])))
                    return value.InitSimpleArray<SizeF>();
                else if (type.Equals(typeof(Point[])))
                    return value.InitSimpleArray<Point>();
                else if (type.Equals(typeof(PointF[])))
                {
                    // PointF arrays are stored in SizeF text form by the writing side, so they are
                    // parsed as SizeF and converted with ToPointF.
                    SizeF[] sizes = (SizeF[])value.InitSimpleArray<SizeF>();
                    PointF[] points = new PointF[sizes.Length];
                    for (int i = 0; i < sizes.Length; i++)
                    {
                        points[i] = sizes[i].ToPointF();
                    }
                    return points;
                }
                else if (type.Equals(typeof(Color[])))
                    return value.InitSimpleArray<Color>();
            }
            else if (type.IsGenericType)
            {
                Type genType = type.GetGenericTypeDefinition();
                Type[] genArgs = type.GetGenericArguments();
                // Matching is by the generic type's simple name. The list created is always the
                // framework List<T> or BindingList<T> with the same element type.
                if (genType.Name == "List`1" || genType.Name == "BindingList`1")
                {
                    Type genericTypeDef;
                    if (genType.Name == "List`1")
                        genericTypeDef = typeof(List<>);
                    else
                        genericTypeDef = typeof(BindingList<>);
                    Type[] genricTypeArgs = new Type[] { genArgs[0] };
                    Type generic = genericTypeDef.MakeGenericType(genricTypeArgs);
                    object list = Activator.CreateInstance(generic);
                    // An empty or null value leaves the new list empty. Otherwise the
                    // '|'-separated elements are parsed to the element type and added one by one.
                    if (!string.IsNullOrEmpty(value))
                    {
                        // InitSimpleArray returns a typed array, which is enumerated as objects
                        // and added through the non-generic IList.
                        var simpleArray = (Array)value.InitSimpleArray(genArgs[0]);
                        var ilist = ((IList)list);
                        if (ilist != null)
                        {
                            foreach (var simpleValue in simpleArray)
                            {
                                ilist.Add(simpleValue);
                            }
                        }
                    }
                    return list;
                }
            }
            else
            {
                if (type.Equals(typeof(string)))
                {
                    // The text first passes through CBCUFormat.RemoveCommaFromStringSectionKeys,
                    // then every double quote is removed, which undoes the quoting added by
                    // PersistencValueToString.
                    string temp = CBCUFormat.RemoveCommaFromStringSectionKeys(value);
                    return temp.Replace("\"", "");
                }
                else if (type.Equals(typeof(Guid)))
                    return new Guid(value);
                else if (type.Equals(typeof(bool)))
                {
                    // Only these words, compared after lowercasing, mean true: "Yes" and "-1" give
                    // true, while "0", "no" or any other text gives false.
                    IList contains = new string[] { "1", "-1", "true", "yes", "ja" };
                    return contains.Contains(value.ToLower());
                }
                else if (type.Equals(typeof(sbyte)))
                    return value.InitAdvanced<sbyte>();
                else if (type.Equals(typeof(byte)))
                    return value.InitAdvanced<byte>();
                else if (type.Equals(typeof(char)))
                {
                    // A char is stored as its byte code: "65" parses to byte 65 and becomes 'A'.
                    byte temp = (byte)value.InitAdvanced<byte>();
                    char c = (char)temp;
                    return c;
                }
                else if (type.Equals(typeof(short)))
                    return value.InitAdvanced<short>();
                else if (type.Equals(typeof(ushort)))
                    return value.InitAdvanced<ushort>();
                else if (type.Equals(typeof(int)))
                    return value.InitAdvanced<int>();
                else if (type.Equals(typeof(uint)))
                    return value.InitAdvanced<uint>();
                else if (type.Equals(typeof(long)))
                    return value.InitAdvanced<long>();
                else if (type.Equals(typeof(ulong)))
                    return value.InitAdvanced<ulong>();
                else if (type.Equals(typeof(float)))
                    return value.InitAdvanced<float>();
                else if (type.Equals(typeof(double)))
                    return value.InitAdvanced<double>();
                else if (type.Equals(typeof(decimal)))
                    return value.InitAdvanced<decimal>();
                else if (type.Equals(typeof(DateTime)))
                    return value.InitAdvanced<DateTime>();
                else if (type.IsEnum)
                    return Enum.Parse(type, value, true);
                else if (type.Equals(typeof(Font)))
                    return value.InitAdvanced<Font>();
                else if (type.Equals(typeof(Size)))
                    return value.InitAdvanced<Size>();
                else if (type.Equals(typeof(SizeF)))
                    return value.InitAdvanced<SizeF>();
                else if (type.Equals(typeof(Point)))
                    return value.InitAdvanced<Point>();
                else if (type.Equals(typeof(Rectangle)))
                    return value.InitAdvanced<Rectangle>();
                else if (type.Equals(typeof(PointF)))
                {
                    // A single PointF is also stored as SizeF text.
                    var sf = (SizeF)value.InitAdvanced<SizeF>();
                    return sf.ToPointF();
                }
                else if (type.Equals(typeof(Color)))
                    return value.InitAdvanced<Color>();
                else if (type.Equals(typeof(System.Net.IPEndPoint)))
                {
                    string[] parts = value.SplitArray(':');
                    return new System.Net.IPEndPoint(System.Net.IPAddress.Parse(parts[0]), int.Parse(parts[1]));
                }
                else if (type.Equals(typeof(System.Net.IPAddress)))
                {
                    return System.Net.IPAddress.Parse(value);
                }
                else if (type.GetInterface(typeof(IBCPPersistable).Name) != null)
                {
                    // Uses the first public constructor, called with no arguments, then hands the
                    // whole text to the Persistable property.
                    var constructors = type.GetConstructors();
                    if (constructors.Length > 0)
                    {
                        // Because the interface was matched by name, the as-cast can yield null,
                        // and then the method falls through to return null.
                        var constructed = constructors[0].Invoke(null) as IBCPPersistable;
                        if (constructed != null)
                        {
                            constructed.Persistable = value;
                            return constructed;
                        }
                    }
                }
                else if (type.GetInterface(typeof(IBCPPersistableFactory).Name) != null)
                {
                    // Types with the factory interface must offer a public static method named
                    // Factory that takes the text and returns the instance.
                    var methodInfo = type.GetMethod("Factory", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                    if (methodInfo != null)
                    {
                        var factored = methodInfo.Invoke(null, new object[] { value });

                        return factored;
                    }
                }
            }
            // Reached for every unsupported type and whenever a persistable type could not be
            // built.
            return null;
        }

        public static T InitializeValueFromString<T>(string value)
        {
            // When T is a value type, a null result from an unsupported type makes this unboxing
            // cast throw a NullReferenceException.
            return (T)InitializeValueFromString(typeof(T), value);
        }

        public static string PersistencValueToString(Type type, object value)
        {
            // Must stay in step with InitializeValueFromString, since each format written here is
            // what the matching reading branch parses.
            if (type.IsArray)
            {
                if (type.Equals(typeof(string[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(bool[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(sbyte[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(byte[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(char[])))
                {
                    // Each char is narrowed to a byte, so only the low eight bits of every
                    // character are kept; 'A' is written as 65.
                    char[] chars = (char[])value;
                    byte[] bytes = new Byte[chars.Length];
                    for (int i = 0; i < chars.Length; i++)
                    {
                        bytes[i] = (byte)chars[i];
                    }
                    return bytes.PersistSimpleArray();
                }
                else if (type.Equals(typeof(short[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(ushort[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(int[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(uint[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(long[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(ulong[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(DateTime[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(float[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(double[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(decimal[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(Font[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(Size[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(SizeF[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(Point[])))
                    return value.PersistSimpleArray();
                else if (type.Equals(typeof(PointF[])))
                {
                    // Points are written as SizeF values so the reading side can parse them as
                    // SizeF and call ToPointF.
                    PointF[] points = (PointF[])value;
                    SizeF[] sizes = new SizeF[points.Length];
                    for (int i = 0; i < points.Length; i++)
                    {
                        sizes[i] = new SizeF(points[i].X, points[i].Y);
                    }
                    return sizes.PersistSimpleArray();
                }
                else if (type.Equals(typeof(Color[])))
                {
                    var colors = (Color[])value;
                    List<int> argbs = new List<int>(colors.Length);
                    // Colors are written as their ARGB integers; opaque red, 0xFFFF0000, becomes
                    // -65536.
                    argbs.AddRange(colors.Select(c => c.ToArgb()));
                    return argbs.PersistSimpleArray();
                }
            }
            else if (type.IsGenericType)
            {
                Type genType = type.GetGenericTypeDefinition();
                Type[] genArgs = type.GetGenericArguments();
                if (genType.Name == "List`1" || genType.Name == "BindingList`1")
                {
                    if (value != null)
                    {
                        // The list is copied into an ArrayList so its elements become an object
                        // array that PersistSimpleArray can join with '|'. A null list is written
                        // as an empty string.
                        var inputList = new ArrayList((IList)value);
                        return inputList.ToArray().PersistSimpleArray();
                    }
                    else
                        return "";
                }
            }
            else
            {
                if (type.Equals(typeof(char)))
                {
                    // The char is cast to byte and written through a recursive call that lands in
                    // the TypeConverter path below, giving "65" for 'A'.
                    byte temp = (byte)(char)value;
                    return PersistencValueToString(typeof(byte), temp);
                }
                else if (type.Equals(typeof(Color)))
                {
                    // A single Color is saved as its ARGB value in decimal text.
                    return ((Color)value).ToArgb().ToString();
                }
                else if (type.Equals(typeof(PointF)))
                {
                    PointF point = (PointF)value;
                    var size = new SizeF(point.X, point.Y);
                    return PersistencValueToString(typeof(SizeF), size);
                }
                else if (type.Equals(typeof(string)))
                {
                    // Strings are wrapped in double quotes, which the reading side removes again.
                    return string.Format("{0}{1}{0}", '"', value);
                }
                else if (type.GetInterface(typeof(IBCPPersistable).Name) != null)
                {
                    // Persistable types write their own text; a null value gives null.
                    if (value!=null)
                        return (value as IBCPPersistable).Persistable;
                    else return null;
                }
                else if (type.GetInterface(typeof(IBCPPersistableFactory).Name) != null)
                {
                    if (value!=null)
                        return (value as IBCPPersistableFactory).Persistable;
                    else return null;
                }
                // Every other scalar uses the TypeConverter with invariant culture, chosen from
                // the runtime type of value rather than from type.
                TypeConverter typeConv = TypeDescriptor.GetConverter(value.GetType());
                string val = typeConv.ConvertToInvariantString(value);

                return val;
            }
            // Reached only by array or generic types without a branch above; the message carries
            // the type name.
            throw new NotImplementedException(type.ToString());
        }

        public static string PersistencValueToString<T>(object value)
        {
            return PersistencValueToString(typeof(T), value);
        }

        /// <summary>
        /// Null gives null because no type can be taken from a null value; otherwise the runtime
        /// type picks the branch.
        /// </summary>
        public static string PersistencValueToString(object value)
        {
            if (value == null)
                return null;
            return PersistencValueToString(value.GetType(), value);
        }
    }
}
