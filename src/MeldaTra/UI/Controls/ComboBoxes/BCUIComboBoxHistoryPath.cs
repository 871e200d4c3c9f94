/*
 * Keeps a history of favourite paths for a combo box, stored as XML in the application's settings
 * directory under the name set in CurrentXmlFileName. Setting that name loads the file into
 * cboPath, and adding or removing a favourite through the star icons rewrites the whole file with
 * SaveHistory. Each text change or selection runs SetFavoriteState, which shows one of four icons
 * depending on whether the text is already a favourite and whether it names an existing directory.
 * A right-click on any icon offers to clear the whole list instead.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Resources.Contracts;


namespace MeldaTra.UI.Controls.ComboBoxes
{
    public partial class BCUIComboBoxHistoryPath : UserControl
    {
        /// <summary>
        /// The app context and resource provider stay null when the control is built without an
        /// entry assembly, which is why CurrentXmlFileName checks _appContext before loading.
        /// </summary>
        readonly IBCFAppContext _appContext;
        readonly IBCRResourcesProvider rp;
        private string _currentXmlFileName;

        public BCUIComboBoxHistoryPath()
        {
            InitializeComponent();

            // With no entry assembly, as when the control is hosted at design time, nothing below
            // runs: no services, tooltips or event handlers are set up.
            if (Assembly.GetEntryAssembly() == null)
                return;

            _appContext = GlobalFactory.CurrentAppContext;
            rp = _appContext.GetService<IBCRResourcesProvider>();

            cboPath.TextChanged += CboPath_TextChanged;

            var tip = new ToolTip();
            tip.SetToolTip(picFavoriteOff, rp.GetHelpStringResource("ComboBoxHistoryPathNotSavedAsFavorite"));

            var tipOn = new ToolTip();
            tipOn.SetToolTip(picFavoriteOn, rp.GetHelpStringResource("ComboBoxHistoryPathSavedAsFavorite"));

            var tipOffE = new ToolTip();
            // The two exclamation icons reuse the favourite texts and add the not-available line,
            // since they appear when the text is not an existing directory.
            tipOffE.SetToolTip(picFavoriteOffExclamation, rp.GetHelpStringResource("ComboBoxHistoryPathNotSavedAsFavorite") 
                + "\n" + rp.GetHelpStringResource("ComboBoxHistoryPathNotAvailable"));

            var tipOnE = new ToolTip();
            tipOnE.SetToolTip(picFavoriteOnExclamation, rp.GetHelpStringResource("ComboBoxHistoryPathSavedAsFavorite")
                + "\n" + rp.GetHelpStringResource("ComboBoxHistoryPathNotAvailable"));

            picFavoriteOn.Click += picFavoriteOn_Click;
            picFavoriteOff.Click += picFavoriteOff_Click;
            // The exclamation icons share the click handlers of the plain icons, so a click
            // behaves the same whether or not the directory exists.
            picFavoriteOnExclamation.Click += picFavoriteOn_Click;
            picFavoriteOffExclamation.Click += picFavoriteOff_Click;

            cboPath.SelectedIndexChanged += cboTest1_SelectedIndexChanged;
        }

        private void CboPath_TextChanged(object sender, EventArgs e)
        {
            SetFavoriteState();
        }

        /// <summary>
        /// Get/Set the xml file name
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public string CurrentXmlFileName
        {
            get { return _currentXmlFileName; }
            set
            {
                _currentXmlFileName = value;
                // Outside the designer, setting the name reloads the list at once and clears any
                // entries already shown.
                if (_appContext != null)
                    LoadComboBoxes();
            }
        }

        /// <summary>
        /// Reads and writes the text of cboPath directly, so setting it raises TextChanged and
        /// updates the icons.
        /// </summary>
        public string Text
        {
            get { return cboPath.Text; }
            set { cboPath.Text = value; }
        }

        /// <summary>
        /// defines how many entries are stored
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public int MaxEntriesToStore
        {
            get { return _maxEntriesToStore; }
            set { _maxEntriesToStore = value; }
        }
        /// <summary>
        /// Upper bound both for adding favourites by click and for the number of entries written to
        /// the file.
        /// </summary>
        private int _maxEntriesToStore = 10;

        /// <summary>
        /// Overwrites the file with the current items, in the form comboboxes, then combobox
        /// name="cboHistory", then entry elements, which is the layout LoadComboBoxes reads back.
        /// The text of the hidden txtTest1 is passed in as a possible leading entry.
        /// </summary>
        private void SaveHistory()
        {
            //Open or create document
            var tw = new XmlTextWriter(GetAppPath() + CurrentXmlFileName, Encoding.UTF8);

            //Write XML declaration.
            tw.WriteStartDocument();
            tw.WriteStartElement("comboboxes");

            WriteComboBoxEntries(cboPath, "cboHistory", txtTest1.Text, tw);

            tw.WriteEndElement();
            //Write the XML content to the document.
            tw.Flush();
            tw.Close();
        }

        /// <summary>
        /// Clears the items and txtTest1, then rebuilds the list from the file. If the file does
        /// not exist, the list simply stays empty.
        /// </summary>
        private void LoadComboBoxes()
        {
            ComboBox comboBox;

            cboPath.Items.Clear();
            txtTest1.Text = string.Empty;

            var xmlDoc = new XmlDocument();
            // With no resolver, DTDs or external entities that the file refers to are not fetched
            // while loading.
            xmlDoc.XmlResolver = null;
            string filePath = GetAppPath() + CurrentXmlFileName;
            if (File.Exists(filePath))
            {
                xmlDoc.Load(filePath);
                XmlElement root = xmlDoc.DocumentElement;
                XmlNodeList comboBoxes = root.ChildNodes;

                for (int nr = 0; nr < comboBoxes.Count; nr++)
                {
                    // Every child of the root must carry a name attribute of "cboHistory". Any
                    // other name throws, so a file written for other combo boxes cannot be loaded
                    // here.
                    switch (comboBoxes.Item(nr).Attributes["name"].Value)
                    {
                        case "cboHistory":
                            comboBox = cboPath;
                            break;
                        default:
                            throw new Exception("Unknown control passed from comboboxes.xml");
                    }

                    for (int nr2 = 0; nr2 < comboBoxes.Item(nr).ChildNodes.Count; nr2++)
                    {
                        // Each child node's inner text becomes one item, in file order, with
                        // duplicates kept.
                        comboBox.Items.Add(comboBoxes.Item(nr).ChildNodes.Item(nr2).InnerText);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one combobox element. A non-empty txtBoxText is written first and lowers
        /// MaxEntriesToStore by one, so the loop writes one item fewer, and items equal to that
        /// text are skipped so it is not stored twice. Example with a limit of 10, the text
        /// "D:\Work" and 12 items: the text is written, then items 0 to 8, leaving out any that
        /// equal "D:\Work".
        /// </summary>
        private void WriteComboBoxEntries(ComboBox cboBox, string cboBoxName, string txtBoxText, XmlTextWriter tw)
        {
            //Write first element
            tw.WriteStartElement("combobox");
            tw.WriteStartAttribute("name", string.Empty);
            tw.WriteString(cboBoxName);
            tw.WriteEndAttribute();

            if (txtBoxText.Length != 0)
            {
                //Write first element
                tw.WriteStartElement("entry");
                tw.WriteString(txtBoxText);
                tw.WriteEndElement();

                MaxEntriesToStore--;
            }

            for (int i = 0; i < cboBox.Items.Count && i < MaxEntriesToStore; i++)
            {
                if (txtBoxText != cboBox.Items[i].ToString())
                {
                    tw.WriteStartElement("entry");
                    tw.WriteString(cboBox.Items[i].ToString());
                    tw.WriteEndElement();
                }
            }

            tw.WriteEndElement();
        }

        private string GetAppPath()
        {
            // CurrentXmlFileName is appended directly after this trailing backslash to form the
            // full path.
            return _appContext.ApplicationSettings.DirectorySettings + "\\";
        }

        /// <summary>
        /// Returns true for any right-click while the list has items, whether or not the user
        /// confirms, so the click handlers stop and do not also add or remove the current path.
        /// Left clicks and other events return false.
        /// </summary>
        private bool DeleteList(EventArgs e)
        {
            if (e.GetType() == typeof(MouseEventArgs))
            {
                if (((MouseEventArgs)e).Button == MouseButtons.Right && cboPath.Items.Count > 0)
                {
                    DialogResult MsgRes = MessageBox.Show(
                        this,
                        rp.GetHelpStringResource("ComboBoxHistoryDeleteFavoritesQuestion"),
                        rp.GetHelpStringResource("ComboBoxHistoryDeleteFavoritesTitle"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1);

                    if (MsgRes == DialogResult.Yes)
                    {
                        // The typed path is saved and set again after clearing and saving, so only
                        // the stored list is emptied and the text shown stays.
                        string tmpTxt = cboPath.Text;
                        cboPath.Items.Clear();
                        SaveHistory();
                        cboPath.Text = tmpTxt;
                    }

                    return true;
                }
            }

            return false;
        }

        private void picFavoriteOff_Click(object sender, EventArgs e)
        {
            if (DeleteList(e)) return;

            // With the default limit of 10, a list that already has 10 items shows a warning and
            // adds nothing.
            if (cboPath.Items.Count >= MaxEntriesToStore)
            {
                MessageBox.Show(
                    this,
                    string.Format(rp.GetHelpStringResource("ComboBoxHistoryPathMaxEntriesReachedMessageText"), MaxEntriesToStore),
                    rp.GetHelpStringResource("ComboBoxHistoryPathMaxEntriesReachedMessageTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                // Text that is already listed is not added again, and the file is only rewritten
                // when an item was actually added.
                if (!cboPath.Items.Contains(cboPath.Text))
                {
                    cboPath.Items.Add(cboPath.Text);
                    SaveHistory();
                    SetFavoriteState();
                }
            }
        }

        private void SetFavoriteState()
        {
            // Example: "C:\Data" is listed but no such directory exists, which gives con true and
            // cond false, so only picFavoriteOnExclamation shows. Each of the four combinations
            // makes exactly one icon visible.
            bool con = cboPath.Items.Contains(cboPath.Text);
            bool cond = Directory.Exists(cboPath.Text);
            
            picFavoriteOff.Visible = !con & cond;
            picFavoriteOn.Visible = con & cond;

            picFavoriteOffExclamation.Visible = !con && !cond;
            picFavoriteOnExclamation.Visible = con && !cond;
        }

        private void picFavoriteOn_Click(object sender, EventArgs e)
        {
            if (DeleteList(e)) return;

            // The text is kept and set again after removal and saving, so the path stays in the
            // box after it stops being a favourite.
            string tmpTxt = cboPath.Text;
            if (cboPath.Items.Contains(cboPath.Text))
            {
                cboPath.Items.Remove(cboPath.Text);
                SaveHistory();
                SetFavoriteState();
                cboPath.Text = tmpTxt;
            }
        }

        private void cboTest1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFavoriteState();
        }
    }
}
