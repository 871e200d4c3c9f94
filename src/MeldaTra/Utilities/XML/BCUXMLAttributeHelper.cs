using System;
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;

namespace MeldaTra.Utilities.XML
{
    /// <summary>
    /// Static helpers that read XML attributes as typed values and write typed values back as text.
    /// </summary>
    public class BCUXMLAttributeHelper
    {

        #region get-methods

        /// <summary>
        /// Vom Attribute liefert den Wert als String
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        public static string GetString(XmlNode node, string attributeName)
        {
            return GetString(node, attributeName, null);
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als String
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        /// <param name="defaultValue">Defaultwert, falls Attribute nicht vorhanden ist</param>
        public static string GetString(XmlNode node, string attributeName, string defaultValue)
        {
            // The node must not be null; its Attributes collection is indexed directly.
            XmlAttribute attribute = node.Attributes[attributeName];
            // An attribute that is present but empty returns an empty string, not the default.
            if (attribute != null) { return attribute.InnerText; } else { return defaultValue; }
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als bool. true, falls Wert 'true', '1', oder 'yes' ist
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        public static bool GetBoolean(XmlNode node, string attributeName)
        {
            return GetBoolean(node, attributeName, false);
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als bool. true, falls Wert 'true', '1', oder 'yes' ist
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        /// <param name="defaultValue">Defaultwert, falls Attribute nicht vorhanden ist</param>
        public static bool GetBoolean(XmlNode node, string attributeName, bool defaultValue)
        {
            string value = GetString(node, attributeName);

            // The default applies only when the attribute is missing; any other value not in the
            // list gives false.
            if (value != null)
            {
                IList myList = new string[3] { "true", "1", "yes" };
                // The match ignores case, so "TRUE" and "Yes" count as true.
                return myList.Contains(value.ToLower());
            }
            else
                return defaultValue;
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als int
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        public static int GetInt32(XmlNode node, string attributeName)
        {
            return GetInt32(node, attributeName, 0);
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als int
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        /// <param name="defaultValue">Defaultwert, falls Attribute nicht vorhanden ist</param>
        public static int GetInt32(XmlNode node, string attributeName, int defaultValue)
        {
            try
            {
                string value = GetString(node, attributeName);
                // Parsing uses the current culture; a malformed or overflowing value falls through
                // to the default.
                if (value != null) { return Int32.Parse(value); }
            }
            catch { }

            // Also returned when parsing throws, so a bad value cannot be told apart from a
            // missing one.
            return defaultValue;
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als DateTime
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        public static DateTime GetDateTime(XmlNode node, string attributeName)
        {
            return GetDateTime(node, attributeName, DateTime.MinValue);
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als DateTime
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        /// <param name="defaultValue">Defaultwert, falls Attribute nicht vorhanden ist</param>
        public static DateTime GetDateTime(XmlNode node, string attributeName, DateTime defaultValue)
        {
            try
            {
                string value = GetString(node, attributeName);
                // Parsed with the current culture, so text written under one culture may not read
                // back under another.
                if (value != null) { return DateTime.Parse(value); }
            }
            catch { }

            return defaultValue;
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als DateTimeOffset
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        public static DateTimeOffset GetDateTimeOffset(XmlNode node, string attributeName)
        {
            // DateTimeOffset.MinValue marks a missing or unparsable attribute.
            return GetDateTimeOffset(node, attributeName, DateTimeOffset.MinValue);
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als DateTimeOffset
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        /// <param name="defaultValue">Defaultwert, falls Attribute nicht vorhanden ist</param>
        public static DateTimeOffset GetDateTimeOffset(XmlNode node, string attributeName, DateTimeOffset defaultValue)
        {
            try
            {
                string value = GetString(node, attributeName);
                if (value != null) { return DateTimeOffset.Parse(value); }
            }
            catch { }

            return defaultValue;
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als Double
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        public static double GetDouble(XmlNode node, string attributeName)
        {
            return GetDouble(node, attributeName, 0d);
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als Double
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        /// <param name="defaultValue">Defaultwert, falls Attribute nicht vorhanden ist</param>
        public static double GetDouble(XmlNode node, string attributeName, double defaultValue)
        {
            try
            {
                string value = GetString(node, attributeName);
                // The decimal separator follows the current culture, so "1.5" can fail or misread
                // under a comma culture.
                if (value != null) { return Double.Parse(value); }
            }
            catch { }

            return defaultValue;
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als Enum
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        /// <param name="enumType">Breitstellung des Enumtyps</param>
        /// <param name="defaultValue">Defaultwert, falls Attribute nicht vorhanden ist oder oder nicht in Liste des Enumtypes vorhanden</param>
        public static object GetEnum(XmlNode node, string attributeName, Type enumType, object defaultValue)
        {
            try
            {
                string value = GetString(node, attributeName);
                // The name match ignores case; a numeric string also parses, even if no member has
                // that value.
                if (value != null) { return Enum.Parse(enumType, value, true); }
            }
            catch { }

            return defaultValue;
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als Guid
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        public static Guid GetGuid(XmlNode node, string attributeName)
        {
            return GetGuid(node, attributeName, Guid.Empty);
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als Guid
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        /// <param name="defaultValue">Defaultwert, falls Attribute nicht vorhanden ist</param>
        public static Guid GetGuid(XmlNode node, string attributeName, Guid defaultValue)
        {
            try
            {
                string value = GetString(node, attributeName);
                // A Guid string that does not parse gives the default.
                if (value != null) { return new Guid(value); }
            }
            catch { }

            return defaultValue;
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als Type
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        public static Type GetType(XmlNode node, string attributeName)
        {
            return GetType(node, attributeName, null);
        }

        /// <summary>
        /// Vom Attribute liefert den Wert als Type
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="attributeName">Name des zu liefernden Attributes</param>
        /// <param name="defaultValue">Defaultwert, falls Attribute nicht vorhanden ist</param>
        public static Type GetType(XmlNode node, string attributeName, Type defaultValue)
        {
            try
            {
                string value = GetString(node, attributeName);
                // Type.GetType returns null for a name it cannot resolve, and then the null comes
                // back instead of the default.
                if (value != null) { return Type.GetType(value); }
            }
            catch (Exception ex)
            {
                // Shows a message box on failure, so this reader needs a UI thread.
                MessageBox.Show(ex.Message);
            }

            return defaultValue;
        }

        #endregion

        #region set-methods

        /// <summary>
        /// Object als Text in Attribut schreiben
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="name">Name des zu schreibenden Attributes</param>
        /// <param name="value">Attributwert</param>
        public static void SetValue(XmlNode node, string name, object value)
        {
            SetValue(node, name, value != null ? value.ToString() : null);
        }

        /// <summary>
        /// String als Text in Attribut schreiben
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="name">Name des zu schreibenden Attributes</param>
        /// <param name="value">Attributwert</param>
        public static void SetValue(XmlNode node, string name, string value)
        {
            if (node != null)
            {
                // Looks up the attribute in the node's namespace, but a new one is created in the
                // document's namespace.
                XmlAttribute attribute = node.Attributes[name, node.NamespaceURI];
                if (attribute == null)
                {
                    attribute = node.OwnerDocument.CreateAttribute(name, node.OwnerDocument.NamespaceURI);
                    // Appended only when missing, so writing twice overwrites rather than
                    // duplicating the attribute.
                    node.Attributes.Append(attribute);
                }

                // A null value clears the attribute's text but keeps the attribute.
                attribute.InnerText = value;
            }
        }

        /// <summary>
        /// Int-Wert als Text in Attribut schreiben
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="name">Name des zu schreibenden Attributes</param>
        /// <param name="value">Attributwert</param>
        public static void SetValue(XmlNode node, string name, int value)
        {
            SetValue(node, name, value.ToString());
        }

        /// <summary>
        /// DateTime-Wert als Text in Attribut schreiben
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="name">Name des zu schreibenden Attributes</param>
        /// <param name="value">Attributwert</param>
        public static void SetValue(XmlNode node, string name, DateTime value)
        {
            // Written in the culture-independent round-trip format, which GetDateTime reads back
            // under any culture.
            SetValue(node, name, value.ToString("o", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Bool als Text in Attribut schreiben
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="name">Name des zu schreibenden Attributes</param>
        /// <param name="value">Attributwert</param>
        public static void SetValue(XmlNode node, string name, bool value)
        {
            // Written as "1" or "0"; GetBoolean reads both back correctly.
            SetValue(node, name, value ? "1" : "0");
        }

        /// <summary>
        /// Guid als Text in Attribut schreiben
        /// </summary>
        /// <param name="node">Zu untersuchender Node</param>
        /// <param name="name">Name des zu schreibenden Attributes</param>
        /// <param name="value">Attributwert</param>
        public static void SetValue(XmlNode node, string name, Guid value)
        {
            // Guid.Empty is written as null, which leaves the attribute present with empty text.
            SetValue(node, name, value.Equals(Guid.Empty) ? null : value.ToString());
        }

        #endregion

        #region reflection-methods

        //properties können mithilfe der Reflection-Klasse aus ihrem String-Output ausgelesen werden

        /// <summary>
        /// Ermittelt alle Eigenschaften(z.B.: Properties, Fields) anhand der übergebenen Node-Attribute und weißt sie entspechend zu
        /// </summary>
        public static void AssignProperties(object obj, XmlNode node)
        {
            //go over all attributes
            Type objType = obj.GetType();
            // Only public members are found, so attributes never reach non-public properties or
            // fields.
            MemberInfo[]  members = objType.GetMembers();
            
            foreach (XmlAttribute attribute in node.Attributes)
            {
                foreach (MemberInfo mi in members)
                {
                    // Names match ignoring case, and only the first matching member takes the
                    // value.
                    if (string.Compare(mi.Name, attribute.Name, true) == 0)
                    {                        
                        if (mi.MemberType == MemberTypes.Property)
                        {
                            ParseKnownProperty(obj, (PropertyInfo)mi, attribute.Value);
                        }
                        else if (mi.MemberType == MemberTypes.Field)
                            ParseKnownField(obj, (FieldInfo)mi, attribute.Value);

                        // Stops after the first name match, even when that member is neither
                        // property nor field.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Bekannten Property-Wert ermitteln
        /// </summary>
        protected static bool ParseKnownProperty(object obj, PropertyInfo property, string value)
        {
            // Unsupported types give null and are left unchanged; parse errors propagate to the
            // caller.
            object retValue = ParseValue(property.PropertyType, value);
            if (retValue != null)
                property.SetValue(obj, retValue, null);

            return (retValue != null);
        }

        /// <summary>
        /// Bekannten Field-Wert ermitteln
        /// </summary>
        protected static bool ParseKnownField(object obj, FieldInfo field, string value)
        {
            object retValue = ParseValue(field.FieldType, value);
            if (retValue != null)
                field.SetValue(obj, retValue);

            return (retValue != null);
        }

        /// <summary>
        /// Wert aus string ermitteln
        /// </summary>
        protected static object ParseValue(Type type, string value)
        {
            object retValue = null;

            // Supported types are string, the integer and floating types, bool, decimal, DateTime
            // and enums.
            if (type.Equals(typeof(string)))
                retValue = value;
            else if (type.Equals(typeof(short)))
                retValue = Int16.Parse(value);
            else if (type.Equals(typeof(int)))
                retValue = Int32.Parse(value);
            else if (type.Equals(typeof(long)))
                retValue = Int64.Parse(value);
            else if (type.Equals(typeof(float)))
                retValue = float.Parse(value);
            else if (type.Equals(typeof(double)))
                retValue = double.Parse(value);
            else if (type.Equals(typeof(bool)))
            {
                // Here "-1" and "ja" also mean true, unlike GetBoolean.
                IList myList = new string[5] { "1", "-1", "true", "yes", "ja" };
                retValue = myList.Contains(value.ToLower());
            }
            else if (type.Equals(typeof(decimal)))
                retValue = decimal.Parse(value);
            else if (type.Equals(typeof(DateTime)))
                retValue = DateTime.Parse(value);
            else if (type.IsEnum)
                retValue = Enum.Parse(type, value, true);


            return retValue;
        }
        #endregion
    }
}
