/*
 * Holds the toolbar's scopes and keeps their display text in step with the resource provider's
 * language. On LanguageChanged, every scope's Text and every item's Text and ToolTipText are
 * looked up again from their stored resource ids. Those setters raise property changes, which the
 * scope and item controls use to update button labels, tooltips and painted text.
 */
using System.Collections.ObjectModel;
using MeldaTra.Resources.Contracts;

namespace MeldaTra.UI.Controls.OutlookToolbar.Model
{
    public class OutlookToolbarModel : ObservableCollection<OutlookToolbarScopeModel>
    {
        private readonly IBCRResourcesProvider _resourcesProvider;

        public OutlookToolbarModel(IBCRResourcesProvider resourcesProvider)
        {
            _resourcesProvider = resourcesProvider;
            // With a null provider no handler is attached, so the handler below can rely on a
            // non-null provider.
            if (_resourcesProvider != null) _resourcesProvider.LanguageChanged += ResourcesProviderLanguageChanged;

        }

        private void ResourcesProviderLanguageChanged(object sender, BCRResManLanguageChangedEventsArg e)
        {
            foreach (OutlookToolbarScopeModel scope in Items)
            {
                scope.Text = _resourcesProvider.GetStringResource(scope.ResId);
                foreach (OutlookToolbarScopeItemModel item in scope)
                {
                    item.Text = _resourcesProvider.GetStringResource(item.ResId);
                    item.ToolTipText = _resourcesProvider.GetStringResource(item.ResIdToolTip);
                }
            }
        }
    }
}
