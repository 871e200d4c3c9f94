/*
 * Shows one scope as a header button above a scrolling panel of item controls that mirrors the
 * scope model. Each added item gets a ToolBarScopeItemControl named from its ResId, and each
 * removed item is found again by that name, taken out of the panel and disposed. A change to the
 * scope's Text relabels the button. Clicking the button sets the scope's Selected flag, which the
 * owning ToolBarControl handles by expanding this scope.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.UI.Controls.OutlookToolbar.Model;

namespace MeldaTra.UI.Controls.OutlookToolbar
{
    public partial class ToolBarScopeControl : UserControl
    {
        protected readonly OutlookToolbarScopeModel ScopeModel;

        public ToolBarScopeControl(OutlookToolbarScopeModel scopeModel)
        {
            InitializeComponent();
            ScopeModel = scopeModel;
            ((INotifyPropertyChanged) ScopeModel).PropertyChanged += ScopeModelPropertyChanged;
            ScopeModel.CollectionChanged += ScopeModelCollectionChanged;
            // The initial label is copied once here; later changes arrive through
            // ScopeModelPropertyChanged.
            butSetScopeActiv.Text = ScopeModel.Text;
        }

        private void ScopeModelCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (OutlookToolbarScopeItemModel itemModel in e.NewItems)
                    {
                        var control = new ToolBarScopeItemControl(itemModel)
                                      {
                                          Dock = DockStyle.Top
                                      };
                        // This name is the only link back from a model item to its control, so the
                        // Remove branch relies on ResId telling the items of one scope apart.
                        control.Name = String.Format("UIControl{0}", itemModel.ResId);
                        panItemHost.Controls.Add(control);
                        // Bringing each top-docked control to the front places it below the
                        // earlier ones, so items appear in the order they were added.
                        control.BringToFront();
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (OutlookToolbarScopeItemModel itemModel in e.OldItems)
                    {
                        var control = (ToolBarScopeItemControl) panItemHost.Controls[String.Format("UIControl{0}", itemModel.ResId)];
                        panItemHost.Controls.Remove(control);
                        control.Dispose();
                    }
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

        private void ScopeModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Text":
                    {
                        butSetScopeActiv.Text = ScopeModel.Text;
                    }
                    break;
            }
        }

        private void ButSetScopeActivClick(object sender, EventArgs e)
        {
            ScopeModel.Selected = true;
        }
    }
}
