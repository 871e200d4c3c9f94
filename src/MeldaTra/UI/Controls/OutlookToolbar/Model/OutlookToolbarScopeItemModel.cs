/*
 * Observable state of one toolbar entry: its texts, the resource ids they come from, an icon,
 * enabled and selected flags and a caller-supplied tag. Every setter stores the value and then
 * raises PropertyChanged with the property's name, even when the value is unchanged.
 * ToolBarControl listens for Selected to raise ItemSelected, and ToolBarScopeItemControl listens
 * for Text, ToolTipText and Enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace MeldaTra.UI.Controls.OutlookToolbar.Model
{
    public class OutlookToolbarScopeItemModel : INotifyPropertyChanged
    {
        private bool _enabled;
        private Image _icon;
        private string _resId;
        private string _resIdToolTip;
        private bool _selected;
        private object _tag;
        private string _text;
        private string _toolTipText;

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                NotifyPropertyChanged("Text");
            }
        }

        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                NotifyPropertyChanged("ToolTipText");
            }
        }

        public string ResId
        {
            get { return _resId; }
            set
            {
                _resId = value;
                NotifyPropertyChanged("ResId");
            }
        }

        public string ResIdToolTip
        {
            get { return _resIdToolTip; }
            set
            {
                _resIdToolTip = value;
                NotifyPropertyChanged("ResIdToolTip");
            }
        }

        /// <summary>
        /// Must be set before the item control loads or paints, since that control reads the icon's
        /// width and height without a null check.
        /// </summary>
        public Image Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                NotifyPropertyChanged("Icon");
            }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                NotifyPropertyChanged("Enabled");
            }
        }

        /// <summary>
        /// Because the setter notifies on every assignment, assigning true when it is already true
        /// still raises a change, so each click on the same item raises ItemSelected again.
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                NotifyPropertyChanged("Selected");
            }
        }

        /// <summary>
        /// Opaque to the toolbar; it is only handed back to ItemSelected subscribers.
        /// </summary>
        public object Tag
        {
            get { return _tag; }
            set
            {
                _tag = value;
                NotifyPropertyChanged("Tag");
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion
    }
}
