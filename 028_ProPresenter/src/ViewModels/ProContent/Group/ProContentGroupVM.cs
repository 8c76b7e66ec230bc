/*
 * Wraps a content group model as a navigation item for the UI. The constructor pairs the group's
 * collections with view models that a factory builds, with this group as their parent, and gives
 * the pairing a callback that disposes each view model. It then listens to the group's
 * PropertyChanged event to re-raise Name and rebuild the SVG icon.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent.Collection;
using ProPresenter.UI.ViewModels.ProContent.Group;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.ProContent.Model.Group;
using ProPresenter.DO.ProContent.Model.Collection;
using Pro.Common.Collections;
using Pro.UI.SVG;
using System.Windows.Resources;

namespace ProPresenter.ViewModels.ProContent.Group
{
    [Disposable]
    public partial class ProContentGroupVM : ObservableObject, IProContentGroupVMInternal
    {
        public string Name
        {
            // Name reads DisplayName on each access, so a display name change only needs a change
            // notification.
            get { return Group.DisplayName; }
        }

        private readonly INavigationItem _parent;
        public INavigationItem Parent
        {
            get { return _parent; }
        }
        private readonly PairedCollection<IProContentCollection, IProContentCollectionVM> _collection;
        public INotifyEnumerableChanged<IProContentCollectionVM> Collection
        {
            get { return _collection; }
        }
        
        [ObservableProperty]
        private ImageSource? _icon;

        public IEnumerable Children
        {
            // Groups report no child navigation items; their collections are exposed through
            // Collection instead.
            get { return Array.Empty<INavigationItem>(); }
        }

        public double ThumbnailAspectRatio
        {
            // Fixed 16:9, about 1.778.
            get { return 16.0 / 9.0; }
        }

        public int Index
        {
            get { return 0; }
        }

        public IProContentGroup Group { get; }

        public ProContentGroupVM(IProContentGroup group, INavigationItem parent, IProContentVMsFactory factory)
        {
            this.Group = group;
            _parent = parent;

            // A null group icon leaves Icon null rather than throwing.
            this.Icon = this.Group.Icon?.ToSvgImageSource();

            this._collection = new PairedCollection<IProContentCollection, IProContentCollectionVM>(this.Group, (c) =>
            {
                // Passing this makes this group the parent of each collection view model.
                return factory.CreateCollection(c, this);

            }, (c) => c.Dispose());

            // Subscribed last, so the handler never runs before Icon and the collection are set.
            group.PropertyChanged += Group_PropertyChanged;
        }

        private void Group_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Property names other than DisplayName and Icon are ignored.
                case nameof(this.Group.DisplayName):
                    this.OnPropertyChanged(nameof(this.Name));
                    break;
                case nameof(this.Group.Icon):
                    this.Icon = this.Group.Icon?.ToSvgImageSource();
                    break;
            }
        }
    }
}
