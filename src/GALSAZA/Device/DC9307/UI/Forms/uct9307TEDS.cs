/*
 * Renders the TEDS fields of a Para_9307_TEDS_Parameter as editable rows and writes edits back. A
 * property takes part if its first TEDS attribute has a non-negative address and its prototype is
 * 0 or less (any template) or equals the selected template, which is the combo index plus one. A
 * ShowTedsData call without an index must run first, because it builds the property cache that
 * GetValue and SetValue need. Rows are keyed by the localised title, or by the property name when
 * there is none, and GetTedsData finds them by the same key.
 */
using MeldaTra.Resources;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GALSAZA.Device.DC9307.Parameter.TEDS;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.UI.Controls.ComboBoxes;

namespace GALSAZA.Device.DC9307.UI.Forms
{
    public partial class uct9307TEDS : UserControl
    {
        /// <summary>
        /// Maps property name to PropertyInfo for _para's type; stays null until a full
        /// ShowTedsData call builds it.
        /// </summary>
        private Dictionary<string, PropertyInfo> _propertyInfoCache;
        /// <summary>
        /// The object GetValue reads from, fixed when the cache is built; SetValue writes to _para
        /// instead, which is the same object after a full ShowTedsData call.
        /// </summary>
        private object _parameterCache;

        /// <summary>
        /// The para TEDS.
        /// </summary>
        public Para_9307_TEDS_Parameter _para;

