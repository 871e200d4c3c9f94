/*
 * One titled group of toolbar items: an observable item collection that also carries its own text,
 * resource id and selected flag. The setters raise changes through ObservableCollection's
 * protected OnPropertyChanged, which listeners only receive through the INotifyPropertyChanged
 * interface, so ToolBarControl and ToolBarScopeControl cast before subscribing.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace MeldaTra.UI.Controls.OutlookToolbar.Model
{
    public class OutlookToolbarScopeModel : ObservableCollection<OutlookToolbarScopeItemModel>
    {
        private string _resId;
        private bool _selected;
        private string _text;

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Text"));
            }
        }

        public string ResId
        {
            get { return _resId; }
            set
            {
                _resId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ResId"));
            }
        }

        /// <summary>
        /// Assigning true is what makes ToolBarControl expand this scope; the setter notifies even
        /// when the value does not change.
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Selected"));
            }
        }
    }
}
