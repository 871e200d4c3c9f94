using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace MeldaTra.Utilities.Clone
{
    /// <summary>
    /// Copies objects: a deep copy goes through binary serialization, so the object must be
    /// serializable; a shallow copy copies the fields only.
    /// </summary>
    public static class Cloner
    {
        public static object Clone(object source, bool deep)
        {
            if (source == null)
                return null;

            if (deep)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(stream, source);
                    stream.Position = 0;
                    return formatter.Deserialize(stream);
                }
            }

            MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
            return memberwiseClone.Invoke(source, null);
        }
    }
}
