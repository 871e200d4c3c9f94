/*
 * Maps objects to and from a sectioned key=value text file by reflection: every serialized
 * property becomes one key in one section. Load reads the whole file into an IniDictonary with
 * LoadFileToDictonary, picks or creates the object (through a device plug-in or by matching
 * INFO/IDENT), then ReadObject fills it, handing curve and dictionary properties to
 * ReadMeasSerialized and device lists, users, licences and programs to their own readers. Save
 * runs the other way: it merges the object's keys into the existing file's dictionary with
 * WriteObject, and SaveDataToFile writes the text with a fresh checksum. Func<string,string>
 * section mappers (TopSection, IndexedSection, ProgramSection) let one reader and writer serve
 * top-level objects, groups, devices, curves and programs alike.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GALSAZA.Persistence.File.Dictonarys;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Compressor.Float;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Implementations.IniApi;
using MeldaTra.Persistence.Parser;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Reflection.Implementation;

namespace GALSAZA.Persistence.File
{
    /// <summary>
    /// Persistenz der Parameter-, Mess- und Einstellungsobjekte als INI-Datei.
    /// Jede Property mit [ABCRPropertyAttributeSerialize(Section, Key, Default)] wird als
    /// Section/Key geschrieben (Werte über BCORParser, IsCrypt-Werte RC2-verschlüsselt).
    /// Platzhalter in der Section ("GROUPE_{0}", "CURVE_{00}") nehmen den Index des Elements auf;
    /// Elemente einer Liste ohne Platzhalter bekommen "_Index" angehängt.
    /// Kurven ([ABCRPropertyAttributeMeasSerialize]) stehen in CURVE_n, ihre Messpunkte komprimiert
    /// (Section COMPRESSOR). Objekte mit Info_CRC bekommen eine Prüfsumme (Section SECURITY32).
    /// </summary>
    public class CBPFilePersistenceProvider : CBCFServiceBase, IBCPPersistenceProvider, IBCFService, IDisposable
    {
        /// <summary>
        /// Files are read and written in the code page of the Windows profile API (IBCPIniProvider).
        /// </summary>
        private static readonly Encoding FileEncoding = Encoding.GetEncoding(1252);

        /// <summary>
        /// INFO/IDENT chooses the device plug-in or concrete class on load and filters out files of
        /// other devices; INFO/COUNT gives the number of groups of a device list.
        /// </summary>
        private const string InfoSection = "INFO";
        private const string IdentKey = "IDENT";
        /// <summary>
        /// Shared key for counts: groups in INFO, devices in GROUPE_g, curves in the curve list
        /// section, users and licences in USERS and LICENCES.
        /// </summary>
        private const string CountKey = "COUNT";
        /// <summary>
        /// Curve values are stored in the curve's own section under these keys; XSTATUS is only
        /// stored for the main curve, never for the pretrigger.
        /// </summary>
        private const string CurveKeyX = "X";
        private const string CurveKeyXStatus = "XSTATUS";
        private const string CurveKeyY1 = "Y1";
        private const string CurveKeyY2 = "Y2";
        /// <summary>
        /// The pretrigger curve shares the section of its main curve, and its keys carry this
        /// prefix (PRETRIGGER_X, PRETRIGGER_Y1, PRETRIGGER_Y2).
        /// </summary>
        private const string PretriggerPrefix = "PRETRIGGER_";
        /// <summary>
        /// Written on save with the length of the Programs array; ReadObject iterates over the
        /// array the object already holds instead of reading this count.
        /// </summary>
        private const string ProgramsSection = "PROGRAMS";
        private const string MaxCountKey = "MAXCOUNT";
        /// <summary>
        /// Item sections are USER_0, USER_1, … (LICENCE_0, …); their number is kept in the section
        /// with an appended S, e.g. USERS/COUNT.
        /// </summary>
        private const string UserSection = "USER";
        private const string LicenceSection = "LICENCE";

        /// <summary>
        /// Filled on first use by Reflection and kept for the lifetime of the provider.
        /// </summary>
        private IBCRReflectionProvider _reflection;

        #region Services

        private IBCRReflectionProvider Reflection
        {
            get
            {
                // Without an AppContext a local reflection provider is created, so defaults can be
                // applied before the service is initialized; the first result is cached for every
                // later call.
                if (_reflection == null)
                    _reflection = AppContext != null ? AppContext.GetService<IBCRReflectionProvider>() : new CBUReflectionProvider();
                return _reflection;
            }
        }

        private IBCPCRCProvider GetCrcProvider()
        {
            // Fetched on every call rather than cached, so each load or save uses the service the
            // AppContext currently offers.
            return AppContext.GetService<IBCPCRCProvider>();
        }

        private IBCPCryptographyProvider GetCryptographyProvider(string keyWord)
        {
            // Called once for each value: the key word is the key the value is stored under, so a
            // value written under key "Pwd" can only be read back under "Pwd".
            var crypt = AppContext.GetService<IBCPCryptographyProvider>();
            crypt.InitializeCrypt(keyWord);
            return crypt;
        }

        #endregion

        #region IBCPPersistenceProvider

        /// <summary>
        /// Loads an object from the file name. A List&lt;X&gt; is loaded from every file of a
        /// folder (or from one file); an interface or abstract T is resolved by INFO/IDENT.
        /// Returns null when the file does not exist or cannot be read.
        /// </summary>
        public T Load<T>(string name) where T : class
        {
            // An empty name never throws; it returns null, as a missing file does.
            if (string.IsNullOrEmpty(name))
                return null;

            Type type = typeof(T);
            // Only an exact List<T> counts as a list; the check comes before the file test because
            // a list name may be a folder rather than a file.
            Type itemType = GetListItemType(type);
            if (itemType != null)
                return (T)LoadList(type, itemType, name);

            if (!System.IO.File.Exists(name))
                return null;

            // An object that was loaded but is not a T becomes null through the as cast.
            return LoadObject(type, name) as T;
        }

        public bool Save<T>(string name, T objectToSave) where T : class
        {
            if (string.IsNullOrEmpty(name) || objectToSave == null)
                return false;

            try
            {
                // Key by key into the existing file, as the profile API writes: keys that other objects
                // saved into the same file stay; the old checksum goes (SaveDataToFile adds a new one).
                var ini = LoadFileToDictonary(name);
                // The keys already in the file are kept, but the stored checksum is dropped, since
                // it would no longer match the merged text.
                ini.Remove(GetCrcProvider().SecuritySection);
                // TopSection leaves the attribute's section names unchanged, so top-level
                // properties go to exactly the section their attribute names.
                WriteObject(ini, objectToSave, TopSection);

                // A checksum is written only for objects with a public, settable Info_CRC of type
                // EBCPCRCState.
                PropertyInfo crcProperty = GetProperty(objectToSave, "Info_CRC", typeof(EBCPCRCState));
                bool addCrc = crcProperty != null;
                if (!SaveDataToFile(ini.ToStringBuilder(), name, addCrc))
                    return false;

                // Info_CRC becomes Valid only once the file has been written; when writing fails
                // the object's state is left as it was.
                if (addCrc)
                    crcProperty.SetValue(objectToSave, EBCPCRCState.Valid, null);
                // Filename is set only on success, so it always points at a file this object was
                // last written to.
                SetFilename(objectToSave, name);
                return true;
            }
            catch (Exception)
            {
                // Any exception, including one from the checksum or cryptography service, turns
                // into false rather than reaching the caller.
                return false;
            }
        }

        /// <summary>
        /// Sets every serialized property to the default of its attribute.
        /// </summary>
        public bool InitializeWithDefaultValues<T>(T objectToInitialize)
        {
            if (objectToInitialize == null)
                return false;
            // An empty dictionary makes every ReadRaw return null, so each property takes its
            // attribute default, and one whose default is null keeps its current value; programs
            // still get created in empty slots and receive their ProgNo, but none is marked
            // active.
            ReadObject(new IniDictonary(), objectToInitialize, TopSection);
            return true;
        }

        /// <summary>
        /// Writes the text to the file; with addCrc the checksum of the text follows in its own
        /// section.
        /// </summary>
        public bool SaveDataToFile(StringBuilder strbFileData, string filenNameWithPath, bool addCrc)
        {
            if (strbFileData == null || string.IsNullOrEmpty(filenNameWithPath))
                return false;

            try
            {
                // A bare file name has no directory part; it is then written relative to the
                // current directory without creating anything.
                string directory = Path.GetDirectoryName(filenNameWithPath);
                if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                // A copy, so the checksum lines appended below never change the caller's builder.
                var text = new StringBuilder(strbFileData.ToString());
                // The checksum covers the text before the security section is added; an empty text
                // gets no checksum even with addCrc.
                if (addCrc && text.Length > 0)
                {
                    IBCPCRCProvider crcProvider = GetCrcProvider();
                    int crc = crcProvider.GetCrc(text.ToString());
                    text.AppendLine(string.Format("[{0}]", crcProvider.SecuritySection));
                    text.AppendLine(string.Format("{0}={1}", crcProvider.SecurityKey, crc));
                }

                // The whole file is replaced; keys from an older file survive only because Save
                // merged them into the text beforehand.
                System.IO.File.WriteAllText(filenNameWithPath, text.ToString(), FileEncoding);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Open or save dialog for one measurement file; returns the chosen file or null.
        /// </summary>
        public string SelectMeasParameterDialog(string extension, bool saveDialog, string initDir, string initFilename)
        {
            // Both dialog kinds derive from FileDialog, so one code path sets them up; using
            // disposes the dialog after it is shown.
            using (FileDialog dialog = saveDialog ? new SaveFileDialog() : new OpenFileDialog())
            {
                // For extension "mes" the filter reads "mes (*.mes)|*.mes|* (*.*)|*.*", offering
                // the extension first and all files second.
                dialog.Filter = GetFilter(extension);
                dialog.DefaultExt = extension;
                dialog.AddExtension = true;
                if (!string.IsNullOrEmpty(initDir))
                    dialog.InitialDirectory = initDir;
                if (!string.IsNullOrEmpty(initFilename))
                    dialog.FileName = initFilename;

                // Cancel or close returns null rather than an empty string.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        #endregion

        #region public

        /// <summary>
        /// Open (several files) or save dialog for curve lists, in the curve list folder; returns
        /// the chosen files or null.
        /// </summary>
        public string[] SelectCurvelistsParameterDialog(string extension, bool saveDialog, string initFilename)
        {
            // With no AppContext or settings the dialog opens at its own default folder.
            string initDir = AppContext != null && AppContext.ApplicationSettings != null ? AppContext.ApplicationSettings.DirectoryCurvelist : null;

            if (saveDialog)
            {
                using (var dialog = new SaveFileDialog())
                {
                    dialog.Filter = GetFilter(extension);
                    dialog.DefaultExt = extension;
                    dialog.AddExtension = true;
                    if (!string.IsNullOrEmpty(initDir))
                        dialog.InitialDirectory = initDir;
                    if (!string.IsNullOrEmpty(initFilename))
                        dialog.FileName = initFilename;
                    // The single save name is wrapped in an array so both branches return
                    // string[].
                    return dialog.ShowDialog() == DialogResult.OK ? new[] { dialog.FileName } : null;
                }
            }

            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = GetFilter(extension);
                // Multiselect allows several curve list files to be chosen at once; all of them
                // are returned.
                dialog.Multiselect = true;
                if (!string.IsNullOrEmpty(initDir))
                    dialog.InitialDirectory = initDir;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileNames : null;
            }
        }

        /// <summary>
        /// Reads a sectioned key=value file (also the old formats) into a dictionary.
        /// </summary>
        public IniDictonary LoadFileToDictonary(string fileNameWithPath)
        {
            var dict = new IniDictonary();
            // A missing file yields an empty dictionary, not null: Save then starts a new file,
            // and LoadObject reads Count 0 as "not an object".
            if (!System.IO.File.Exists(fileNameWithPath))
                return dict;

            // Lines before the first section header have no section and are dropped.
            string section = null;
            foreach (string line in System.IO.File.ReadAllLines(fileNameWithPath, FileEncoding))
            {
                string trimmed = line.Trim();
                if (trimmed.StartsWith("["))
                {
                    // Every bracket is removed, not only the outer ones: "[CURVE_01]" becomes
                    // "CURVE_01".
                    section = trimmed.Replace("[", "").Replace("]", "");
                    continue;
                }
                if (string.IsNullOrEmpty(section))
                    continue;
                // The split uses the untrimmed line at the first '=' only, so "Name=a=b" gives key
                // "Name" and value "a=b"; the key is trimmed but the value keeps its spaces. Lines
                // without '=' are skipped.
                string[] pair = line.Split(new[] { '=' }, 2);
                if (pair.Length == 2)
                    dict.Write(section, pair[0].Trim(), pair[1]);
            }
            return dict;
        }

        #endregion

        #region load

        private object LoadList(Type listType, Type itemType, string name)
        {
            string[] files;
            // A folder gives all of its files, a file gives a one-element list, and a name that is
            // neither gives null rather than an empty list.
            if (Directory.Exists(name))
                files = Directory.GetFiles(name);
            else if (System.IO.File.Exists(name))
                files = new[] { name };
            else
                return null;

            var list = (IList)Activator.CreateInstance(listType);
            // Sorted by full path, so the list order does not depend on the order the file system
            // returns the files in.
            foreach (string file in files.OrderBy(f => f))
            {
                object item;
                try
                {
                    item = LoadObject(itemType, file);
                }
                catch (Exception)
                {
                    // A file that cannot be read as this type is not part of the list.
                    item = null;
                }
                // LoadObject returns null for files without sections, with a foreign ident or of
                // an unmatched type; those files are simply not added.
                if (item != null)
                    list.Add(item);
            }
            return list;
        }

        private object LoadObject(Type type, string fileNameWithPath)
        {
            IniDictonary ini;
            try
            {
                // A file that exists but cannot be opened (locked, no access) makes the load
                // return null instead of throwing.
                ini = LoadFileToDictonary(fileNameWithPath);
            }
            catch (Exception)
            {
                return null;
            }

            // Files without any section (other file types in the same folder) are no objects.
            if (ini.Count == 0)
                return null;

            // the ident is written as a string value (in quotes): read it as the parser reads a string
            string ident = ReadRaw(ini, InfoSection, IdentKey);
            if (ident != null)
                ident = BCORParser.InitializeValueFromString<string>(ident);

            // Device parameter sets are created by the plug-in of their device ("para9307" →
            // 9307), with as many programs as PROGRAMS/MAXCOUNT says.
            IBCDDevicePlugIn plugIn = typeof(IBCPDeviceParameters).IsAssignableFrom(type) || type.IsAssignableFrom(typeof(IBCPDeviceParameters))
                                          ? GetParameterPlugIn(ident) : null;
            object obj = plugIn != null ? plugIn.InitializeDeviceParameterObjectFromPersistence(fileNameWithPath) : null;
            // A plug-in result that is not of the requested type is discarded and the class lookup
            // below is used instead.
            if (obj != null && !type.IsInstanceOfType(obj))
                obj = null;
            if (obj == null)
            {
                // Cleared so that the File source marking and the plug-in's finalize step below
                // run only for objects the plug-in created.
                plugIn = null;
                obj = CreateInstance(type, ident);
            }
            if (obj == null)
                return null;

            // A folder may hold files of other devices: an object whose ident does not match is
            // left out (files without ident, e.g. old formats, are kept).
            string ownIdent = GetInfoIdent(obj);
            // Both idents must be non-empty to reject the file; the comparison ignores case.
            if (!string.IsNullOrEmpty(ident) && !string.IsNullOrEmpty(ownIdent) && !string.Equals(ident, ownIdent, StringComparison.OrdinalIgnoreCase))
                return null;

            // Properties are read only after the ident check, so a rejected file never touches the
            // new object.
            ReadObject(ini, obj, TopSection);

            if (plugIn != null)
            {
                // a set read from a file is marked so, the editors keep its programs (no new set)
                ((IBCPDeviceParameters)obj).Info_Source_Current = MeldaTra.Parameters.Enums.EBCPParameterSource.File;
                plugIn.FinalizeDeviceParameterObjectFromPersistence((IBCPDeviceParameters)obj);
            }

            PropertyInfo crcProperty = GetProperty(obj, "Info_CRC", typeof(EBCPCRCState));
            // The checksum state is derived from the file text read again from disk, not from the
            // parsed dictionary.
            if (crcProperty != null)
                crcProperty.SetValue(obj, CheckCrc(ini, fileNameWithPath), null);

            SetFilename(obj, fileNameWithPath);
            return obj;
        }

        private IBCDDevicePlugIn GetParameterPlugIn(string ident)
        {
            if (string.IsNullOrEmpty(ident) || AppContext == null)
                return null;
            IBCDDeviceManager deviceManager = AppContext.GetService<IBCDDeviceManager>();
            List<IBCDDevicePlugIn> plugIns = deviceManager != null ? deviceManager.GetSupportetDevice() : null;
            if (plugIns == null)
                return null;
            // The ident is matched case-insensitively against "para" plus the device name; the
            // first matching plug-in wins.
            return plugIns.FirstOrDefault(p => !string.IsNullOrEmpty(p.DeviceName)
                                               && string.Equals(ident, "para" + p.DeviceName, StringComparison.OrdinalIgnoreCase));
        }

        private EBCPCRCState CheckCrc(IniDictonary ini, string fileNameWithPath)
        {
            IBCPCRCProvider crcProvider = GetCrcProvider();
            string stored = ReadRaw(ini, crcProvider.SecuritySection, crcProvider.SecurityKey);
            int storedCrc;
            // A missing or non-numeric stored checksum gives Missing; only a parsed number is
            // compared and gives Valid or Failed.
            if (string.IsNullOrEmpty(stored) || !int.TryParse(stored, out storedCrc))
                return EBCPCRCState.Missing;

            string text = System.IO.File.ReadAllText(fileNameWithPath, FileEncoding);
            return crcProvider.GetCrc(text) == storedCrc ? EBCPCRCState.Valid : EBCPCRCState.Failed;
        }

        /// <summary>
        /// Creates the object to load; for an interface or abstract type the loaded class that
        /// carries the file's INFO/IDENT is taken.
        /// </summary>
        private object CreateInstance(Type type, string ident)
        {
            Type concrete = type;
            // Each candidate is created with its parameterless constructor only to read its
            // Info_Ident, then disposed; the first whose ident equals the file's (ignoring case)
            // is used. With no ident in the file, only a candidate whose Info_Ident is also null
            // matches.
            if (type.IsInterface || type.IsAbstract)
            {
                concrete = null;
                foreach (Type candidate in GetConcreteTypes(type))
                {
                    object probe = Activator.CreateInstance(candidate);
                    string probeIdent = GetInfoIdent(probe);
                    var disposable = probe as IDisposable;
                    if (disposable != null)
                        disposable.Dispose();
                    if (string.Equals(probeIdent, ident, StringComparison.OrdinalIgnoreCase))
                    {
                        concrete = candidate;
                        break;
                    }
                }
                // No matching class means no object, and Load returns null.
                if (concrete == null)
                    return null;
            }

            object obj = Activator.CreateInstance(concrete);
            var service = obj as IBCFService;
            // A created service receives this provider's AppContext unless it already has one; the
            // probes above are never initialized.
            if (service != null && service.AppContext == null && AppContext != null)
                service.Initialize(AppContext);
            return obj;
        }

        private static IEnumerable<Type> GetConcreteTypes(Type baseType)
        {
            // Only the base type's own assembly is searched; candidates must be non-abstract,
            // closed classes with a public parameterless constructor.
            return baseType.Assembly.GetTypes().Where(t => baseType.IsAssignableFrom(t) && t.IsClass && !t.IsAbstract
                                                          && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null);
        }

        /// <summary>
        /// Fills the serialized properties of obj from the dictionary; a missing or empty value
        /// takes the default of the attribute.
        /// </summary>
        private void ReadObject(IniDictonary ini, object obj, Func<string, string> sectionName)
        {
            var deviceList = obj as IBCPDeviceList;

            foreach (IBCRPropertyInfoEx propertyEx in Reflection.GetSerializePropertys(obj))
            {
                PropertyInfo property = propertyEx.PropertyInfo;
                ABCRPropertyAttributeSerialize attribute = propertyEx.AttributSerialize;

                if (propertyEx.AttributMeasSerialize != null)
                {
                    // Curve and dictionary properties are handled before the setter check, because
                    // they may be get-only and filled in place.
                    ReadMeasSerialized(ini, obj, property, propertyEx.AttributMeasSerialize, sectionName);
                    continue;
                }

                // GetSetMethod(true) also accepts a private setter; only properties with no setter
                // at all and indexers are skipped.
                if (property.GetSetMethod(true) == null || property.GetIndexParameters().Length > 0)
                    continue;

                // The attribute section is mapped for the current context: with IndexedSection(2)
                // "GROUPE_{0}" becomes "GROUPE_2", and with ProgramSection(1) "COMMON" becomes
                // "PROG_1_COMMON".
                string section = sectionName(attribute.Section);
                string raw = ReadRaw(ini, section, attribute.Key);
                // Only a non-empty stored value is decrypted; a value that decrypts to empty falls
                // through to the default like a missing one.
                if (!string.IsNullOrEmpty(raw) && attribute.IsCrypt)
                    raw = GetCryptographyProvider(attribute.Key).Decrypt(raw);
                if (string.IsNullOrEmpty(raw))
                    raw = attribute.DefValue;
                // No stored value and no default leaves the property as it was.
                if (raw == null)
                    continue;

                object value;
                try
                {
                    value = BCORParser.InitializeValueFromString(property.PropertyType, raw);
                }
                catch (Exception)
                {
                    // A stored value that cannot be read falls back to the default.
                    try
                    {
                        value = attribute.DefValue == null ? null : BCORParser.InitializeValueFromString(property.PropertyType, attribute.DefValue);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                // Null is assigned only to reference types whose property allows null; in every
                // other case the current value stays.
                if (value == null && (property.PropertyType.IsValueType || !propertyEx.NullAllowed))
                    continue;

                property.SetValue(obj, value, null);
            }

            // The device list's groups and devices are read after the list's own properties.
            if (deviceList != null)
                ReadDeviceList(ini, deviceList);

            // Users and licence keys are created through the Add of their collection.
            var users = obj as IBCPUserManagement;
            if (users != null)
            {
                foreach (string[] user in ReadItems(ini, UserSection, "Name", "Pwd", "Rights"))
                {
                    int rights;
                    // A rights value that cannot be parsed adds the user with rights 0.
                    int.TryParse(user[2], out rights);
                    users.Add(user[0], user[1], rights);
                }
            }
            var licences = obj as IBCPLicenceManagement;
            if (licences != null)
            {
                foreach (string[] licence in ReadItems(ini, LicenceSection, "Key"))
                    licences.Add(licence[0]);
            }

            var withPrograms = obj as IBCPDeviceParameterWithPrograms;
            if (withPrograms != null && withPrograms.Programs != null)
            {
                IBCPDeviceParameterPrograms[] programs = withPrograms.Programs;
                for (int p = 0; p < programs.Length; p++)
                {
                    if (programs[p] == null)
                    {
                        // Empty slots get a program from the set's factory, so every slot of the
                        // array is filled after a load.
                        programs[p] = withPrograms.ProgramFactory();
                        var service = programs[p] as IBCFService;
                        if (service != null && service.AppContext == null && AppContext != null)
                            service.Initialize(AppContext);
                    }
                    ReadObject(ini, programs[p], ProgramSection(p));
                    // as a program read from the device: the number of its slot, active when the file holds it
                    GetProperty(programs[p], "ProgNo", typeof(int))?.SetValue(programs[p], p, null);
                    // ProgramSection(p)("") is "PROG_p"; a program without that section keeps its
                    // current IsActive, since it is never set to false here.
                    if (ini.ContainsKey(ProgramSection(p)("")))
                        programs[p].IsActive = true;
                }
            }
        }

        /// <summary>
        /// Groups (GROUPE_g) and their devices (DEVICE_g_d); a device is created by the plug-in of
        /// its DEVICE/Type.
        /// </summary>
        private void ReadDeviceList(IniDictonary ini, IBCPDeviceList deviceList)
        {
            // A missing or unreadable group count gives 0, and no groups are read.
            int groupeCount = ReadInt(ini, InfoSection, CountKey);
            // The device manager is fetched only when there are groups to read; without it every
            // group is added without devices.
            IBCDDeviceManager deviceManager = groupeCount > 0 && AppContext != null ? AppContext.GetService<IBCDDeviceManager>() : null;

            for (int g = 0; g < groupeCount; g++)
            {
                string groupeSection = GetSectionName("GROUPE_{0}", new[] { g });
                // KEY and NAME are passed to Add as stored, without the string parsing used for
                // IDENT and Type.
                IBCPDeviceListGroupe groupe = deviceList.Add(ReadRaw(ini, groupeSection, "KEY"), ReadRaw(ini, groupeSection, "NAME"));
                ReadObject(ini, groupe, IndexedSection(g));

                int deviceCount = ReadInt(ini, groupeSection, CountKey);
                for (int d = 0; d < deviceCount && deviceManager != null; d++)
                {
                    // "DEVICE" has no placeholder, so group 1, device 0 reads section
                    // "DEVICE_1_0".
                    string deviceType = ReadRaw(ini, GetSectionName("DEVICE", new[] { g, d }), "Type");
                    if (string.IsNullOrEmpty(deviceType))
                        continue;
                    // the type is written as a string value (in quotes)
                    deviceType = BCORParser.InitializeValueFromString<string>(deviceType);
                    // A device with no type, an unknown plug-in or no device object is skipped;
                    // the following devices keep their own indices.
                    IBCDDevicePlugIn plugIn = deviceManager.GetDevice(deviceType);
                    if (plugIn == null)
                        continue;
                    IBCDDevice device = plugIn.GetDeviceObject();
                    if (device == null)
                        continue;
                    ReadObject(ini, device, IndexedSection(g, d));
                    // The device is read completely before it is added under the key of the group
                    // it was read for.
                    deviceList.AddDevice(groupe.GroupeKey, device);
                }
            }
        }

        private void ReadMeasSerialized(IniDictonary ini, object obj, PropertyInfo property, ABCRPropertyAttributeMeasSerialize attribute, Func<string, string> sectionName)
        {
            string section = sectionName(attribute.Section);
            object value = property.GetValue(obj, null);

            // A dictionary property holds the keys of its section.
            var dictionary = value as IDictionary;
            // A dictionary property receives every key of its section as a raw string; existing
            // entries with the same key are overwritten and other entries are kept.
            if (dictionary != null || typeof(IDictionary).IsAssignableFrom(property.PropertyType))
            {
                if (dictionary == null)
                {
                    // A null dictionary can only be created when the property has a setter;
                    // otherwise the section is ignored.
                    if (property.GetSetMethod(true) == null)
                        return;
                    dictionary = (IDictionary)Activator.CreateInstance(property.PropertyType);
                    property.SetValue(obj, dictionary, null);
                }
                if (ini.ContainsKey(section))
                {
                    foreach (var pair in ini[section])
                        dictionary[pair.Key] = pair.Value;
                }
                return;
            }

            Type itemType = GetListItemType(property.PropertyType);
            // Only List<T> of a curve type is read; any other property type is left untouched.
            if (itemType == null || !typeof(CBCPCurveBaseDataXY1Y2).IsAssignableFrom(itemType))
                return;

            int count = ReadInt(ini, section, CountKey);
            var curves = (IList)Activator.CreateInstance(property.PropertyType);
            var compressor = new BCPCurveDataXY1Y2StringCompressor();
            // Compression is chosen by whether the file holds a COMPRESSOR section at all, not per
            // curve.
            bool compressed = ini.ContainsKey(compressor.CompressorSection);
            if (compressed)
            {
                compressor.DeDuplicatetStorage = ReadRaw(ini, compressor.CompressorSection, compressor.CompressorKey) ?? "";
                compressor.DeDuplicatetStorageS = ReadRaw(ini, compressor.CompressorSection, compressor.CompressorKeyS) ?? "";
            }

            // First pass: create each curve, read its own properties and gather its stored value
            // strings by (section, key), so that one DeCompress call can resolve them all.
            for (int i = 0; i < count; i++)
            {
                var curve = (CBCPCurveBaseDataXY1Y2)Activator.CreateInstance(itemType);
                ReadObject(ini, curve, IndexedSection(i));
                // A curve section "CURVE_{00}" with i = 5 gives "CURVE_05", the same section that
                // holds the curve's own properties.
                string curveSection = GetSectionName(GetCurveSection(itemType), new[] { i });
                foreach (string key in new[] { CurveKeyX, CurveKeyY1, CurveKeyY2, PretriggerPrefix + CurveKeyX, PretriggerPrefix + CurveKeyY1, PretriggerPrefix + CurveKeyY2 })
                {
                    string raw = ReadRaw(ini, curveSection, key);
                    if (raw != null)
                        compressor.CompressedValues[new KeyValuePair<string, string>(curveSection, key)] = raw;
                }
                string rawStatus = ReadRaw(ini, curveSection, CurveKeyXStatus);
                if (rawStatus != null)
                    compressor.CompressedValuesS[new KeyValuePair<string, string>(curveSection, CurveKeyXStatus)] = rawStatus;
                curves.Add(curve);
            }

            // Without stored data nothing is decompressed, and every lookup below yields an empty
            // list.
            if (compressed && !string.IsNullOrEmpty(compressor.DeDuplicatetStorage))
                compressor.DeCompress();

            // Second pass: assign the values; X, Y1, Y2 and XStatus are always set, to an empty
            // list when nothing was stored.
            for (int i = 0; i < curves.Count; i++)
            {
                var curve = (CBCPCurveBaseDataXY1Y2)curves[i];
                string curveSection = GetSectionName(GetCurveSection(itemType), new[] { i });
                curve.X = GetCurveValues(ini, compressor, compressed, curveSection, CurveKeyX);
                curve.Y1 = GetCurveValues(ini, compressor, compressed, curveSection, CurveKeyY1);
                curve.Y2 = GetCurveValues(ini, compressor, compressed, curveSection, CurveKeyY2);
                curve.XStatus = GetStatusValues(ini, compressor, compressed, curveSection);

                List<float> preX = GetCurveValues(ini, compressor, compressed, curveSection, PretriggerPrefix + CurveKeyX);
                var curveXY1Y2 = curve as CBCPCurveDataXY1Y2;
                // A pretrigger is built only for CBCPCurveDataXY1Y2 curves and only when
                // pretrigger X values exist.
                if (curveXY1Y2 != null && preX.Count > 0)
                {
                    curveXY1Y2.Pretrigger = new CBCPCurveBaseDataXY1Y2(preX,
                        GetCurveValues(ini, compressor, compressed, curveSection, PretriggerPrefix + CurveKeyY1),
                        GetCurveValues(ini, compressor, compressed, curveSection, PretriggerPrefix + CurveKeyY2));
                }
            }

            if (property.GetSetMethod(true) != null)
                property.SetValue(obj, curves, null);
        }

        /// <summary>
        /// In compressed mode only the decompressed map is consulted and the stored strings are not
        /// parsed directly; a missing entry gives an empty list.
        /// </summary>
        private static List<float> GetCurveValues(IniDictonary ini, BCPCurveDataXY1Y2StringCompressor compressor, bool compressed, string section, string key)
        {
            var pair = new KeyValuePair<string, string>(section, key);
            if (compressed)
            {
                List<float> values;
                if (compressor.DeCompressedValues.TryGetValue(pair, out values))
                    return values;
                return new List<float>();
            }
            string raw = ReadRaw(ini, section, key);
            return string.IsNullOrEmpty(raw) ? new List<float>() : BCORParser.InitializeValueFromString<List<float>>(raw);
        }

        /// <summary>
        /// Same as GetCurveValues for the XSTATUS key, with short values.
        /// </summary>
        private static List<short> GetStatusValues(IniDictonary ini, BCPCurveDataXY1Y2StringCompressor compressor, bool compressed, string section)
        {
            var pair = new KeyValuePair<string, string>(section, CurveKeyXStatus);
            if (compressed)
            {
                List<short> values;
                if (compressor.DeCompressedValuesS.TryGetValue(pair, out values))
                    return values;
                return new List<short>();
            }
            string raw = ReadRaw(ini, section, CurveKeyXStatus);
            return string.IsNullOrEmpty(raw) ? new List<short>() : BCORParser.InitializeValueFromString<List<short>>(raw);
        }

        #endregion

        #region save

        private void WriteObject(IniDictonary ini, object obj, Func<string, string> sectionName)
        {
            foreach (IBCRPropertyInfoEx propertyEx in Reflection.GetSerializePropertys(obj))
            {
                PropertyInfo property = propertyEx.PropertyInfo;
                ABCRPropertyAttributeSerialize attribute = propertyEx.AttributSerialize;

                // Writing needs only a getter, so get-only properties are written even though
                // ReadObject never sets them back.
                if (!property.CanRead || property.GetIndexParameters().Length > 0)
                    continue;

                if (propertyEx.AttributMeasSerialize != null)
                {
                    WriteMeasSerialized(ini, obj, property, propertyEx.AttributMeasSerialize, sectionName);
                    continue;
                }

                object value = property.GetValue(obj, null);
                string text;
                // Null is written as an empty value, which reads back as the attribute default.
                if (value == null)
                    text = "";
                else
                {
                    try
                    {
                        text = BCORParser.PersistencValueToString(property.PropertyType, value) ?? "";
                    }
                    catch (Exception)
                    {
                        // Types the parser does not know are not part of the file.
                        continue;
                    }
                }

                // Empty text is never encrypted, matching ReadObject, which decrypts only
                // non-empty values.
                if (attribute.IsCrypt && text.Length > 0)
                    text = GetCryptographyProvider(attribute.Key).Encrypt(text);

                ini.Write(sectionName(attribute.Section), attribute.Key, text);
            }

            var deviceList = obj as IBCPDeviceList;
            if (deviceList != null)
                WriteDeviceList(ini, deviceList);

            var users = obj as IBCPUserManagement;
            if (users != null)
                WriteItems(ini, UserSection, new[] { "Name", "Pwd", "Rights" }, users.Select(u => new[] { u.UserName, u.Pwd, u.RightsData.ToString() }));
            var licences = obj as IBCPLicenceManagement;
            if (licences != null)
                WriteItems(ini, LicenceSection, new[] { "Key" }, licences.Select(l => new[] { l.Key }));

            var withPrograms = obj as IBCPDeviceParameterWithPrograms;
            if (withPrograms != null && withPrograms.Programs != null)
            {
                IBCPDeviceParameterPrograms[] programs = withPrograms.Programs;
                ini.Write(ProgramsSection, MaxCountKey, programs.Length.ToString());
                for (int p = 0; p < programs.Length; p++)
                {
                    // A null slot writes nothing, so any PROG_p keys the existing file holds for
                    // it are kept.
                    if (programs[p] != null)
                        WriteObject(ini, programs[p], ProgramSection(p));
                }
            }
        }

        /// <summary>
        /// One section a user or licence (USER_0, USER_1, ...), its values encrypted as the IsCrypt
        /// settings are; the number in &lt;section&gt;S/COUNT.
        /// </summary>
        private void WriteItems(IniDictonary ini, string section, string[] keys, IEnumerable<string[]> items)
        {
            int i = 0;
            foreach (string[] values in items)
            {
                // Each value is encrypted under its key name; an empty value is written as empty
                // so that ReadItems yields "" for it.
                for (int k = 0; k < keys.Length; k++)
                    ini.Write(GetSectionName(section, new[] { i }), keys[k], string.IsNullOrEmpty(values[k]) ? "" : GetCryptographyProvider(keys[k]).Encrypt(values[k]));
                i++;
            }
            // Two users give USER_0, USER_1 and USERS/COUNT=2; ReadItems reads only as many
            // sections as this count says.
            ini.Write(section + "S", CountKey, i.ToString());
        }

        private IEnumerable<string[]> ReadItems(IniDictonary ini, string section, params string[] keys)
        {
            int count = ReadInt(ini, section + "S", CountKey);
            for (int i = 0; i < count; i++)
            {
                string itemSection = GetSectionName(section, new[] { i });
                // Runs lazily per item; the index in Select matches the position in keys, so each
                // value is decrypted under the key it was read from.
                yield return keys.Select(k => ReadRaw(ini, itemSection, k)).Select((raw, k) => string.IsNullOrEmpty(raw) ? "" : GetCryptographyProvider(keys[k]).Decrypt(raw)).ToArray();
            }
        }

        private void WriteDeviceList(IniDictonary ini, IBCPDeviceList deviceList)
        {
            // g and d advance even for devices without an object, so section indices match the
            // positions ReadDeviceList uses.
            int g = 0;
            foreach (IBCPDeviceListGroupe groupe in deviceList)
            {
                WriteObject(ini, groupe, IndexedSection(g));
                int d = 0;
                foreach (IBCPDeviceListDevice listDevice in groupe)
                {
                    if (listDevice.Device != null)
                        WriteObject(ini, listDevice.Device, IndexedSection(g, d));
                    d++;
                }
                g++;
            }
        }

        private void WriteMeasSerialized(IniDictonary ini, object obj, PropertyInfo property, ABCRPropertyAttributeMeasSerialize attribute, Func<string, string> sectionName)
        {
            string section = sectionName(attribute.Section);
            object value = property.GetValue(obj, null);
            // A null property writes nothing, neither a count nor values.
            if (value == null)
                return;

            var dictionary = value as IDictionary;
            if (dictionary != null)
            {
                foreach (DictionaryEntry entry in dictionary)
                    ini.Write(section, Convert.ToString(entry.Key), Convert.ToString(entry.Value));
                return;
            }

            var curves = value as IList;
            Type itemType = GetListItemType(property.PropertyType);
            if (curves == null || itemType == null || !typeof(CBCPCurveBaseDataXY1Y2).IsAssignableFrom(itemType))
                return;

            // The count is the full list length, including entries that are skipped below for not
            // being curves.
            ini.Write(section, CountKey, curves.Count.ToString());
            var compressor = new BCPCurveDataXY1Y2StringCompressor();
            for (int i = 0; i < curves.Count; i++)
            {
                var curve = curves[i] as CBCPCurveBaseDataXY1Y2;
                if (curve == null)
                    continue;
                // Each curve's own properties go to its indexed section, which AddCurveValues then
                // also uses for its values.
                WriteObject(ini, curve, IndexedSection(i));
                string curveSection = GetSectionName(GetCurveSection(itemType), new[] { i });
                AddCurveValues(compressor, curveSection, "", curve);
                var curveXY1Y2 = curve as CBCPCurveDataXY1Y2;
                if (curveXY1Y2 != null && curveXY1Y2.Pretrigger != null)
                    AddCurveValues(compressor, curveSection, PretriggerPrefix, curveXY1Y2.Pretrigger);
            }

            // When Compress succeeds, the curve keys hold compressed strings and the shared
            // storage goes to COMPRESSOR, whose presence tells ReadMeasSerialized to decompress.
            if (compressor.Compress())
            {
                foreach (var pair in compressor.CompressedValues)
                    ini.Write(pair.Key.Key, pair.Key.Value, pair.Value);
                foreach (var pair in compressor.CompressedValuesS)
                    ini.Write(pair.Key.Key, pair.Key.Value, pair.Value);
                ini.Write(compressor.CompressorSection, compressor.CompressorKey, compressor.DeDuplicatetStorage);
                ini.Write(compressor.CompressorSection, compressor.CompressorKeyS, compressor.DeDuplicatetStorageS);
            }
            else
            {
                // Too few values to compress: the lists are written as they are.
                foreach (var pair in compressor.DeCompressedValues)
                    ini.Write(pair.Key.Key, pair.Key.Value, BCORParser.PersistencValueToString(pair.Value));
                foreach (var pair in compressor.DeCompressedValuesS)
                    ini.Write(pair.Key.Key, pair.Key.Value, BCORParser.PersistencValueToString(pair.Value));
            }
        }

        private static void AddCurveValues(BCPCurveDataXY1Y2StringCompressor compressor, string section, string prefix, CBCPCurveBaseDataXY1Y2 curve)
        {
            // A curve without X values contributes nothing, and on load it yields empty lists.
            if (curve.X == null || curve.X.Count == 0)
                return;
            // The XSTATUS key is given only for the main curve (empty prefix); Y1 or Y2 keys are
            // null when their lists are empty, so no key is stored for them.
            compressor.AddCurve(section,
                                prefix + CurveKeyX,
                                prefix.Length == 0 && curve.XStatus != null && curve.XStatus.Count > 0 ? CurveKeyXStatus : null,
                                curve.Y1 != null && curve.Y1.Count > 0 ? prefix + CurveKeyY1 : null,
                                curve.Y2 != null && curve.Y2.Count > 0 ? prefix + CurveKeyY2 : null,
                                curve.X, curve.XStatus, curve.Y1, curve.Y2);
        }

        #endregion

        #region helper

        private static string GetFilter(string extension)
        {
            return string.Format("{0} (*.{0})|*.{0}|* (*.*)|*.*", extension);
        }

        /// <summary>
        /// Section of the curve's own properties, e.g. "CURVE_{00}".
        /// </summary>
        private string GetCurveSection(Type curveType)
        {
            // The first serialized attribute of the curve type's public properties supplies the
            // section; without one "CURVE_{0}" is used.
            var attribute = curveType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                     .SelectMany(p => p.GetCustomAttributes(typeof(ABCRPropertyAttributeSerialize), true).Cast<ABCRPropertyAttributeSerialize>())
                                     .FirstOrDefault();
            return attribute != null ? attribute.Section : "CURVE_{0}";
        }

        private static string TopSection(string section)
        {
            // Identity mapping for top-level objects: attribute sections are used exactly as
            // written.
            return section;
        }

        private static Func<string, string> IndexedSection(params int[] indices)
        {
            // The indices are captured once and applied to every section this mapper is given.
            return section => GetSectionName(section, indices);
        }

        /// <summary>
        /// Sections of program p of a device parameter set: PROG_p, PROG_p_COMMON, ...
        /// </summary>
        private static Func<string, string> ProgramSection(int p)
        {
            // For p = 2, "" gives "PROG_2" (the section that marks a program active) and "COMMON"
            // gives "PROG_2_COMMON".
            return section => string.IsNullOrEmpty(section) ? string.Format("PROG_{0}", p) : string.Format("PROG_{0}_{1}", p, section);
        }

        /// <summary>
        /// Fills the placeholders of the section with the indices; a section without placeholder
        /// gets the indices appended ("DEVICE" → "DEVICE_0_1").
        /// </summary>
        private static string GetSectionName(string section, int[] indices)
        {
            // Without indices the section is returned unchanged, as TopSection does.
            if (indices == null || indices.Length == 0)
                return section;
            // Placeholders take the indices in order: "CURVE_{00}" with 7 gives "CURVE_07"; a
            // placeholder with no matching index makes string.Format throw.
            if (section.Contains("{"))
                return string.Format(section, indices.Cast<object>().ToArray());
            return section + "_" + string.Join("_", indices);
        }

        private static string ReadRaw(IniDictonary ini, string section, string key)
        {
            Dictionary<string, string> keys;
            string value;
            // Null means the section or key is absent, which callers tell apart from a stored
            // empty value.
            if (ini.TryGetValue(section, out keys) && keys.TryGetValue(key, out value))
                return value;
            return null;
        }

        private static int ReadInt(IniDictonary ini, string section, string key)
        {
            int value;
            // A missing or non-numeric value gives 0, so count loops run zero times.
            return int.TryParse(ReadRaw(ini, section, key), out value) ? value : 0;
        }

        private static Type GetListItemType(Type type)
        {
            // Only an exact List<T> qualifies; derived lists and other collections return null.
            if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(List<>)))
                return type.GetGenericArguments()[0];
            return null;
        }

        private static PropertyInfo GetProperty(object obj, string name, Type propertyType)
        {
            // The name and type must match exactly; a property without a setter of any
            // accessibility is treated as absent.
            PropertyInfo property = obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                       .FirstOrDefault(p => p.Name == name && p.PropertyType == propertyType);
            return property != null && property.GetSetMethod(true) != null ? property : null;
        }

        private static string GetInfoIdent(object obj)
        {
            // Objects without a public string Info_Ident give null, which never blocks a load in
            // LoadObject.
            PropertyInfo property = obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                       .FirstOrDefault(p => p.Name == "Info_Ident" && p.PropertyType == typeof(string));
            return property != null ? property.GetValue(obj, null) as string : null;
        }

        private static void SetFilename(object obj, string fileNameWithPath)
        {
            // Objects without a settable string Filename are left unchanged.
            PropertyInfo property = GetProperty(obj, "Filename", typeof(string));
            if (property != null)
                property.SetValue(obj, fileNameWithPath, null);
        }

        #endregion
    }
}
