// Stand-in for combit List & Label 12 (report engine, not served here): only the members that the tree
// calls, with no layout engine. Print raises DefineVariables and then DefineFields once per record until the
// code sets IsLastRecord; to a file target (Export.Target PDF, ...) it writes the variables and the records
// as plain text at the export path, to the printer or the preview it shows nothing. Design does nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace combit.ListLabel12
{
    public enum LlDebug
    {
        Disabled,
        Enabled
    }

    public enum LlLanguage
    {
        Default,
        German,
        English
    }

    public enum LlProject
    {
        List,
        FixedName
    }

    public enum LlAutoMasterMode
    {
        None,
        AsFields,
        AsVariables
    }

    public enum LlPrintMode
    {
        Normal,
        Export
    }

    public enum LlBoxType
    {
        None,
        StandardAbort
    }

    public enum LlOptionString
    {
        ExportsAllowed,
        ExportFileList
    }

    public enum LlPrintOptionString
    {
        DefaultExportTarget
    }

    public class ListLabelException : Exception
    {
        public ListLabelException(string message) : base(message) { }
    }

    public class LL_User_Aborted_Exception : ListLabelException
    {
        public LL_User_Aborted_Exception() : base("The user aborted the print.") { }
    }

    public class LL_No_Printer_Exception : ListLabelException
    {
        public LL_No_Printer_Exception() : base("No printer is installed.") { }
    }

    public class LL_Expression_Exception : ListLabelException
    {
        public LL_Expression_Exception(string message) : base(message) { }
    }

    public class DefineElementsEventArgs : EventArgs
    {
        public int ProgressPercent { get; set; }
        /// <summary>Set by the handler when no record is left; ends the print loop.</summary>
        public bool IsLastRecord { get; set; }
        /// <summary>Set by the handler when the record starts a new report: the variables are asked for again.</summary>
        public bool ResetProjectState { get; set; }
    }

    public class DrawPageEventArgs : EventArgs
    {
        public Graphics Graphics { get; set; }
        public bool IsBeforePaint { get; set; }
        public bool IsDesignerPreview { get; set; }
    }

    public class DrawTableFieldEventArgs : EventArgs
    {
        public Graphics Graphics { get; set; }
        public Rectangle ClipRectangle { get; set; }
        public int FieldIndex { get; set; }
    }

    public class DrawDesignerObjectEventArgs : EventArgs
    {
        public Graphics Graphics { get; set; }
        public Rectangle ClipRectangle { get; set; }
    }

    public class ExpressionErrorEventArgs : EventArgs
    {
        public string ErrorText { get; set; }
    }

    /// <summary>An object the code offers to the designer; it draws itself through DrawDesignerObject.</summary>
    public class DesignerObject : IDisposable
    {
        public string ObjectName { get; set; }
        public string Description { get; set; }
        public Font Font { get; set; }
        public Icon Icon { get; set; }

#pragma warning disable 0067 // nothing is laid out, so the object is never asked to draw itself
        public event EventHandler<DrawDesignerObjectEventArgs> DrawDesignerObject;
#pragma warning restore 0067

        public void Dispose()
        {
        }
    }

    /// <summary>Named values (variables or fields) in the order they were first added, as text.</summary>
    public class ElementCollection
    {
        internal readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

        /// <summary>Takes the value's text at once (an image only by its size), so the caller may dispose it.</summary>
        public void Add(string name, object value)
        {
            Image image = value as Image;
            string text = image != null ? string.Format(CultureInfo.InvariantCulture, "(image {0}x{1})", image.Width, image.Height)
                                        : Convert.ToString(value, CultureInfo.CurrentCulture);
            int index = Items.FindIndex(i => i.Key == name);
            if (index >= 0)
                Items[index] = new KeyValuePair<string, string>(name, text);
            else
                Items.Add(new KeyValuePair<string, string>(name, text));
        }

        public void AddFromDictionary(IDictionary values)
        {
            foreach (DictionaryEntry entry in values)
                Add(Convert.ToString(entry.Key, CultureInfo.InvariantCulture), entry.Value);
        }

        public void Clear()
        {
            Items.Clear();
        }
    }

    /// <summary>The engine's dictionary of names; Clear forgets all variables and fields.</summary>
    public class LlDictionary
    {
        private readonly ListLabel owner;

        internal LlDictionary(ListLabel owner)
        {
            this.owner = owner;
        }

        public void Clear()
        {
            owner.Variables.Clear();
            owner.Fields.Clear();
            owner.ChartFields.Clear();
        }
    }

    /// <summary>Export options ("Export.Target", "Export.File", "Export.Path", ...).</summary>
    public class ExportOptionCollection
    {
        internal readonly Dictionary<string, string> Options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public void Add(string key, string value) { Options.Add(key, value); }
        public bool Contains(string key) { return Options.ContainsKey(key); }
        public void Remove(string key) { Options.Remove(key); }
        public void Clear() { Options.Clear(); }

        internal string Get(string key)
        {
            string value;
            return Options.TryGetValue(key, out value) ? value : null;
        }
    }

    /// <summary>The engine's low-level calls.</summary>
    public class LlCore
    {
        private readonly Dictionary<LlOptionString, string> options = new Dictionary<LlOptionString, string>();
        internal string PrinterName = "";
        internal string Target = "";

        public bool IsPrinting { get; internal set; }

        /// <summary>
        /// Both calls ignore their path here, while List &amp; Label uses it as the folder for
        /// preview files and for printer definition files respectively.
        /// </summary>
        public void LlPreviewSetTempPath(string path) { }
        public void LlSetPrinterDefaultsDir(string path) { }

        /// <summary>
        /// Only the printer name is kept, for LlPrintGetPrinterInfo to return; project type and
        /// file are ignored and no printer file is touched, whereas List &amp; Label stores the
        /// printer for that project.
        /// </summary>
        public void LlSetPrinterInPrinterFile(LlProject project, string projectFile, string printerName)
        {
            PrinterName = printerName;
        }

        public void LlSetOptionString(LlOptionString option, string value)
        {
            options[option] = value;
        }

        public string LlGetOptionString(LlOptionString option)
        {
            string value;
            return options.TryGetValue(option, out value) ? value : "";
        }

        /// <summary>
        /// The port is always empty here, while List &amp; Label reports the port of the selected
        /// printer.
        /// </summary>
        public void LlPrintGetPrinterInfo(ref string printerName, ref string port)
        {
            printerName = PrinterName;
            port = "";
        }

        /// <summary>
        /// The option argument is ignored and the current target text ("PRN", "PRV", or the
        /// Export.Target value) comes back for any option, while List &amp; Label returns the value
        /// of the option asked for.
        /// </summary>
        public string LlPrintGetOptionString(LlPrintOptionString option)
        {
            return Target;
        }
    }

    public class ListLabel : IDisposable
    {
        public ListLabel(CultureInfo culture)
        {
            Culture = culture;
            Core = new LlCore();
            Dictionary = new LlDictionary(this);
        }

        public CultureInfo Culture { get; private set; }
        public LlCore Core { get; private set; }
        public LlDictionary Dictionary { get; private set; }
        public ElementCollection Variables { get; } = new ElementCollection();
        public ElementCollection Fields { get; } = new ElementCollection();
        public ElementCollection ChartFields { get; } = new ElementCollection();
        public Collection<DesignerObject> DesignerObjects { get; } = new Collection<DesignerObject>();
        public ExportOptionCollection ExportOptions { get; } = new ExportOptionCollection();

        public LlDebug Debug { get; set; }
        public LlLanguage Language { get; set; }
        public string LicensingInfo { get; set; }
        public bool AutoShowSelectFile { get; set; }
        public LlProject AutoProjectType { get; set; }
        public LlAutoMasterMode AutoMasterMode { get; set; }
        public bool AutoShowPrintOptions { get; set; }
        public bool HelpAvailable { get; set; }
        public LlPrintMode AutoDestination { get; set; }
        public bool AutoMultipage { get; set; }
        public bool NoNoTableCheck { get; set; }
        public string AutoDesignerFile { get; set; }
        public string AutoDialogTitle { get; set; }
        public bool SpaceOptimization { get; set; }

        public event EventHandler<DefineElementsEventArgs> DefineVariables;
        public event EventHandler<DefineElementsEventArgs> DefineFields;
        public event EventHandler DefinePrintOptions;
#pragma warning disable 0067 // no page is drawn and no expression is evaluated, so these never fire
        public event EventHandler<DrawPageEventArgs> DrawPage;
        public event EventHandler<ExpressionErrorEventArgs> ExpressionError;
        public event EventHandler<DrawTableFieldEventArgs> DrawTableField;
#pragma warning restore 0067

        public void Print(LlProject project, string projectFile, bool showFileSelect, LlPrintMode printMode,
                          LlBoxType boxType, string dialogTitle, bool showPrintOptions, string tempPath)
        {
            Print(0, project, projectFile, showFileSelect, printMode, boxType, null, dialogTitle, showPrintOptions, tempPath);
        }

        /// <summary>
        /// The userData, boxType, parent and dialogTitle arguments are ignored and no abort box,
        /// file selection or print options dialog appears even when showFileSelect or
        /// showPrintOptions is set, so LL_User_Aborted_Exception and LL_No_Printer_Exception are
        /// never thrown, unlike List &amp; Label.
        /// </summary>
        public void Print(int userData, LlProject project, string projectFile, bool showFileSelect, LlPrintMode printMode,
                          LlBoxType boxType, Control parent, string dialogTitle, bool showPrintOptions, string tempPath)
        {
            if (DefinePrintOptions != null)
                DefinePrintOptions(this, EventArgs.Empty);

            string target = ExportOptions.Get("Export.Target") ?? (printMode == LlPrintMode.Normal ? "PRN" : "PRV");
            Core.Target = target;
            Core.LlSetOptionString(LlOptionString.ExportFileList, "");
            StringBuilder text = new StringBuilder();
            text.AppendLine(string.Format(CultureInfo.InvariantCulture, "Report {0}", projectFile));

            Core.IsPrinting = true;
            try
            {
                AskVariables(text);
                int record = 0;
                while (DefineFields != null)
                {
                    Fields.Clear();
                    DefineElementsEventArgs e = new DefineElementsEventArgs();
                    DefineFields(this, e);
                    if (e.IsLastRecord)
                        break;
                    if (e.ResetProjectState)
                        AskVariables(text);
                    text.AppendLine(string.Format(CultureInfo.InvariantCulture, "[Record {0}]", ++record));
                    AppendElements(text, Fields);
                }
            }
            finally
            {
                Core.IsPrinting = false;
            }

            // Every target is a file here; printer (PRN) and preview (PRV) too: <project>.prn/.prv in the temp folder
            // (they take no export path or file name, nor does a print with the options dialog, where the user names
            // the file: <project>.<target> there).
            bool ownFile = target == "PRN" || target == "PRV" || showPrintOptions;
            string directory = (ownFile ? null : ExportOptions.Get("Export.Path")) ?? tempPath ?? Path.GetTempPath();
            string file = (ownFile ? null : ExportOptions.Get("Export.File")) ?? Path.GetFileNameWithoutExtension(projectFile) + "." + target.ToLowerInvariant();
            string exportFile = Path.Combine(directory, file);
            File.WriteAllText(exportFile, text.ToString(), Encoding.UTF8);
            Core.LlSetOptionString(LlOptionString.ExportFileList, exportFile);
        }

        public void Design(int userData, Control parent, string title, LlProject project, string projectFile, bool showFileSelect)
        {
        }

        /// <summary>
        /// Frees nothing here, while List &amp; Label's Dispose ends the job and releases its
        /// native resources.
        /// </summary>
        public void Dispose()
        {
        }

        private void AskVariables(StringBuilder text)
        {
            Variables.Clear();
            if (DefineVariables != null)
                DefineVariables(this, new DefineElementsEventArgs());
            text.AppendLine("[Variables]");
            AppendElements(text, Variables);
        }

        private static void AppendElements(StringBuilder text, ElementCollection elements)
        {
            foreach (KeyValuePair<string, string> item in elements.Items)
                text.AppendLine(item.Key + "=" + item.Value);
        }
    }
}