        public uct9307TEDS()
        {
            InitializeComponent();

            // Without an entry assembly the events stay unhooked and the designer's item texts
            // remain.
            if (Assembly.GetEntryAssembly() == null) return;

            this.cboTemplateId.SelectedIndexChanged += this.cboTemplateId_SelectedIndexChanged;
            this.cboTemplateId.GotFocus += this.cboTemplateId_GotFocus;

            // Item order matters: index plus one is the TedsPrototype number, so the Poti
            // reference-values entry at index 2 is prototype 3.
            this.cboTemplateId.Items.Clear();
            this.cboTemplateId.Items.AddRange(new object[] 
                {
                Properties.Resources.TedsTemplateIdStrainGageNominalValues,
                Properties.Resources.TedsTemplateIdStrainGageStartEndValues,
                Properties.Resources.TedsTemplateIdPotiReferenceValues,
                Properties.Resources.TedsTemplateIdPotiStartEndValues,
                Properties.Resources.TedsTemplateIdStandardReferenceValues,
                Properties.Resources.TedsTemplateIdStandardStartEndValues
                });
        }
        /// <summary>
        /// Anzeige der TEDS-Daten
        /// </summary>
        public void ShowTedsData(Para_9307_TEDS_Parameter para, int selIndex = -1)
        {
             _para = para;

            // A negative index means a full reload: the caches are rebuilt for this parameter and
            // the template comes from the stored 1-based TEDS_Selected_Prototype, so a stored 1
            // selects index 0.
            if (selIndex < 0)
            {
                _parameterCache = null;
                _propertyInfoCache = null;

                // Must come before the selection change below. Changing SelectedIndex raises the
                // handler, which renders the table in a nested call that already reads through
                // GetValue; this call then renders the table again.
                InitDictPropertyInfos(_para);
                if (cboTemplateId.SelectedIndex != _para.TEDS_Selected_Prototype - 1)
                    this.cboTemplateId.SelectedIndex = _para.TEDS_Selected_Prototype - 1;
            }
            else
            {
                // Reached from the selection handler, where the index already matches, so nothing
                // is re-selected.
                if (cboTemplateId.SelectedIndex != selIndex)
                    this.cboTemplateId.SelectedIndex = selIndex;
            }

            // Stores the template 1-based; with nothing selected this writes 0.
            _para.TEDS_Selected_Prototype = cboTemplateId.SelectedIndex+1;

            this.tblTedsData.RemoveAllControls();

            PropertyInfo[] propi = _para.GetType().GetProperties();
            // Holds the last section heading added. A heading row is inserted only when a
            // property's heading differs from the previous one, so consecutive properties share
            // one heading.
            string titleSeperator = "";
            string titleValue = "";

            foreach (PropertyInfo pi in propi)
            {
                // TEDS-Attribute überprüfen
                ABCRPropertyAttributeTedsDataInformation[] commandAttrs = pi.GetCustomAttributes(typeof(ABCRPropertyAttributeTedsDataInformation), true) as ABCRPropertyAttributeTedsDataInformation[];
                // Only the first TEDS attribute is used; properties without one, or with a
                // negative address, get no row.
                if (commandAttrs.Length < 1) continue;
                if (commandAttrs[0].TedsAddress < 0) continue;

                if (commandAttrs[0].TedsPrototype <= 0 || (commandAttrs[0].TedsPrototype == cboTemplateId.SelectedIndex+1))
                {

                    // The attribute fields are resource keys; a key with no resource yields null,
                    // which the empty checks below treat as absent.
                    string tedsTitle = global::GALSAZA.Device.DC9307.Properties.Resources.ResourceManager.GetString(commandAttrs[0].TedsResource, global::GALSAZA.Device.DC9307.Properties.Resources.Culture);
                    string tedsTitleSeperator = global::GALSAZA.Device.DC9307.Properties.Resources.ResourceManager.GetString(commandAttrs[0].TedsLineText, global::GALSAZA.Device.DC9307.Properties.Resources.Culture);
                    string tedsComboBoxSource = global::GALSAZA.Device.DC9307.Properties.Resources.ResourceManager.GetString(commandAttrs[0].ComboBoxValues, global::GALSAZA.Device.DC9307.Properties.Resources.Culture);
                    string tedsUnit = global::GALSAZA.Device.DC9307.Properties.Resources.ResourceManager.GetString(commandAttrs[0].TedsUnit, global::GALSAZA.Device.DC9307.Properties.Resources.Culture);

                    // This is the row key, and GetTedsData must build the same string to find the
                    // row again.
                    titleValue = string.IsNullOrEmpty(tedsTitle) ? pi.Name : tedsTitle;

                    // Überschrift einfügen
                    if (!string.IsNullOrEmpty(tedsTitleSeperator) && tedsTitleSeperator != titleSeperator)
                    {
                        tblTedsData.AddControl(tedsTitleSeperator);
                        tblTedsData.GetControl(tedsTitleSeperator).LabelLineText = tedsTitleSeperator;
                        titleSeperator = tedsTitleSeperator;
                    }
                    
                    // rest einfügen
                    
                    tblTedsData.AddControl(titleValue);

                    if (commandAttrs[0].TedsDataType != null && commandAttrs[0].TedsDataType.Equals(typeof(float)))
                    {
                        float wert = (float)_para.RawToFloat(GetValue(pi.Name, 0));
                        
                        // NaN has no decimal form, so the decimal casts below would fail. 909090
                        // is shown instead, and it is what GetTedsData then writes back.
                        if (float.IsNaN(wert)) wert = 909090;

                        // Limits are set before the value; a stored value beyond ±65535 widens them
                        // below.
                        this.tblTedsData.GetControl(titleValue).NumericMaxValue = 65535;
                        this.tblTedsData.GetControl(titleValue).NumericMinValue = -65535;

                        // A value outside the limits (also 909090) widens them, so it is shown and
                        // GetTedsData does not write 0 back; one that no decimal holds shows 0.
                        try
                        {
                            this.tblTedsData.GetControl(titleValue).NumericMaxValue = Math.Max(65535, (decimal)wert);
                            this.tblTedsData.GetControl(titleValue).NumericMinValue = Math.Min(-65535, (decimal)wert);
                            this.tblTedsData.GetControl(titleValue).NumericValue = (decimal)wert;
                        }
                        catch
                        {
                            this.tblTedsData.GetControl(titleValue).NumericValue = 0;
                        }

                        if (!string.IsNullOrEmpty(tedsUnit))
                            this.tblTedsData.GetControl(titleValue).UnitText = tedsUnit;

                        this.tblTedsData.GetControl(titleValue).NumericDecimalPlaces = 6;
                    }
                    else if (commandAttrs[0].TedsDataType != null && commandAttrs[0].TedsDataType.Equals(typeof(ushort)))
                    {
                        if (!string.IsNullOrEmpty(tedsComboBoxSource))
                        {
                            // The combo source is key#text pairs separated by semicolons, so
                            // 1#A;2#B gives items 1→A and 2→B. Every entry must contain '#', and a
                            // key that does not parse becomes 0.
                            string[] tedsComboBoxValues = tedsComboBoxSource.Split(new char[] {';'});

                            BCUIComboBoxDataSourceList<int> cbDatenquelle = new BCUIComboBoxDataSourceList<int>();
                            foreach (string data in tedsComboBoxValues)
                            {
                                string[] kuKeyValue = data.Split(new char[] { '#' });

                                int kukey = 0;
                                Int32.TryParse(kuKeyValue[0], out kukey);
                                cbDatenquelle.Add(new BCUIComboBoxItem<int>(kukey, kuKeyValue[1]));
                            }

                            this.tblTedsData.GetControl(titleValue).ComboBoxDataSource = cbDatenquelle;
                            int wert = _para.RawToUInt16(GetValue(pi.Name, 0));
                            // Selects the item whose key equals the stored value; when none
                            // matches, the first item is chosen.
                            this.tblTedsData.GetControl(titleValue).comboBox.SelectedValue = wert;

                            if (this.tblTedsData.GetControl(titleValue).comboBox.SelectedIndex < 0)
                            {
                                this.tblTedsData.GetControl(titleValue).comboBox.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            // Without a combo source, the value is edited as a whole number from 0
                            // to 65535.
                            this.tblTedsData.GetControl(titleValue).NumericValue = _para.RawToUInt16(GetValue(pi.Name, 0));
                            this.tblTedsData.GetControl(titleValue).NumericDecimalPlaces = 0;
                            this.tblTedsData.GetControl(titleValue).NumericMinValue = 0;
                            this.tblTedsData.GetControl(titleValue).NumericMaxValue = 65535;
                        }

                    }
                    else
                    {
                        // Text entries accept only these characters, and their length is one less
                        // than TedsLength, so a TedsLength of 12 allows 11 characters.
                        this.tblTedsData.GetControl(titleValue).TextBoxAllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~:";
                        this.tblTedsData.GetControl(titleValue).ReadWriteText = _para.RawToText(GetValue(pi.Name, 0));
                        this.tblTedsData.GetControl(titleValue).ReadWriteTextMaxLength = commandAttrs[0].TedsLength -1;
                    }

                    // The attribute's Enabled flag decides whether the row can be edited.
                    this.tblTedsData.GetControl(titleValue).Enabled = commandAttrs[0].Enabled;
                }
            }
        }

        /// <summary>
        /// Applies the same filter and row key as ShowTedsData, so it expects the rows from the
        /// last render of the current template.
        /// </summary>
        public void GetTedsData()
        {
            PropertyInfo[] propi = _para.GetType().GetProperties();

            foreach (PropertyInfo pi in propi)
            {
                // TEDS-Attribute überprüfen
                ABCRPropertyAttributeTedsDataInformation[] commandAttrs = pi.GetCustomAttributes(typeof(ABCRPropertyAttributeTedsDataInformation), true) as ABCRPropertyAttributeTedsDataInformation[];
                if (commandAttrs.Length >= 1 && commandAttrs[0].TedsAddress >= 0)
                {
                    string tedsTitle = global::GALSAZA.Device.DC9307.Properties.Resources.ResourceManager.GetString(commandAttrs[0].TedsResource, global::GALSAZA.Device.DC9307.Properties.Resources.Culture);
                    if (commandAttrs[0].TedsPrototype <= 0 || (commandAttrs[0].TedsPrototype == cboTemplateId.SelectedIndex + 1))
                    {

                        if (commandAttrs[0].TedsDataType != null && commandAttrs[0].TedsDataType.Equals(typeof(float)))
                        {
                            // The decimal is narrowed to float before FloatToRaw, so digits beyond
                            // float precision are lost.
                            float wert = (float)this.tblTedsData.GetControl(string.IsNullOrEmpty(tedsTitle) ? pi.Name : tedsTitle).NumericValue;
                        
                            SetValue(pi.Name, _para.FloatToRaw(wert));
                        }
                        else if (commandAttrs[0].TedsDataType != null && commandAttrs[0].TedsDataType.Equals(typeof(ushort)))
                        {
                            int wert = 0;

                            // A visible numeric editor is taken to mean the row has no combo
                            // source; otherwise the selected combo key is the value.
                            if (this.tblTedsData.GetControl(string.IsNullOrEmpty(tedsTitle) ? pi.Name : tedsTitle).numUpDown.Visible)
                                wert = (int)this.tblTedsData.GetControl(string.IsNullOrEmpty(tedsTitle) ? pi.Name : tedsTitle).NumericValue;
                            else
                                wert = (int)this.tblTedsData.GetControl(string.IsNullOrEmpty(tedsTitle) ? pi.Name : tedsTitle).comboBox.SelectedValue;

                            SetValue(pi.Name, _para.UInt16ToRaw((ushort)wert));
                        }
                        else
                        {
                            SetValue(pi.Name, _para.TextToRaw(this.tblTedsData.GetControl(string.IsNullOrEmpty(tedsTitle) ? pi.Name : tedsTitle).ReadWriteText));
                        }
                    }
                }
                // Runs once per property and stores the 1-based template each time, so a later
                // full ShowTedsData restores this selection.
                _para.TEDS_Selected_Prototype = cboTemplateId.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Set the value via Reflection
        /// </summary>
        public bool SetValue(string propertyName, object valu)
        {
            string key = string.Format(propertyName);

            // Requires the cache from a full ShowTedsData call; an unknown name throws
            // KeyNotFoundException.
            if (!_propertyInfoCache.ContainsKey(key))
                throw new KeyNotFoundException(key);

            PropertyInfo pi = _propertyInfoCache[key];
            // Read-only properties are skipped but still report true, so the method only returns
            // true or throws.
            if (!pi.CanWrite)
                return true;

            _propertyInfoCache[key].SetValue(_para, valu, null);
            return true;
        }

        /// <summary>
        /// Gets the value via Reflection
        /// </summary>
        public string GetValue(string propertyName, params object[] objects)
        {
            // The name serves as a format string; callers pass 0, so a plain name stays unchanged
            // and Name{0} would become Name0.
            string key = string.Format(propertyName, objects);

            if (!_propertyInfoCache.ContainsKey(key))
                throw new KeyNotFoundException(key);

            PropertyInfo pi = _propertyInfoCache[key];

            // Reads from _parameterCache and returns ToString, so a null property value throws
            // NullReferenceException.
            object val = pi.GetValue(_parameterCache, null);
            return val.ToString();
        }

        private void InitDictPropertyInfos(object para)
        {
            // Builds only once; ShowTedsData clears the cache first, so a full reload rebuilds it
            // for the new parameter.
            if (_propertyInfoCache != null) return;

            _parameterCache = para;

            PropertyInfo[] propi = _para.GetType().GetProperties();
            _propertyInfoCache = new Dictionary<string, PropertyInfo>(propi.Length);

            foreach (PropertyInfo pi in propi)
            {
                // Add throws on a duplicate name, so the type must expose each property name only
                // once.
                _propertyInfoCache.Add(pi.Name, pi);
            }
        }

        private void cboTemplateId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Detached while re-rendering so that selection changes inside ShowTedsData do not
            // re-enter this handler; both handlers are reattached afterwards.
            this.cboTemplateId.SelectedIndexChanged -= this.cboTemplateId_SelectedIndexChanged;
            this.cboTemplateId.GotFocus -= this.cboTemplateId_GotFocus;

            this.ShowTedsData(this._para, cboTemplateId.SelectedIndex);

            this.cboTemplateId.SelectedIndexChanged += this.cboTemplateId_SelectedIndexChanged;
            this.cboTemplateId.GotFocus += this.cboTemplateId_GotFocus;
        }

        private void cboTemplateId_GotFocus(object sender, EventArgs e)
        {
        }
    }
}
