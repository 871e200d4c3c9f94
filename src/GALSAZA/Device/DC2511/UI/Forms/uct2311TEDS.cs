/*
 * Shows and edits the TEDS fields of a Para_2511_TEDS_Parameter in a list of label/editor rows,
 * filtered by the template chosen in a combo box. ShowTedsData rebuilds the rows by reflection.
 * Only properties carrying ABCRPropertyAttributeTedsDataInformation with a non-negative address
 * are shown. Each one gets a float, UInt16 or text editor, filled from its raw string value
 * through the parameter's RawTo* converters. GetTedsData walks the same properties with the same
 * filter and converts the editor values back through the *ToRaw converters. SetValue then writes
 * them onto the parameter. Both paths look properties up in a name-to-PropertyInfo cache that
 * ShowTedsData(para, -1) builds, so that call must come first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
using System.Windows.Forms;
using MeldaTra.Reflection.Attribute.Propertys;
using GALSAZA.Device.DC2511.Parameter.TEDS;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.UI.Controls.ParameterDataEditControl;
using GALSAZA.Device.DC2511.Properties;

namespace GALSAZA.Device.DC2511.UI.Forms
{
    public class uct2311TEDS : UserControl
    {
        /// <summary>
        /// Keyed by property name; built once per full reload and read by GetValue and SetValue,
        /// which throw KeyNotFoundException for names not in it.
        /// </summary>
        private Dictionary<string, PropertyInfo> _propertyInfoCache;
        /// <summary>
        /// The object GetValue reads from, captured when the cache is built.
        /// </summary>
        private object _parameterCache;

        public Para_2511_TEDS_Parameter _para;

        private IContainer components;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private ParameterDataEditListControl tblTedsData;
        private ComboBox cboTemplateId;
        private TableLayoutPanel tableLayoutPanel1;

        public uct2311TEDS()
        {
            InitializeComponent();

            // In the designer, the event hooks and localized items are skipped.
            if (Assembly.GetEntryAssembly() == null) // !Active in DesignMode
                return;

            cboTemplateId.SelectedIndexChanged += cboTemplateId_SelectedIndexChanged;
            cboTemplateId.GotFocus += cboTemplateId_GotFocus;

            // Set Datasource
            cboTemplateId.Items.Clear();
            // Replaces the designer items with localized texts in the same order. Combo index i
            // corresponds to TEDS template number i + 1.
            cboTemplateId.Items.AddRange(
                new string[]
                    {
                        Resources.TedsTemplateIdStrainGageNominalValues,
                        Resources.TedsTemplateIdStrainGageStartEndValues,
                        Resources.TedsTemplateIdPotiReferenceValues,
                        Resources.TedsTemplateIdPotiStartEndValues,
                        Resources.TedsTemplateIdStandardReferenceValues,
                        Resources.TedsTemplateIdStandardStartEndValues
                    });

        }

        /// <summary>
        /// A negative selIndex means a full reload from the parameter. Any other value means the
        /// template combo changed and the rows must be rebuilt for that template.
        /// </summary>
        public void ShowTedsData(Para_2511_TEDS_Parameter para, int selIndex)
        {
            _para = para;
            if (selIndex < 0)
            {
                _parameterCache = null;
                _propertyInfoCache = null;
                InitDictPropertyInfos(_para);
                // Templates are 1-based on the parameter and 0-based in the combo. For example,
                // TEDS_Selected_Prototype 3 selects index 2. Changing the index raises
                // SelectedIndexChanged, which renders the rows for that index before this call
                // continues.
                if (cboTemplateId.SelectedIndex != _para.TEDS_Selected_Prototype - 1)
                {
                    cboTemplateId.SelectedIndex = _para.TEDS_Selected_Prototype - 1;
                }
            }
            else
            {
                if (cboTemplateId.SelectedIndex != selIndex)
                {
                    cboTemplateId.SelectedIndex = selIndex;
                }
            }

            // Stores the shown template back on the parameter, so the parameter and combo agree
            // after every call.
            _para.TEDS_Selected_Prototype = cboTemplateId.SelectedIndex + 1;

            tblTedsData.RemoveAllControls();

            // Read from Para
            PropertyInfo[] props = _para.GetType().GetProperties();

            // Remembers the previous heading, so a run of consecutive properties sharing the same
            // line text gets only one heading row.
            string lastLabelLineText = "";
            string ledttext = "";
            foreach (var prop in props)
            {
                var attrs = prop.GetCustomAttributes(typeof(ABCRPropertyAttributeTedsDataInformation), true) as ABCRPropertyAttributeTedsDataInformation[];

                if (attrs.Length >= 1)
                {
                    if (attrs[0].TedsAddress >= 0)
                    {
                        // A prototype of 0 or less marks a field shown for every template.
                        // Otherwise the field appears only when its prototype equals the selected
                        // template number.
                        if (attrs[0].TedsPrototype <= 0 || attrs[0].TedsPrototype == cboTemplateId.SelectedIndex + 1)
                        {
                            string ltext = Resources.ResourceManager.GetString(attrs[0].TedsResource, Resources.Culture);
                            string labeltext = Resources.ResourceManager.GetString(attrs[0].TedsLineText, Resources.Culture);
                            string TedsValues = Resources.ResourceManager.GetString(attrs[0].ComboBoxValues, Resources.Culture);
                            string Te = Resources.ResourceManager.GetString(attrs[0].TedsUnit, Resources.Culture);

                            // The row key is the localized resource text, falling back to the
                            // property name. GetTedsData uses the same rule to find the row again.
                            ledttext = !string.IsNullOrEmpty(ltext) ? ltext : prop.Name;

                            if (!string.IsNullOrEmpty(labeltext) && labeltext != lastLabelLineText)
                            {
                                tblTedsData.AddControl(labeltext);
                                tblTedsData.GetControl(labeltext).LabelLineText = labeltext;
                                lastLabelLineText = labeltext;
                            }
                            tblTedsData.AddControl(ledttext);

                            // A null data type falls through to the text branch.
                            if (attrs[0].TedsDataType != null && attrs[0].TedsDataType.Equals(typeof(float)))
                            {
                                // NaN is replaced by a fixed number before display, since it
                                // cannot be converted to a decimal.
                                float val = (float)_para.RawToFloat(GetValue(prop.Name, 0));
                                if (float.IsNaN(val)) val = 909090f;
                                tblTedsData.GetControl(ledttext).NumericMaxValue = 65535;
                                tblTedsData.GetControl(ledttext).NumericMinValue = -65535;
                                // A value outside the control's range (also 909090) widens it, so it
                                // is shown and GetTedsData does not write zero back; one that no
                                // decimal holds is shown as zero.
                                try
                                {
                                    // For example, a value of 100000 raises the maximum to 100000,
                                    // leaves the minimum at -65535 and shows 100000.
                                    tblTedsData.GetControl(ledttext).NumericMaxValue = Math.Max(65535, (decimal)val);
                                    tblTedsData.GetControl(ledttext).NumericMinValue = Math.Min(-65535, (decimal)val);
                                    tblTedsData.GetControl(ledttext).NumericValue = (decimal)val;
                                }
                                catch
                                {
                                    tblTedsData.GetControl(ledttext).NumericValue = decimal.Zero;
                                }
                                if (!string.IsNullOrEmpty(Te))
                                {
                                    tblTedsData.GetControl(ledttext).UnitText = Te;
                                }
                                tblTedsData.GetControl(ledttext).NumericDecimalPlaces = 6;
                            }
                            else if (attrs[0].TedsDataType != null && attrs[0].TedsDataType.Equals(typeof(UInt16)))
                            {
                                // A non-empty ComboBoxValues resource turns the field into a
                                // drop-down. The text is a ';'-separated list of key#text entries,
                                // for example "0#Off;1#On". Each entry needs a '#'. A key that
                                // does not parse becomes 0.
                                if (!string.IsNullOrEmpty(TedsValues))
                                {
                                    var values = TedsValues.Split(new char[] { ';' });
                                    BCUIComboBoxDataSourceList<int> bCUIComboBoxDataSource =
                                        new BCUIComboBoxDataSourceList<int>();

                                    foreach (var pair in values)
                                    {
                                        var keyvalue = pair.Split(new char[] { '#' });
                                        int ikey = 0;
                                        Int32.TryParse(keyvalue[0], out ikey);

                                        bCUIComboBoxDataSource.Add(new BCUIComboBoxItem<int>(ikey, keyvalue[1]));
                                    }
                                    tblTedsData.GetControl(ledttext).ComboBoxDataSource = bCUIComboBoxDataSource;
                                    int txt = (int)_para.RawToUInt16(GetValue(prop.Name, 0));
                                    tblTedsData.GetControl(ledttext).comboBox.SelectedValue = (int)txt;
                                    // A raw value that matches no key leaves no selection, so the
                                    // first entry is selected instead.
                                    if (tblTedsData.GetControl(ledttext).comboBox.SelectedIndex < 0)
                                        tblTedsData.GetControl(ledttext).comboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    // Without a value list the field is a plain whole-number
                                    // editor covering the full UInt16 range 0..65535.
                                    tblTedsData.GetControl(ledttext).NumericValue = (decimal)_para.RawToUInt16(GetValue(prop.Name, 0));
                                    tblTedsData.GetControl(ledttext).NumericDecimalPlaces = 0;
                                    tblTedsData.GetControl(ledttext).NumericMinValue = decimal.Zero;
                                    tblTedsData.GetControl(ledttext).NumericMaxValue = 65535M;
                                }
                            }
                            else
                            {
                                string ValidChars =
                                    "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~:";
                                tblTedsData.GetControl(ledttext).TextBoxAllowedChars = ValidChars;

                                tblTedsData.GetControl(ledttext).ReadWriteText = _para.RawToText(GetValue(prop.Name, 0));
                                // The text limit is one less than the attribute's length. For
                                // example, TedsLength 16 allows 15 characters.
                                tblTedsData.GetControl(ledttext).ReadWriteTextMaxLength = attrs[0].TedsLength - 1;
                            }

                            // Fields marked not enabled are still shown and filled, but cannot be
                            // edited.
                            tblTedsData.GetControl(ledttext).Enabled = attrs[0].Enabled;
                        }
                    }
                }
            }
        } // ShowTedsData()

        /// <summary>
        /// Writes the editor values back onto the parameter, using the same attribute filter and
        /// row keys as ShowTedsData. Only rows of the current template are read.
        /// </summary>
        public void GetTedsData()
        {
            PropertyInfo[] props = _para.GetType().GetProperties();

            foreach (var prop in props)
            {
                var attrs = prop.GetCustomAttributes(typeof(ABCRPropertyAttributeTedsDataInformation), true) as ABCRPropertyAttributeTedsDataInformation[];

                if (attrs.Length >= 1)
                {
                    if (attrs[0].TedsAddress >= 0)
                    {
                        string ltext = Resources.ResourceManager.GetString(attrs[0].TedsResource, Resources.Culture);
                        if (attrs[0].TedsPrototype <= 0 || attrs[0].TedsPrototype == cboTemplateId.SelectedIndex + 1)
                        {
                            if (attrs[0].TedsDataType != null && attrs[0].TedsDataType.Equals(typeof(float)))
                            {
                                float val = (float)tblTedsData.GetControl(!string.IsNullOrEmpty(ltext) ? ltext : prop.Name).NumericValue;

                                SetValue(prop.Name, _para.FloatToRaw(val));
                            }
                            else if (attrs[0].TedsDataType != null && attrs[0].TedsDataType.Equals(typeof(UInt16)))
                            {
                                int val = 0;
                                // A visible numeric box means the field was set up as a plain
                                // number. Otherwise it was set up as a drop-down, and the selected
                                // key is used.
                                if (tblTedsData.GetControl(!string.IsNullOrEmpty(ltext) ? ltext : prop.Name).numUpDown.Visible)
                                {
                                    val = (int)tblTedsData.GetControl(!string.IsNullOrEmpty(ltext) ? ltext : prop.Name).NumericValue;
                                }
                                else
                                {
                                    val = (int)tblTedsData.GetControl(!string.IsNullOrEmpty(ltext) ? ltext : prop.Name).comboBox.SelectedValue;
                                }

                                // The cast to UInt16 keeps only the low 16 bits. Values from the
                                // numeric box are already limited to 0..65535.
                                SetValue(prop.Name, _para.UInt16ToRaw((UInt16)val));
                            }
                            else
                            {
                                SetValue(prop.Name, _para.TextToRaw(tblTedsData.GetControl(!string.IsNullOrEmpty(ltext) ? ltext : prop.Name).ReadWriteText));
                            }
                        }
                    }
                }
                // The current template, 1-based, is stored on the parameter on every loop pass.
                _para.TEDS_Selected_Prototype = cboTemplateId.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Read-only properties are skipped silently, and the method returns true for them as well.
        /// Unknown names throw.
        /// </summary>
        public bool SetValue(string propertyName, object valu)
        {
            var f = string.Format(propertyName);
            if (!_propertyInfoCache.ContainsKey(f))
            {
                throw new KeyNotFoundException(f);
            }
            var conf = _propertyInfoCache[f];
            if (!conf.CanWrite) return true;
            conf.SetValue(_para, valu, null);

            return true;
        }

        public string GetValue(string propertyName, params object[] objects)
        {
            // The name is used as a format string. With the argument 0 that callers pass, a "{0}"
            // in a name would become "0" before the lookup.
            var f = string.Format(propertyName, objects);
            if (!_propertyInfoCache.ContainsKey(f))
            {
                throw new KeyNotFoundException(f);
            }
            var conf = _propertyInfoCache[f];
            // The value is read from the object cached by InitDictPropertyInfos and handed to the
            // RawTo* converters as its ToString() text.
            return conf.GetValue(_parameterCache, null).ToString();
        }

        private void InitDictPropertyInfos(object para)
        {
            // Runs only when the cache is empty. ShowTedsData clears it on every full reload, so
            // each new parameter rebuilds it.
            if (_propertyInfoCache != null) return;
            _parameterCache = para;

            PropertyInfo[] propsAll = _para.GetType().GetProperties();
            _propertyInfoCache = new Dictionary<string, PropertyInfo>(propsAll.Length);
            foreach (PropertyInfo pInfo in propsAll)
            {
                // Property names are unique on a type, so Add does not collide here.
                _propertyInfoCache.Add(pInfo.Name, pInfo);
            }
        }

        private void cboTemplateId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both handlers are detached while the rows are rebuilt, so selection changes made
            // inside ShowTedsData do not re-enter this handler. They are attached again
            // afterwards.
            cboTemplateId.SelectedIndexChanged -= cboTemplateId_SelectedIndexChanged;
            cboTemplateId.GotFocus -= cboTemplateId_GotFocus;

            ShowTedsData(_para, cboTemplateId.SelectedIndex);

            cboTemplateId.SelectedIndexChanged += cboTemplateId_SelectedIndexChanged;
            cboTemplateId.GotFocus += cboTemplateId_GotFocus;
        }

        private void cboTemplateId_GotFocus(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            cboTemplateId = new ComboBox();
            tblTedsData = new ParameterDataEditListControl();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboTemplateId
            // 
            cboTemplateId.Dock = DockStyle.Fill;
            cboTemplateId.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTemplateId.FormattingEnabled = true;
            cboTemplateId.Items.AddRange(new object[]
                {
                    "DMS Vollbrücke mit Spannungsspeisung (Nullpunkt/Kennwert)",
                    "DMS Vollbrücke mit Spannungsspeisung (Anfagswert/Endwert) ",
                    "Poti \t\t(Referenzpunkte)",
                    "Poti \t\t(Anfangswert/Endwert)",
                    "Normsignal \t(Referenzpunkte)",
                    "Normsignal\t(Anfangswert/Endwert)"
                });
            cboTemplateId.Location = new Point(3, 3);
            cboTemplateId.Name = "cboTemplateId";
            cboTemplateId.Size = new Size(576, 21);
            cboTemplateId.TabIndex = 40;
            // 
            // tblTedsData
            // 
            tblTedsData.Dock = DockStyle.Fill;
            tblTedsData.Location = new Point(4, 31);
            tblTedsData.Margin = new Padding(4, 4, 4, 4);
            tblTedsData.Name = "tblTedsData";
            tblTedsData.Size = new Size(574, 573);
            tblTedsData.TabIndex = 39;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.HeaderText = "Bezeichnung";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.HeaderText = "Wert";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15F));
            tableLayoutPanel1.Controls.Add(cboTemplateId, 0, 0);
            tableLayoutPanel1.Controls.Add(tblTedsData, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(2, 2, 2, 2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(582, 608);
            tableLayoutPanel1.TabIndex = 41;
            // 
            // uct2311TEDS
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(tableLayoutPanel1);
            this.Name = "uct2311TEDS";
            this.Size = new Size(582, 608);
            tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
