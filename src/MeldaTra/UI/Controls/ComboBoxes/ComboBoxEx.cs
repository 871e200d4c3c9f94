using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.ComboBoxes
{
    /// <summary>
    /// ComboBox mit Darstellung der kompletten Text-Informationen im Dropdown
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        private bool _isDropDownWithInitialize;
        /// <summary>
        /// This is a public delegate field, not an event, so assigning it with = replaces any
        /// handler already attached.
        /// </summary>
        public EventHandler<EventArgs> OnSelectItemNotFound;

        #region Konstruktor

        public ComboBoxEx()
        {
            InitializeLocal();
        }
        #endregion

        #region SetText
        /// <summary>
        /// Den ComboBoxText anhand des übergebenen String setzen
        /// </summary>
        public string SetText
        {
            set
            {
                // The match uses each item's displayed text, which honours the display member
                // when one is set.
                var itemFound =
                    Items.Cast<object>().Any(obj => GetItemText(obj) == value);
                if (itemFound)
                    Text = value;
                else
                {
                    // Unknown text falls back to the first item when there is one. The not-found
                    // callback is raised either way, even when the list is empty.
                    if (Items.Count > 0)
                        SelectedIndex = 0;
                    SelectItemNotFoundEvent();
                }
            }
        }
        #endregion

        #region RefreshItem
        /// <summary>
        /// Aktualisiert das Anzeigeformat der angegebenen Items im Dropdown Fenster mit der Standard-Formatierungs-Methode des ComboBox-Steuerelements.
        /// </summary>
        /// <param name="index"></param>
        public new void RefreshItem(int index)
        {
            base.RefreshItem(index);
        }
        #endregion

        #region RefreshItems

        /// <summary>
        /// Aktualisiert das Anzeigeformat der angegebenen Items im Dropdown Fenster mit der Standard-Formatierungs-Methode des ComboBox-Steuerelements.
        /// </summary>
        public new void RefreshItems()
        {
            base.RefreshItems();
        }
        #endregion

        #region SetDataSource

        /// <summary>
        /// Setzt die DataSource der ComboBox
        /// </summary>
        public void SetDataSource(object dataSource, string valueMember, string displayMember)
        {
            DataSource = dataSource;
            ValueMember = valueMember;
            DisplayMember = displayMember;
        }
        /// <summary>
        /// Setzt die DataSource der ComboBox
        /// </summary>
        public void SetDataSource(object dataSource)
        {
            // The default member names match the Value and Text properties of BCUIComboBoxItem.
            DataSource = dataSource;
            ValueMember = "Value";
            DisplayMember = "Text";
        }
        #endregion

        #region InitializeLocal

        /// <summary>
        /// Defaultparameter setzen
        /// </summary>
        private void InitializeLocal()
        {
            // Droppdown Breite anhand des Textes anpassen
            DropDown += AdjustDropDownWidth;
            // Editieren nicht erlauben
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
        #endregion

        #region AdjustDropDownWidth

        /// <summary>
        /// DropdownWidth abhängig von der Textbreite nachstellen
        /// </summary>
        private void AdjustDropDownWidth(object sender, EventArgs e)
        {
            // The width is measured only on the first drop-down, so items added later do not widen
            // it.
            if (_isDropDownWithInitialize)
                return;

            ComboBox comboBox = (ComboBox)sender;
            string s;
            Font font = comboBox.Font;
            using (Graphics g = comboBox.CreateGraphics())
            {
                // Starting from the control width keeps the drop-down from ever being narrower
                // than the control.
                int width = Width;
                // The scroll bar width is added to each text only when the list will scroll. For
                // example, a control 120 wide, a longest text of 150 and a scroll bar of 17 give
                // 167.
                int vertScrollBarWidth = (
                    comboBox.Items.Count > comboBox.MaxDropDownItems)
                    ? SystemInformation.VerticalScrollBarWidth : 0;
                foreach (object item in comboBox.Items)
                {
                    s = comboBox.GetItemText(item);
                    int newWidth = (int)g.MeasureString(s, font).Width
                                   + vertScrollBarWidth;
                    if (width < newWidth)
                    {
                        width = newWidth;
                    }
                }
                comboBox.DropDownWidth = width;
            }
            _isDropDownWithInitialize = true;
        }
        #endregion

        #region SelectItemNotFoundEvent

        private void SelectItemNotFoundEvent()
        {
            if (OnSelectItemNotFound != null)
            {
                OnSelectItemNotFound(this, new EventArgs());
            }
        }
        #endregion
    }
}
