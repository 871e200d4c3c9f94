namespace MeldaTra.Utilities.Collections
{
	using System.Drawing;
	using System.Runtime.Serialization;
	using System.Windows.Forms;
	using MeldaTra.Communication.InterProcessCommunication;
	using Persistence.Parser;
	using Extemsions;


	/// <summary>
    /// Specialisierung des Dictonary für die Steuerung von Einstelligen*
    /// </summary>
    [System.Serializable]
    public class SpecialSettingsDictonary : System.Collections.Generic.Dictionary<string,string>
    {

        /// <summary>
        /// Leeren Ctor
        /// </summary>
        public SpecialSettingsDictonary() : base()
        {

        }

        /// <summary>
        /// Ctor für DeserialisierungCTOR
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public SpecialSettingsDictonary(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        /// <summary>
        /// Fabrikmethode für das Deserialisieren eines Settingsobjects.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public T GetValue<T>(string key) 
        {
            // A missing key or a null parse result yields default(T), for example 0 or null.
            if (this.ContainsKey(key))
            {
                object persistedValue = BCORParser.InitializeValueFromString(typeof(T), this[key]);
                if (persistedValue != null)
                    return (T) persistedValue;
            }
            return default(T);
        }


		/// <summary>
		/// Unlike the overload above, returns defValue instead of default(T) when the key is
		/// missing or parses to null.
		/// </summary>
		public T GetValue<T>(string key, T defValue)
		{
			var val = this.GetValue(typeof(T), key);

			if(val != null) { return (T)val; }

			return defValue;
		}


		public object GetValue(System.Type typ, string key)
		{
			if(this.ContainsKey(key))
			{
				object persistedValue = BCORParser.InitializeValueFromString(typ, this[key]);
				if(persistedValue != null) { return persistedValue; }
			}

			return null;
		}


        /// <summary>
        /// Gibt an, ob ein Einstellungswert mit dem Key T vorhanden ist.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ValueExists<T>(string key)
        { 
            // True only if the stored string converts to T, not merely if the key exists.
            var val = this.GetValue(typeof(T), key);

            return val != null;
        }

        /// <summary>
        /// Speichert die Position und Größe des Forms im Dictonary.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="form"></param>
        public void AddOrUpdateWindowsSize(string key, Form form)
        {
            // Stores form.Bounds as a Rectangle; SetWindowsSize reads it back as a Rectangle under
            // the same key.
            this.AddOrUpdateValue(key, form.Bounds);
			MessageHooking.SendPropertyChangedMsg(this, key, form.Bounds);
        }


        /// <summary>
        /// Serialisiert den Value in ein String in der Ini-Datei unter dem zugehörigen Key.
        /// Dabei wird der Datentyp mit gespeichert
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void AddOrUpdateValue(string key, object value)
        {
            // value must not be null, because its runtime type selects the conversion.
            if (this.ContainsKey(key))
            {
                this[key] = BCORParser.PersistencValueToString(value.GetType(), value);
            }
            else
            {
                this.Add(key, BCORParser.PersistencValueToString(value.GetType(), value));
            }
        }


        /// <summary>
        /// Setzt die Größe des Forms über den in der Ini-Datei hinterlegte Wert.
        /// </summary>
        /// <param name="keyWindowsPosition"></param>
        /// <param name="keyWindowsState"></param>
        /// <param name="form"></param>
        /// <returns></returns>
        public bool SetWindowsSize(string keyWindowsPosition, string keyWindowsState, Form form)
        {
            // A missing key gives an empty Rectangle, which returns false and leaves the form
            // untouched.
            var windowsState = this.GetValue(keyWindowsPosition, new Rectangle());

            // Without a stored state the form keeps its current WindowState.
            var windowFormState = this.GetValue(keyWindowsState, form.WindowState);
            
            if(windowsState.IsEmpty)return false;

				form.StartPosition = FormStartPosition.Manual;
				// Never restore minimized, so the window does not reopen out of sight.
				if(windowFormState== FormWindowState.Minimized)windowFormState = FormWindowState.Normal;
                		
				// Saved bounds are applied only if fully visible on some screen, or for a
				// maximized window; otherwise the form keeps its current location and size.
				if(windowsState.IsFullVisibleOnAnyScreen() || windowFormState == FormWindowState.Maximized)
				{ 
					form.Location = windowsState.Location;
					form.Size = windowsState.Size;
				}

				// Set last, so maximizing happens after location and size are in place.
				form.WindowState = windowFormState;

			return true;
        }


        /// <summary>
        /// Setzt den verschiebbaren Splitter im SplitContainer
        /// </summary>
        /// <param name="sc"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool SetSplitterDistance(SplitContainer sc, string key)
        {
            // The current distance is the default, so a missing key leaves the splitter where it
            // is.
            var val = this.GetValue(key, sc.SplitterDistance);
            
              try
              {
                  // A distance outside the container's allowed range throws; this is ignored and
                  // the method still returns true.
                  sc.SplitterDistance = val;
              }
              catch (System.Exception)
              {

              }

            return true;
        }
    }
}
