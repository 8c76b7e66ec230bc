/*
 * Presents one media search root to the settings UI. Its name is localized from the root's Type,
 * Path is computed from the root, and IsActive reads and writes straight through to the root.
 */
using Pro.Common.Components;
using Pro.DO.Storage;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.Settings.Pages.Media;
using System;

namespace ProPresenter.ViewModels.Settings.Pages.Media
{
    public class MediaSearchRootVM : LinkedNotifyPropertyChangedBase, IMediaSearchRootVM
    {
        private readonly ISearchRoot _searchRoot;

        public bool IsActive { get => _searchRoot.IsActive; set => _searchRoot.IsActive = value; }

        public string Name { get; }

        public string Path => RelativePath.GetSearchRootPath(_searchRoot);

        public MediaSearchRootVM(ISearchRoot searchRoot,
                                 ILocalization localization)
        {
            _searchRoot = searchRoot;

            Name = localization.Get(_searchRoot.Type);
            
            // Together with the subscription below, this re-raises IsActive on this view model
            // whenever the root's IsActive changes.
            LinkProperties(nameof(_searchRoot.IsActive), nameof(IsActive));

            _searchRoot.PropertyChanged += RaiseLinkedValues;
        }
    }
}
