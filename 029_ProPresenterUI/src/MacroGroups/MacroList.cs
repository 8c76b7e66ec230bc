/*
 * A WPF list box that shows a macro group's items and accepts drops of many kinds: macro items,
 * media cues, clear and action types, layouts, timers, messages, props, playlists and media files.
 * The constructor registers a handler for each kind, and each handler passes its data to DoDrop.
 * DoDrop works out the target item, its container and whether to insert before it, then passes
 * them to DropActionCommand. DoDrop also sets the shared _showDialog flag. OnItemsChanged later
 * reads that flag when the new item arrives, waits until the item's container exists and is
 * loaded, then invokes UpdateDialogPlacementCommand with it and clears the flag.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.MacroGroups;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Props;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ListBoxItem = Pro.UI.Controls.ListBoxItem;
using Macro = Pro.DO.Triggering.Macro;
using Media2 = ProPresenter.DO.Media;
using Output = ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.MacroGroups
{
    public class MacroList : Pro.UI.Controls.DragDropListBox<IMacroItemVM>
    {
        #region Dependency Properties

        public static readonly DependencyProperty DragDropItemsSourceProperty = DependencyProperty.Register(
            nameof(DragDropItemsSource), typeof (IDragDropCollection<IMacroItemVM>), typeof( MacroList ) );

        public static readonly DependencyProperty DropActionCommandProperty = DependencyProperty.Register(
            nameof(DropActionCommand), typeof (ICommand<Macros.MacroDropParameter>), typeof( MacroList ) );

        public static readonly DependencyProperty UpdateDialogPlacementCommandProperty = DependencyProperty.Register(
            nameof(UpdateDialogPlacementCommand), typeof (ICommand<FrameworkElement>), typeof( MacroList ) );

        #endregion // #region Dependency Properties

        #region Accessors

        /// <summary>
        /// The base drag-drop list reads and reorders items through this property, so it works on
        /// whatever collection is bound to DragDropItemsSource.
        /// </summary>
        protected override IDragDropCollection<IMacroItemVM> SourceCollection => DragDropItemsSource;

        public IDragDropCollection<IMacroItemVM> DragDropItemsSource
        {
            get => (IDragDropCollection<IMacroItemVM>) GetValue( DragDropItemsSourceProperty );
            set => SetValue( DragDropItemsSourceProperty, value );
        }

        public ICommand<Macros.MacroDropParameter> DropActionCommand
        {
            get => (ICommand<Macros.MacroDropParameter>) GetValue( DropActionCommandProperty );
            set => SetValue( DropActionCommandProperty, value );
        }

        public ICommand<FrameworkElement> UpdateDialogPlacementCommand
        {
            get => (ICommand<FrameworkElement>) GetValue( UpdateDialogPlacementCommandProperty );
            set => SetValue( UpdateDialogPlacementCommandProperty, value );
        }

        #endregion // #region Accessors

        #region Constructors

        /// <summary>
        /// The handler chosen for each registration decides whether a dialog will be placed for the
        /// dropped item. Action types, layouts, timers, messages and playlists always request it.
        /// Media types request it only for scenes. Every other kind does not. The registrations
        /// that use targetFinder return null, and all but the macro-item one pass insideOnly false.
        /// </summary>
        public MacroList()
        {
            // Macro items are always accepted; drops onto or into an existing item go through
            // OnDropMacInside.
            AddDropType<IMacroItemVM>( validate: ( _, _ ) => true,
                dropInside: OnDropMacInside );
            AddDropType<MediaCue, MediaCue>(
                convert: ( c, _ ) => c,
                targetFinder: _ => null,
                dropOverride: OnDropData,
                insideOnly: false );
            // Media-bin thumbnails are converted to their underlying MediaCue, both here and again
            // in OnDropMediaBinCue.
            AddDropType<IMediaCueThumbnailVM, MediaCue>(
                convert: ( c, d ) => c.Select( v => v.MediaCue ),
                targetFinder: d => null,
                dropOverride: OnDropMediaBinCue,
                insideOnly: false );
            AddDropType<ClearType, ClearType>(
                convert: ( c, d ) => c,
                targetFinder: d => null,
                dropOverride: OnDropData,
                insideOnly: false );
            AddDropType<ActionType, ActionType>(
                convert: ( c, d ) => c,
                targetFinder: d => null,
                dropOverride: OnDropDataShowDialog,
                insideOnly: false );
            AddDropType<Media2.MediaType, Media2.MediaType>(
                convert: ( c, d ) => c,
                targetFinder: d => null,
                dropOverride: OnDropMediaType,
                insideOnly: false );
            AddDropType<IPlaylist<MediaCue>>( drop: OnDropPlaylist,
                validate: ( i, e ) => true, insideOnly: false );
            // File drops are accepted only when CanDropFile approves every file, and the files
            // themselves are passed on unchanged.
            AddFileDrop( (files, dropIndex, dropInside) => OnFileDrop(files, dropIndex, dropInside), validate: CanDropFile );
            
            //Layouts
            AddDropType<Output.ScreenArrangementBase, Output.ScreenArrangementBase>(
                convert: ( c, d ) => c,
                targetFinder: d => null,
                dropOverride: OnDropDataShowDialog,
                insideOnly: false );

            //TIMERS
            AddDropType<ITimerVM, ITimerVM>(
                convert: ( c, d ) => c,
                targetFinder: d => null,
                dropOverride: OnDropDataShowDialog,
                insideOnly: false );

            //MESSAGES
            AddDropType<Message, Message>(
                convert: ( c, d ) => c,
                targetFinder: d => null,
                dropOverride: OnDropDataShowDialog,
                insideOnly: false );

            //PROPS
            AddDropType<IPropCue, IPropCue>(
                convert: ( c, d ) => c,
                targetFinder: d => null,
                dropOverride: OnDropData,
                insideOnly: false );

            //ACTION TYPES
            AddDropType<IClearGroupItemVM, IClearGroupItemVM>( 
                convert: ( c, d ) => c, 
                targetFinder: d => null, 
                dropOverride: OnDropData, 
                insideOnly: false );

            //PROP CUES
            AddDropType<IPropCueVM, IPropCueVM>(
                convert: ( c, d ) => c,
                targetFinder: d => null,
                dropOverride: OnDropData,
                insideOnly: false );
        }

        #endregion // #region Constructors

        #region Behaviors

        /// <summary>
        /// Written on every drop by DoDrop and read by OnItemsChanged when the resulting item
        /// appears. It is reset to false only after UpdateDialogPlacementCommand has been invoked
        /// for a container.
        /// </summary>
        private bool _showDialog;

        /// <summary>
        /// Clicking selects an item only while Control is held, so a plain click can start a drag
        /// without changing the selection.
        /// </summary>
        protected override bool CanSelect( IMacroItemVM item, MouseButtonEventArgs e ) => KeyboardHelper.IsModifierPressed( ModifierKeys.Control );

        private void OnDropMacInside( DraggedItems<IMacroItemVM> items, int dropIndex, bool dropInside, DragEventArgs e )
        {
            // A copy dropped inside a target sends the actions of each dragged macro rather than
            // the macros. Every other case sends the dragged macro items themselves. With two
            // dragged macros holding two and three actions, a copy-inside drop sends five actions.
            IEnumerable itemSource = e.Effects != DragDropEffects.Copy || !dropInside
                ? items.Items
                : items.Items.SelectMany( m => ((Macro) m.Macro).Actions );

            DoDrop( itemSource, dropIndex, dropInside );
        }

        private void OnDropMediaBinCue( DraggedItems<IMediaCueThumbnailVM> items, int dropIndex, bool dropInside, DragEventArgs e )
        {
            DoDrop( items.Items.Select( v => v.MediaCue ), dropIndex, dropInside );
        }

        private void OnDropMediaType( DraggedItems<Media2.MediaType> items, int dropIndex, bool dropInside, DragEventArgs e )
        {
            // A dialog is requested only when every dragged media type is Scene. A mix such as
            // Scene and Video gives false.
            var canShowDialog = items.Items.All( m => m == Media2.MediaType.Scene );
            DoDrop( items.Items, dropIndex, dropInside, canShowDialog );
        }

        private void OnDropData<T>( DraggedItems<T> items, int dropIndex, bool dropInside, DragEventArgs e )
        {
            DoDrop( items.Items, dropIndex, dropInside );
        }

        private void OnDropDataShowDialog<T>( DraggedItems<T> items, int dropIndex, bool dropInside, DragEventArgs e )
        {
            DoDrop( items.Items, dropIndex, dropInside, true );
        }
        private void OnDropPlaylist( DraggedTreeItemsCollection<IPlaylist<MediaCue>> items, int dropIndex,
            bool dropInside, DragEventArgs e )
        {
            // Playlist trees are flattened into one array of their items, so dragging two
            // playlists of three cues each drops six cues.
            DoDrop( items.DraggedTrees.SelectMany( d => d.Items )
                         .ToArray(),
                dropIndex, dropInside, canShowDialog: true );
        }

        private void DoDrop( IEnumerable dropData, int dropIndex, bool dropInside, bool canShowDialog = false )
        {
            // The flag must be set before the command runs, because the command can add the item
            // and trigger OnItemsChanged.
            _showDialog = canShowDialog;
            // ElementAtOrDefault yields null when dropIndex is past the last item, for example
            // when dropping at the end of the list.
            var dropObject = ItemsSource.OfType<IMacroItemVM>()
                                        .ElementAtOrDefault( dropIndex );
            var dropContainer = ItemContainerGenerator.ContainerFromItem( dropObject ) as FrameworkElement;
            var insertBefore = true;
            if (dropContainer is not null
             && dropContainer.DataContext is IMacroItemVM itemVM)
            {
                // insertBefore stays true unless the target's position in Items differs from
                // dropIndex, which was taken against ItemsSource. For example, if the item at
                // index 2 of ItemsSource sits at index 2 of Items, it is true.
                insertBefore = Items.OfType<IMacroItemVM>()
                                    .IndexOf( itemVM ) == dropIndex;
            }

            // Do the Drop
            DropActionCommand
               ?.Invoke( new Macros.MacroDropParameter( dropData, dropContainer, insertBefore, !dropInside ) );
        }

        private bool CanDropFile( FileInfo[] files, DragEventArgs e )
        {
            // Every path must pass IsMediaFile. An empty array passes, because All is true on no
            // elements.
            return files.All( f => f.FullName.IsMediaFile() );
        }

        private void OnFileDrop( FileInfo[] files, int dropIndex, bool dropInside )
        {
            DoDrop( files, dropIndex, dropInside );
        }

        /// <summary>
        /// Runs after the bound collection changes. When the control is loaded, only the first
        /// newly added item is scrolled into view and possibly given a dialog.
        /// </summary>
        protected override void OnItemsChanged( NotifyCollectionChangedEventArgs e )
        {
            IMacroItemVM newItem = null;
            base.OnItemsChanged( e );
            if (IsLoaded)
            {
                newItem = e.NewItems?.Cast<IMacroItemVM>()
                           .FirstOrDefault();

                if (newItem is not null)
                {
                    if (_showDialog)
                    {
                        // The new item's container may not have been generated yet, so placement
                        // waits for the generator's status to change instead of looking it up now.
                        ItemContainerGenerator.StatusChanged
                            += OnTemplateGroupItemAdded;
                    }

                    ScrollIntoView( newItem );
                }
            }

            void OnTemplateGroupItemAdded( object sender, EventArgs arg )
            {
                // The handler keeps its subscription until a container exists for newItem, so it
                // may run several times with a null result first.
                var container
                    = (ListBoxItem) ItemContainerGenerator.ContainerFromItem( newItem );
                if (container is not null)
                {
                    ItemContainerGenerator.StatusChanged
                        -= OnTemplateGroupItemAdded;
                    // A container that exists but is not yet loaded has no final layout. In that
                    // case placement is deferred to its Loaded event.
                    if (container.IsLoaded)
                    {
                        UpdateDialogPlacementCommand
                           ?.Invoke( container );
                        _showDialog = false;
                    }
                    else
                    {
                        container.Loaded += OnMacroListItemLoaded;
                    }
                }
            }

            void OnMacroListItemLoaded( object sender, EventArgs arg )
            {
                if (sender is ListBoxItem { } container)
                {
                    // Unsubscribing first ensures the dialog is placed only once, even if the
                    // container loads again later, for example after being recycled.
                    container.Loaded -= OnMacroListItemLoaded;
                    UpdateDialogPlacementCommand
                       ?.Invoke( container );
                    _showDialog = false;
                }
            }
        }

        protected override void OnContextMenuOpening( ContextMenuEventArgs e )
        {
            // Opening the context menu on a macro group clears both the single selection and the
            // multi-selection before the base handling runs.
            if (e.OriginalSource is FrameworkElement {DataContext: IMacroGroupVM } )
            {
                SetCurrentValue( SelectedListItemProperty, null );
                SelectedListItems.Clear();
            }

            base.OnContextMenuOpening( e );
        }

        #endregion // #region Behaviors
    }
}
