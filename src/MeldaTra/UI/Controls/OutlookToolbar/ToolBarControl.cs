/*
 * Hosts a vertical stack of collapsible scopes, each a header button over a panel of icon items,
 * and reports item clicks through ItemSelected with the item's tag. Initialize must run before
 * AddScope or AddItemToScope, since it creates the model and stores the provider they use. Each
 * scope added to the model gets a ToolBarScopeControl from ModelCollectionChanged, named from its
 * ResId so SetActivScope can find it again. Clicking a header sets the scope's Selected flag,
 * which comes back through ScopePropertyChanged to expand that scope and collapse the previous
 * one.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Controls.OutlookToolbar.Events;
using MeldaTra.UI.Controls.OutlookToolbar.Model;

namespace MeldaTra.UI.Controls.OutlookToolbar
{
    public partial class ToolBarControl : UserControl
    {
        /// <summary>
        /// Collapsed scope height in pixels, equal to the height of the scope control's header
        /// button.
        /// </summary>
        private const int ButtonHeigh = 27;
        private ToolBarScopeControl _activeScope;
        private OutlookToolbarModel _model;
        private String _ScopeResId;

        private IBCRResourcesProvider _resourcesProvider;

        public event EventHandler<SelectedItemEventArgs> ItemSelected;

        public ToolBarControl()
        {
            InitializeComponent();
        }

        public void Initialize(IBCRResourcesProvider resourcesProvider)
        {
            _resourcesProvider = resourcesProvider;
            _model = new OutlookToolbarModel(_resourcesProvider);
            _model.CollectionChanged += ModelCollectionChanged;
        }

        public void AddScope(String resourcenIdent)
        {
            var scope = new OutlookToolbarScopeModel
                            {
                                Text = _resourcesProvider.GetStringResource(resourcenIdent),
                                ResId = resourcenIdent
                            };
            ((INotifyPropertyChanged) scope).PropertyChanged += ScopePropertyChanged;
            // The scope's control is created inside this call by ModelCollectionChanged; the
            // handler above is attached first, so later Selected changes are heard.
            _model.Add(scope);
        }

        public void AddItemToScope(String scopeIdent, string textResId, string toolTipResId, Image icon, object tag)
        {
            var scope = _model.FirstOrDefault(d => d.ResId == scopeIdent);
            if (scope == null) throw new KeyNotFoundException(scopeIdent);
            var newItem = new OutlookToolbarScopeItemModel
                              {
                                  Text = _resourcesProvider.GetStringResource(textResId),
                                  ToolTipText = _resourcesProvider.GetStringResource(toolTipResId),
                                  ResId = textResId,
                                  ResIdToolTip = toolTipResId,
                                  Icon = icon,
                                  Tag = tag
                              };
            // Subscribing after the initializer means the initial assignments reach no handler;
            // only later changes such as Selected do.
            newItem.PropertyChanged += ItemPropertyChanged;
            scope.Add(newItem);
        }

        public void RemoveAllItemsFromScope(String scopeIdent)
        {
            if (_model == null) return;
            var scope = _model.FirstOrDefault(d => d.ResId == scopeIdent);
            if (scope == null || scope.Count == 0) return;
            int cnt = scope.Count;
            // Removing one item at a time raises a Remove notification per item, which the scope
            // control needs in order to dispose each item control; Clear would raise Reset, which
            // that control ignores.
            for (int i = 0; i < cnt; i++)
            {
                scope.RemoveAt(0);
            }
        }

        public void RemoveItemFromScope(String scopeIdent, String itemIdent)
        {
            if (_model == null) return;
            var scope = _model.FirstOrDefault(d => d.ResId == scopeIdent);
            if (scope == null) return;
            var scopeItem = scope.FirstOrDefault(i => i.ResId == itemIdent);
            if (scopeItem == null) return;
            scope.Remove(scopeItem);
        }

        private void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Selected":
                    {
                        var item = (OutlookToolbarScopeItemModel) sender;
                        // Only a change to true raises ItemSelected, and the event carries the
                        // item's Tag, not the item itself.
                        if (item != null && item.Selected)
                        {
                            if (ItemSelected != null)
                                ItemSelected(this, new SelectedItemEventArgs(item.Tag));
                        }
                    }
                    break;
            }
        }

        private void ScopePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Selected":
                    {
                        var scopeItem = (OutlookToolbarScopeModel) sender;
                        if (scopeItem.Selected)
                        {
                            SetActivScope(scopeItem);
                        }
                    }
                    break;
            }
        }

        public void SetActivScope(ToolBarScopeControl scopeControl)
        {
            // Null returns early, which covers OnResize before any scope was activated and a ResId
            // with no matching control.
            if (scopeControl == null) return;
            SuspendLayout();
            // The expanded scope gets the height left after every other scope keeps one header
            // height, minus 3 pixels. Example: Height 408 with three scopes gives 408 - 2*27 - 3 =
            // 351.
            int height = Height - (_model.Count - 1)*ButtonHeigh - 3;
            // The previous scope shrinks back to its header first; if it is the same control, it
            // simply ends up expanded again.
            if (_activeScope != null) _activeScope.Height = ButtonHeigh;
            _activeScope = scopeControl;
            _activeScope.Height = height;
            ResumeLayout();
        }

        public void SetActivScope(OutlookToolbarScopeModel scopeModel)
        {
            SetActivScope(scopeModel.ResId);
        }

        public void SetActivScope(String resId)
        {
            _ScopeResId = resId;
            // Looks the control up by the name ModelCollectionChanged gave it; an unmatched name
            // yields null, which the overload ignores.
            var scopeCtrl = (ToolBarScopeControl)Controls["UICtrl " + resId];
            SetActivScope(scopeCtrl);
        }
        
        public String GetActivScopeResId(String defText)
        {
            if (String.IsNullOrEmpty(_ScopeResId))
                return defText;
            else
                return _ScopeResId;
        }


        private void ModelCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (OutlookToolbarScopeModel scopeModel in e.NewItems)
                    {
                        var control = new ToolBarScopeControl(scopeModel)
                                          {
                                              Height = ButtonHeigh,
                                              Dock = DockStyle.Top
                                          };
                        control.Name = "UICtrl " + scopeModel.ResId;
                        Controls.Add(control);
                        // With Dock Top, WinForms docks from the back of the z-order forward, so
                        // bringing the new control to the front places it below the scopes added
                        // earlier, keeping add order from top to bottom.
                        control.BringToFront();
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    break;
                case NotifyCollectionChangedAction.Replace:
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Reset:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            // Recomputes the expanded scope's height from the new control height, so the stack
            // keeps filling the control.
            SetActivScope(_activeScope);
            base.OnResize(e);
        }
    }
}
