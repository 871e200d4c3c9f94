using System;
using System.Reflection;

namespace MeldaTra.Communication.Extensions
{
    /// <summary>
    /// Some enums of this namespace hold other names for a value (for example Timeout beside
    /// TIMEOUT_RESPONSE_OCCURED), and ToString may return any of them.
    /// </summary>
    public static class EnumNameExtensions
    {
        /// <summary>
        /// Liefert den zuerst deklarierten Namen des Wertes, so wie ihn Ressourcen-Schlüssel und
        /// gespeicherte Texte verwenden (z.B. "n_8_1" und nicht "CRbcc")
        /// </summary>
        public static string DeclaredName(this Enum value)
        {
            foreach (var field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.GetValue(null).Equals(value))
                    return field.Name;
            }
            return value.ToString();
        }
    }
}
