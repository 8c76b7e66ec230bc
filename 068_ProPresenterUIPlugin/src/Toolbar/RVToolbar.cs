using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Plugin.Enum;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin.Toolbar
{
    /// <summary>
    /// The ProPresenter Toolbar view.
    /// </summary>
    public partial class RVToolbar : ItemsControl, INotifyPropertyChanged
    {
        #region Private Variables

        private List<RVToolbarItemDetails> _defaultToolbar;
        private RVObservableCollection<RVToolbarItemDetails> _currentToolbar;
        private List<RVToolbarItemDetails> _fullToolbar;
        private bool _useDescriptiveTitle = false;
        private bool _useSmallSize;
        private RVToolbarStyle _toolbarStyle;
        private bool _isBeingCustomized;
        private bool _isCustomizable;
        private IRVToolbarItem _selectedToolbarItem = null;

        private RVToolbarOverflowPanel _toolBarOverflowPanel;
        private RVToolbarPanel _toolBarPanel;

        private PropertyChangedEventHandler propertyChanged;

        private RVToolbarItemDetails removedItemDetails = null;
        private int removedPosition = 0;
        private FrameworkElement _lastAdjustedElement = null;
        private Thickness _unadjustedMargin;
        private RVAdjustedSide _adjustedSide = RVAdjustedSide.None;
        private RVDragHelper _dragHelper = new RVDragHelper();

        #endregion

        #region Constructor and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RVToolbar"/> class.
        /// </summary>
        public RVToolbar()
        {
            InitializeComponent();

            // The items source and change handler are set up first. Applying the settings then
            // stamps the style and size on every item already loaded, because those items never
            // pass through the Add handler.
            this.LoadCurrentToolbar();

            this.LoadToolbarSettings();
        }

        #endregion

        #region Properties

        // Use this document when accessing the current toolbar
        public RVToolbarDocument ToolbarDoc
        {
            get
            {
                return RVToolbarDocument.GetInstance();
            }
        }

        /// <summary>
        /// Gets or sets the default toolbar.
        /// </summary>
        public List<RVToolbarItemDetails> DefaultToolbar
        {
            get
            {
                // Built once from the document and cached. Later changes to the document's default
                // list are not picked up.
                if (_defaultToolbar == null)
                {
                    RVToolbarDocument doc = RVToolbarDocument.GetInstance();
                    _defaultToolbar = GenerateToolbar(doc.GetDefaultToolbar());
                }

                return _defaultToolbar;
            }
            private set
            {
                _defaultToolbar = value;
            }
        }

        /// <summary>
        /// Gets or sets the current toolbar.
        /// </summary>
        public RVObservableCollection<RVToolbarItemDetails> CurrentToolbar
        {
            get
            {
                if (_currentToolbar == null)
                {
                    RVToolbarDocument doc = RVToolbarDocument.GetInstance();
                    // Building the wrapper from the document's list raises no Add events, so the
                    // document is not changed while it is loaded. Later changes are mirrored by
                    // CurrentToolbar_CollectionChanged.
                    _currentToolbar = new RVObservableCollection<RVToolbarItemDetails>(GenerateToolbar(doc.CurrentToolbar));
                }

                return _currentToolbar;
            }
            private set
            {
                _currentToolbar = value;
            }
        }

        /// <summary>
        /// Gets the full toolbar.
        /// </summary>
        public List<RVToolbarItemDetails> FullToolbar
        {
            get
            {
                if (_fullToolbar == null)
                {
                    RVToolbarDocument doc = RVToolbarDocument.GetInstance();
                    _fullToolbar = GenerateToolbar(doc.GetFullToolbar());
                }

                return _fullToolbar;
            }
            private set
            {
                _fullToolbar = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to use small size for the toolabr buttons(if any).
        /// </summary>
        public bool UseSmallSize
        {
            get
            {
                return _useSmallSize;
            }
            set
            {
                _useSmallSize = value;
                OnPropertyChanged("UseSmallSize");
                // Update the items in the toolbar to use this size.
                this.UpdateToolbarItems();
            }
        }

        /// <summary>
        /// Gets or sets the toolbar style.
        /// </summary>
        public RVToolbarStyle ToolbarStyle
        {
            get
            {
                return _toolbarStyle;
            }
            set
            {
                _toolbarStyle = value;
                OnPropertyChanged("ToolbarStyle");
                // Update the items in the toolbar to use this style.
                this.UpdateToolbarItems();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is beeing customized].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is beeing customized]; otherwise, <c>false</c>.
        /// </value>
        public bool IsBeingCustomized
        {
            get
            {
                return _isBeingCustomized;
            }
            set
            {
                _isBeingCustomized = value;
                OnPropertyChanged("IsBeingCustomized");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is customizable].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is customizable]; otherwise, <c>false</c>.
        /// </value>
        public bool IsCustomizable
        {
            get
            {
                return _isCustomizable;
            }
            set
            {
                _isCustomizable = value;
                OnPropertyChanged("IsCustomizable");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [UseDescriptiveTitle].
        /// </summary>
        /// <value>
        ///   <c>true</c> if a descriptive title is used; otherwise, <c>false</c>.
        /// </value>
        public bool UseDescriptiveTitle
        {
            get
            {
                return _useDescriptiveTitle;
            }
            set
            {
                _useDescriptiveTitle = value;
                OnPropertyChanged("UseDescriptiveTitle");
            }
        }

        /// <summary>
        /// Gets the panel that is in the template and contains the toolbar items
        /// </summary>
        internal RVToolbarPanel ToolbarPanel
        {
            get
            {
                // GetTemplateChild returns null before the template is applied. Because a null
                // result is not treated as found, the lookup is tried again on the next access.
                if (_toolBarPanel == null)
                {
                    _toolBarPanel = FindToolBarPanel();
                }
                return _toolBarPanel;
            }
        }

        /// <summary>
        /// Gets the panel that is in the template used to show any toolbar items that don't fit in the toolbar
        /// </summary>
        internal RVToolbarOverflowPanel ToolbarOverflowPanel
        {
            get
            {
                if (_toolBarOverflowPanel == null)
                {
                    _toolBarOverflowPanel = FindToolBarOverflowPanel();
                }
                return _toolBarOverflowPanel;
            }
        }
        #endregion
        /// <summary>
        /// The template collapses the overflow button while this is false.
        /// </summary>
        public static readonly DependencyProperty HasOverflowItemsProperty =
            DependencyProperty.Register("HasOverflowItems", typeof(bool), typeof(RVToolbar), new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets a value that indicates whether the overflow area contains hidden 
        /// items or not.
        /// </summary>
        public bool HasOverflowItems
        {
            get { return (bool)GetValue(HasOverflowItemsProperty); }
            set { SetValue(HasOverflowItemsProperty, value); }
        }

        /// <summary>
        /// Bound two-way to both the toggle button and the popup. Because the popup closes on an
        /// outside click, that writes false back here.
        /// </summary>
        public static readonly DependencyProperty IsOverflowOpenProperty = DependencyProperty.Register(
            "IsOverflowOpen", typeof(bool), typeof(RVToolbar), new UIPropertyMetadata(false));

        /// <summary>
        /// Gets or sets a value that determines whether the overflow area is open
        /// or not.
        /// </summary>
        public bool IsOverflowOpen
        {
            get { return (bool)GetValue(IsOverflowOpenProperty); }
            set { SetValue(IsOverflowOpenProperty, value); }
        }

        #region General Methods

        #region Attached Properties

        public static readonly DependencyProperty IsOverflowItemProperty =
            DependencyProperty.RegisterAttached("IsOverflowItem", typeof(bool), typeof(RVToolbar),
            new UIPropertyMetadata(false));

        public static bool GetIsOverflowItem(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsOverflowItemProperty);
        }

        public static void SetIsOverflowItem(DependencyObject obj, bool value)
        {
            obj.SetValue(IsOverflowItemProperty, value);
        }
        #endregion

        #region Customization
        public void Customize()
        {
            RVCustomizeToolbarPopUp popup = RVCustomizeToolbarPopUp.GetInstance();

            // Acts as a toggle. Closing saves the document before hiding the popup.
            if (RVApplicationCommands.CustomizeToolbarCommand.CommandState == true)
            {
                RVApplicationCommands.CustomizeToolbarCommand.CommandState = false;
                popup.ToolbarDoc.Save();
                popup.IsOpen = false;
            }
            else
            {
                RVApplicationCommands.CustomizeToolbarCommand.CommandState = true;

                // Bind the popup to this toolbar
                popup.CustomizeToolbar = this;

                // Show as for selected toolbar item
                popup.PlacementTarget = this;
                popup.Placement = System.Windows.Controls.Primitives.PlacementMode.Relative;
                // The popup is placed just below the toolbar and centred. For example, an 800-wide
                // toolbar with a 400-wide popup gives an offset of (800 - 400) / 2 = 200.
                popup.VerticalOffset = this.ActualHeight;
                popup.HorizontalOffset = (this.ActualWidth - popup.Width) / 2;
                popup.PopupAnimation = System.Windows.Controls.Primitives.PopupAnimation.Slide;
                popup.IsOpen = true;
            }
        }
        #endregion

        private RVToolbarPanel FindToolBarPanel()
        {
            RVToolbarPanel toolBarPanel = null;

            // workaround for name scope issues.
            DependencyObject templateChild = this.GetTemplateChild("ToolbarItemsPanel");
            toolBarPanel = templateChild as RVToolbarPanel;

            return toolBarPanel;
        }

        private RVToolbarOverflowPanel FindToolBarOverflowPanel()
        {
            RVToolbarOverflowPanel toolBarOverflowPanel = null;

            // workaround for name scope issues.
            DependencyObject templateChild = this.GetTemplateChild("PART_ToolBarOverflowPanel");
            toolBarOverflowPanel = templateChild as RVToolbarOverflowPanel;

            return toolBarOverflowPanel;
        }

        /// <summary>
        /// Updates the toolbar items to use new settings (smaller icons for example).
        /// </summary>
        private void UpdateToolbarItems()
        {
            foreach (RVToolbarItemDetails item in CurrentToolbar)
            {
                item.ToolbarItemStyle = this.ToolbarStyle;
                item.UseSmallSize = this.UseSmallSize;
            }
        }

        /// <summary>
        /// Loads the current toolbar.
        /// </summary>
        private void LoadCurrentToolbar()
        {
            this.ItemsSource = CurrentToolbar;
            CurrentToolbar.CollectionChanged += CurrentToolbar_CollectionChanged;
        }

        /// <summary>
        /// Loads the toolbar settings.
        /// </summary>
        private void LoadToolbarSettings()
        {
            RVToolbarDocument doc = RVToolbarDocument.GetInstance();

            ToolbarStyle = doc.ToolbarStyle;
            UseSmallSize = doc.UseSmallSize;
        }

        /// <summary>
        /// Handles the CollectionChanged event of the CurrentToolbar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        private void CurrentToolbar_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            RVToolbarDocument doc = RVToolbarDocument.GetInstance();

            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    IEnumerable<RVToolbarItemDetails> itemsAdded = e.NewItems.OfType<RVToolbarItemDetails>();
                    foreach (RVToolbarItemDetails itemAdded in itemsAdded)
                    {
                        // The document list is kept in the same order as this collection, so the
                        // view index after the insert is also the document index. For example, an
                        // item inserted at view index 2 goes in at document index 2. Only Add,
                        // Remove and Reset are mirrored; other actions leave the document
                        // unchanged.
                        doc.CurrentToolbar.Insert(this.CurrentToolbar.IndexOf(itemAdded), itemAdded.ToolbarItem);
                        // Items loaded at startup got their style and size from
                        // UpdateToolbarItems. Items added later only get them here.
                        itemAdded.UseSmallSize = this.UseSmallSize;
                        itemAdded.ToolbarItemStyle = this.ToolbarStyle;
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    IEnumerable<RVToolbarItemDetails> itemsRemoved = e.OldItems.OfType<RVToolbarItemDetails>();
                    foreach (RVToolbarItemDetails itemRemoved in itemsRemoved)
                    {
                        doc.CurrentToolbar.Remove(itemRemoved.ToolbarItem);
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    // Reset empties the document list. ProcessDroppedToolbar relies on this: it
                    // clears first and then adds each item, which rebuilds the document in order.
                    doc.CurrentToolbar.Clear();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Generates the toolbar.
        /// </summary>
        /// <param name="toolbarItems">Enumerable of <see cref="RVToolbarItem"/>.</param>
        /// <returns>A list of <see cref="RVToolbarItemDetails"/>.</returns>
        private static List<RVToolbarItemDetails> GenerateToolbar(IEnumerable<RVToolbarItem> toolbarItems)
        {
            List<RVToolbarItemDetails> toolbar = new List<RVToolbarItemDetails>();

            foreach (RVToolbarItem item in toolbarItems)
            {
                toolbar.Add(RVToolbarItemDetails.FromToolbarItem(item));
            }

            return toolbar;
        }

        /// <summary>
        /// Updates the context sensitive menu items.
        /// </summary>
        private void UpdateContextSensitiveMenuItems()
        {
            // Hide or unhide items that should only show for specific toolbar items
            if ((_selectedToolbarItem != null) && (_selectedToolbarItem.ItemDetails != null) && (_selectedToolbarItem.ItemDetails.ToolbarItem != null))
            {
                ToolbarItemContextSeparator.Visibility = System.Windows.Visibility.Visible;
                RemoveItemMenuItem.Visibility = System.Windows.Visibility.Visible;
                KeepItemVisibleMenuItem.Visibility = System.Windows.Visibility.Visible;

                // Separators and spaces can be removed but not kept visible. Items with no type
                // get none of the item-specific entries.
                switch (_selectedToolbarItem.ItemDetails.ToolbarItem.ItemType)
                {
                    case RVToolbarItemType.NotAnItem:
                        // Items without a type get none of the item specific menu items
                        ToolbarItemContextSeparator.Visibility = System.Windows.Visibility.Collapsed;
                        RemoveItemMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                        KeepItemVisibleMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                        return;

                    case RVToolbarItemType.Separator:
                    case RVToolbarItemType.FlexiSpace:
                        KeepItemVisibleMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                        break;

                    case RVToolbarItemType.Space:
                        KeepItemVisibleMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                        break;

                    default:
                        break;
                }
            }
            else
            {
                ToolbarItemContextSeparator.Visibility = System.Windows.Visibility.Collapsed;
                RemoveItemMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                KeepItemVisibleMenuItem.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        public static bool IsToolbarItemDecorator(UIElement uiElement)
        {
            UIElement child = uiElement;
            // An item container is a ContentPresenter, and the item itself is its first visual
            // child. The presenter must already have that child, or GetChild throws.
            if (uiElement is ContentPresenter)
            {
                child = VisualTreeHelper.GetChild(uiElement, 0) as UIElement;
            }
            if (child is RVToolbarFlexiSpace || child is RVToolbarSpace || child is RVToolbarSeparator)
                return true;
            return false;
        }

        public static bool IsToolbarItemSticky(UIElement uiElement)
        {
            UIElement child = uiElement;
            if (uiElement is ContentPresenter)
            {
                child = VisualTreeHelper.GetChild(uiElement, 0) as UIElement;
            }
            // The element, or its presented child, must be an IRVToolbarItem with details and a
            // toolbar item.
            IRVToolbarItem childToolbarItem = child as IRVToolbarItem;
            if (childToolbarItem.ItemDetails.ToolbarItem.KeepItemVisible)
                return true;
            return false;

        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Calls to this method are removed from builds without DEBUG defined.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real,  
            // public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = "Invalid property name: " + propertyName;
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler original;
                // Lock-free add: if another thread changes the field between the read and the
                // swap, CompareExchange returns the newer value and the loop retries.
                do
                {
                    original = handler;
                    PropertyChangedEventHandler updated = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, updated, original);
                }
                while (handler != original);
            }
            remove
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler original;
                do
                {
                    original = handler;
                    PropertyChangedEventHandler updated = (PropertyChangedEventHandler)Delegate.Remove(original, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, updated, original);
                }
                while (handler != original);
            }
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local, so an unsubscribe between the null check and the
            // call cannot leave it null.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
                handler(this, args);
            }
        }
        #endregion

        #region Dragging Window

        /// <summary>
        /// Handles the PreviewMouseMove event of the ToolbarItemsControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseEventArgs"/> instance containing the event data.</param>
        private void ToolbarItemsControl_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only while customizing with the left button down, when no drag is
            // running and mouse down hit a toolbar item.
            if ((!_isBeingCustomized) || (e.LeftButton != MouseButtonState.Pressed) || (_dragHelper.IsDragging)
                || (_dragHelper.DraggedItem == null))
            {
                return;
            }

            Point mousePos = e.GetPosition(this);

            // Movement must exceed the system drag distance on either axis before a drag starts,
            // so plain clicks do not begin one.
            if ((Math.Abs(mousePos.X - _dragHelper.StartPoint.X) > SystemParameters.MinimumHorizontalDragDistance) ||
                (Math.Abs(mousePos.Y - _dragHelper.StartPoint.Y) > SystemParameters.MinimumVerticalDragDistance))
            {
                // This is the pointer position inside the dragged item.
                _dragHelper.Offset = e.GetPosition(_dragHelper.DraggedItem);
                IRVToolbarItem toolbarItem = _dragHelper.DraggedItem as IRVToolbarItem;
                RVToolbarItemType itemType = toolbarItem.ItemDetails.ToolbarItem.ItemType;
                DataObject data = new DataObject(typeof(IRVToolbarItem).FullName, _dragHelper.DraggedItem);
                RVCustomizeToolbarPopUp popup = RVCustomizeToolbarPopUp.GetInstance();
                // These handlers are attached just before StartDragWindow and detached right after
                // it returns, so each drag adds and removes exactly one subscription.
                // IsCustomBehaviourEnabled stays false for the span of the call.
                _dragHelper.DragCancelled += new EventHandler(_dragHelper_DragCancelled);
                _dragHelper.DragVisualCreated += new EventHandler(_dragHelper_DragVisualCreated);
                popup.IsCustomBehaviourEnabled = false;
                _dragHelper.StartDragWindow(e, data);
                popup.IsCustomBehaviourEnabled = true;
                _dragHelper.DragVisualCreated -= _dragHelper_DragVisualCreated;
                _dragHelper.DragCancelled -= _dragHelper_DragCancelled;

            }

        }

        /// <summary>
        /// Handles the DragCancelled event of the _dragHelper control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _dragHelper_DragCancelled(object sender, EventArgs e)
        {
            // A position of -1 means IndexOf did not find the dragged details in this toolbar, so
            // there is nothing to restore. Reinserting raises an Add, which puts the item back
            // into the document at the same index.
            if ((removedPosition != -1) && (removedItemDetails != null))
            {
                CurrentToolbar.Insert(removedPosition, removedItemDetails);
            }
        }

        /// <summary>
        /// Handles the DragVisualCreated event of the _dragHelper control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _dragHelper_DragVisualCreated(object sender, EventArgs e)
        {
            IRVToolbarItem toolbarItem = _dragHelper.DraggedItem as IRVToolbarItem;

            // The dragged item leaves the collection as soon as its drag visual exists, and its
            // index and details are kept so a cancelled drag can put it back. Removing it also
            // removes it from the document's toolbar through CurrentToolbar_CollectionChanged.
            removedPosition = this.CurrentToolbar.IndexOf(toolbarItem.ItemDetails);
            removedItemDetails = toolbarItem.ItemDetails;

            CurrentToolbar.Remove(toolbarItem.ItemDetails);
        }


        /// <summary>
        /// Handles the PreviewMouseLeftButtonDown event of the ToolbarItemsControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void ToolbarItemsControl_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            UIElement parent = sender as UIElement;

            if (parent != null)
            {
                _dragHelper.StartPoint = e.GetPosition(this);

                // Determine the element clicked on within the parent
                HitTestResult result = VisualTreeHelper.HitTest(parent, _dragHelper.StartPoint);
                if ((result != null) && (result.VisualHit != null))
                {
                    _dragHelper.DraggedItem = RVHelper.FindVisualParent<IRVToolbarItem>(result.VisualHit) as UIElement;

                    // If we are customizing then let us handle the mouse down movement event 
                    // is not customizing then we don't worry about it
                    if (IsBeingCustomized)
                    {
                        // Marking the preview mouse down as handled while customizing stops the
                        // buttons from reacting to the press, which leaves it to the drag logic.
                        // Setlist buttons are let through and still receive it.
                        if (_dragHelper.DraggedItem is RVToolbarButton)
                        {
                            // Need to get at the data context
                            RVToolbarItemDetails details = ((_dragHelper.DraggedItem as RVToolbarButton).DataContext as RVToolbarItemDetails);
                            if (details != null && details.ToolbarItem != null &&
                                details.ToolbarItem.ItemType == RVToolbarItemType.Setlist)
                                return;
                        }
                        e.Handled = true;
                    }
                }
            }
        }

        #endregion

        #region Drag and Drop functionality


        /// <summary>
        /// Handles the DragOver event of the ToolbarItemsControl control (container for the toolab items).
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DragEventArgs"/> instance containing the event data.</param>
        private void ToolbarItemsControl_DragOver(object sender, DragEventArgs e)
        {
            if (!IsBeingCustomized)
            {
                // Not customizing then do nothing
                e.Effects = DragDropEffects.None;
                e.Handled = true;
                return;
            }

            // The format string must match the one used to build the DataObject in
            // PreviewMouseMove.
            FrameworkElement dataObject = e.Data.GetData(typeof(IRVToolbarItem).FullName) as FrameworkElement;

            if (dataObject == null)
            {
                dataObject = e.Data.GetData(typeof(RVToolbar).FullName) as FrameworkElement;

                // Toolbar data is still accepted. Its effect is left as it is and it is handled
                // here without adjusting any gap.
                if (dataObject == null)
                {
                    // Disallow data other than Toolbars and Toolbar Items
                    e.Effects = DragDropEffects.None;
                }
                e.Handled = true;
                return;
            }

            HitTestResult result = VisualTreeHelper.HitTest(this, e.GetPosition(this));

            if (result.VisualHit is UIElement)
            {
                UIElement uiHit = result.VisualHit as UIElement;
                FrameworkElement toolbarItem = RVHelper.FindVisualParent<IRVToolbarItem>(uiHit) as FrameworkElement;

                if (toolbarItem != null)
                {
                    // The unadjusted margin is captured only when the hovered item changes.
                    // Repeated DragOver events on the same item then widen from the original
                    // margin instead of stacking the widening. The previous item is first animated
                    // back to its saved margin.
                    if (toolbarItem != _lastAdjustedElement)
                    {
                        // Reset the last adjusted element
                        if (_lastAdjustedElement != null)
                        {
                            AnimateMargin(_lastAdjustedElement, _unadjustedMargin);
                        }
                        // Keep track of that element
                        _lastAdjustedElement = toolbarItem;
                        _unadjustedMargin = toolbarItem.Margin;
                    }

                    // The half-width test picks the side of the gap. For example, on a 60-wide
                    // item a pointer at x = 40 is past 30, so the right margin grows by the
                    // dragged element's width to open a slot after it.
                    if (e.GetPosition(toolbarItem).X > (toolbarItem.ActualWidth / 2))
                    {
                        AnimateMargin(toolbarItem, new Thickness(this._unadjustedMargin.Left, this._unadjustedMargin.Top, this._unadjustedMargin.Right + dataObject.ActualWidth, this._unadjustedMargin.Bottom));
                        _adjustedSide = RVAdjustedSide.Right;
                    }
                    else
                    {
                        AnimateMargin(toolbarItem, new Thickness(this._unadjustedMargin.Left + dataObject.ActualWidth, this._unadjustedMargin.Top, this._unadjustedMargin.Right, this._unadjustedMargin.Bottom));
                        _adjustedSide = RVAdjustedSide.Left;
                    }
                }
            }
        }

        private void AnimateMargin(FrameworkElement animateElement, Thickness animateTo)
        {
            // The animation sets only To and keeps the default FillBehavior of HoldEnd. The
            // animated margin therefore overrides the local value until another margin animation
            // replaces it, which is why margins are restored by animating back rather than by
            // assigning Margin.
            ThicknessAnimation animator = new ThicknessAnimation();
            animator.To = animateTo;
            animator.Duration = new Duration(TimeSpan.FromMilliseconds(100));

            animateElement.BeginAnimation(FrameworkElement.MarginProperty, animator);
        }

        /// <summary>
        /// Handles the Drop event of the ToolbarItemsControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DragEventArgs"/> instance containing the event data.</param>
        private void ToolbarItemsControl_Drop(object sender, DragEventArgs e)
        {
            if (!IsBeingCustomized)
            {
                return;
            }

            FrameworkElement dataObject = e.Data.GetData(typeof(IRVToolbarItem).FullName) as FrameworkElement;

            if (dataObject != null)
            {
                ProcessDroppedToolbarItem(dataObject as IRVToolbarItem);
            }
            else
            {
                dataObject = e.Data.GetData(typeof(RVToolbar).FullName) as FrameworkElement;
                if (dataObject != null)
                {
                    ProcessDroppedToolbar(dataObject as RVToolbar);
                }
            }
        }

        /// <summary>
        /// Processes the dropped toolbar. 
        /// </summary>
        /// <param name="droppedToolbar">The dropped toolbar.</param>
        private void ProcessDroppedToolbar(RVToolbar droppedToolbar)
        {
            // Droping a toolbar means reset the toolbar to the default one.
            this.CurrentToolbar.Clear();
            foreach (RVToolbarItemDetails item in DefaultToolbar)
            {
                // Clones keep the cached DefaultToolbar instances out of the live toolbar.
                // Otherwise, style and size changes made through UpdateToolbarItems would alter
                // the defaults used for later resets.
                CurrentToolbar.Add(item.Clone() as RVToolbarItemDetails);
            }
        }

        /// <summary>
        /// Processes the dropped toolbar item.
        /// </summary>
        /// <param name="droppedToolbarItem">The dropped toolbar item.</param>
        private void ProcessDroppedToolbarItem(IRVToolbarItem droppedToolbarItem)
        {
            RVToolbarItemDetails existingDetails = null;
            int removedIndex = -1;

            if (droppedToolbarItem != null)
            {
                if ((droppedToolbarItem.ItemDetails.ToolbarItem.ItemType != RVToolbarItemType.Separator) &&
                    (droppedToolbarItem.ItemDetails.ToolbarItem.ItemType != RVToolbarItemType.FlexiSpace) &&
                    (droppedToolbarItem.ItemDetails.ToolbarItem.ItemType != RVToolbarItemType.Space))
                {
                    // remove existing items of the same type
                    existingDetails = this.CurrentToolbar.FirstOrDefault(p => { return p.ToolbarItem.ItemType == droppedToolbarItem.ItemDetails.ToolbarItem.ItemType; });
                    removedIndex = this.CurrentToolbar.IndexOf(existingDetails);
                    if (removedIndex > -1)
                    {
                        this.CurrentToolbar.RemoveAt(removedIndex);
                    }
                }
            }

            if (_lastAdjustedElement != null)
            {
                AnimateMargin(_lastAdjustedElement, _unadjustedMargin);
            }

            // An item is inserted only after DragOver has hovered over some toolbar item. A drop
            // that never passed over an item adds nothing.
            if (this.CurrentToolbar != null && _lastAdjustedElement != null)
            {
                RVToolbarItemDetails lastAdjustedElementDetails = null;
                if (_lastAdjustedElement is IRVToolbarItem)
                    lastAdjustedElementDetails = (_lastAdjustedElement as IRVToolbarItem).ItemDetails;

                // let them drop the dragged item where they like
                RVToolbarItemDetails toInsert = droppedToolbarItem.ItemDetails.Clone() as RVToolbarItemDetails;
                int toInsertIndex = 0;

                // When the hovered item is the one just taken out as a duplicate, the new item
                // takes over its old slot. For example, with [A, B, C] and another B dropped onto
                // B, B is removed at index 1 and the new B is inserted at 1, giving [A, B, C]. If
                // both details are null, removedIndex is -1 and the item is appended.
                if (this.CurrentToolbar.Count > 0 &&
                    lastAdjustedElementDetails == existingDetails)
                {
                    toInsertIndex = removedIndex;
                }
                else
                {
                    // Dropping on the right half goes after the hovered item and dropping on the
                    // left half goes before it. For example, hovering on the right of index 0
                    // inserts at 1.
                    toInsertIndex = this.CurrentToolbar.IndexOf(lastAdjustedElementDetails);
                    if (_adjustedSide == RVAdjustedSide.Right)
                    {
                        toInsertIndex++;
                    }
                }

                // -1 means the hovered details are no longer in the collection, so the item goes
                // at the end.
                if (toInsertIndex == -1)
                    toInsertIndex = this.CurrentToolbar.Count;

                this.CurrentToolbar.Insert(toInsertIndex, toInsert);
            }
        }

        /// <summary>
        /// Handles the DragLeave event of the ToolbarItemsPanel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.DragEventArgs"/> instance containing the event data.</param>
        private void ToolbarItemsPanel_DragLeave(object sender, DragEventArgs e)
        {
            if (_isBeingCustomized)
            {
                Border border = sender as Border;
                UIElement child = border.Child;

                // DragLeave also fires when the pointer moves between child elements. The gap is
                // closed only when the border itself reports the leave and the point lies outside
                // the child's content bounds.
                if (e.OriginalSource == sender)
                {
                    Point p = e.GetPosition(this);

                    if (!VisualTreeHelper.GetContentBounds(child).Contains(p))
                    {
                        if (_lastAdjustedElement != null)
                        {
                            AnimateMargin(_lastAdjustedElement, _unadjustedMargin);
                        }
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Handles the ContextMenuOpening event of the ToolbarItemsContol contorl.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.ContextMenuEventArgs"/> instance containing the event data.</param>
        private void ToolbarItemsContol_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // A toolbar that is not customizable shows no context menu at all.
            if (!IsCustomizable)
            {
                e.Handled = true;
                return;
            }

            UIElement parent = sender as UIElement;

            if (parent != null)
            {
                Point point = Mouse.GetPosition(this);

                // Determine the element clicked on within the parent
                HitTestResult result = VisualTreeHelper.HitTest(parent, point);
                if ((result != null) && (result.VisualHit != null))
                {
                    // The item under the pointer is recorded for the Remove and Keep Item Visible
                    // handlers.
                    _selectedToolbarItem = RVHelper.FindVisualParent<IRVToolbarItem>(result.VisualHit);
                }
            }

            this.UpdateContextSensitiveMenuItems();
        }

        // Changing settings via menu.
        /// <summary>
        /// Handles the Click event of the toolbar style menu items.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void ChangeToolbarStyleMenuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = sender as MenuItem;
            // The Tag must name an RVToolbarStyle member exactly, so Parse cannot fail. The three
            // style entries are then unchecked by hand so that only one shows as checked.
            if (menuItem.Tag is string && Enum.IsDefined(typeof(RVToolbarStyle), menuItem.Tag as string))
            {
                RVToolbarStyle style = (RVToolbarStyle)Enum.Parse(typeof(RVToolbarStyle), menuItem.Tag as string);

                IconTextMenuItem.IsChecked = false;
                IconOnlyMenuItem.IsChecked = false;
                TextOnlyMenuItem.IsChecked = false;
                menuItem.IsChecked = true;
                this.ToolbarStyle = style;

                this.ToolbarDoc.ToolbarStyle = this.ToolbarStyle;
                this.ToolbarDoc.Save();
            }
        }

        /// <summary>
        /// Handles the Click event of the UseSmallSizeMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void UseSmallSizeMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // A checkable MenuItem toggles IsChecked before raising Click, so this reads the new
            // state.
            this.UseSmallSize = UseSmallSizeMenuItem.IsChecked;
            this.ToolbarDoc.UseSmallSize = this.UseSmallSize;
            this.ToolbarDoc.Save();
        }

        private void KeepItemVisibleMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (_selectedToolbarItem != null)
            {
                // Flips the pinned flag on the stored item and saves it at once.
                _selectedToolbarItem.ItemDetails.ToolbarItem.KeepItemVisible = !_selectedToolbarItem.ItemDetails.ToolbarItem.KeepItemVisible;
                this.ToolbarDoc.Save();
            }
        }

        private void RemoveItemMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (_selectedToolbarItem != null)
            {
                // The CollectionChanged handler also removes the item from the document.
                CurrentToolbar.Remove(_selectedToolbarItem.ItemDetails);
                _selectedToolbarItem = null;
            }
        }

        private void CustomizeToolbarMenuItem_Click(object sender, RoutedEventArgs e)
        {
            this.Customize();
        }

        private void ContextMenu_Loaded(object sender, RoutedEventArgs e)
        {
            RVToolbarDocument doc = RVToolbarDocument.GetInstance();

            // Menu check marks are taken from the stored document, not from this control's
            // properties.
            this.UseSmallSizeMenuItem.IsChecked = doc.UseSmallSize;
            this.IconTextMenuItem.IsChecked = (doc.ToolbarStyle == RVToolbarStyle.IconWithText);
            this.IconOnlyMenuItem.IsChecked = (doc.ToolbarStyle == RVToolbarStyle.IconOnly);
            this.TextOnlyMenuItem.IsChecked = (doc.ToolbarStyle == RVToolbarStyle.TextOnly);

            if (this._selectedToolbarItem != null && this._selectedToolbarItem.ItemDetails != null)
            {
                this.KeepItemVisibleMenuItem.IsChecked = this._selectedToolbarItem.ItemDetails.ToolbarItem.KeepItemVisible;
            }
        }
        #endregion

    }
}
