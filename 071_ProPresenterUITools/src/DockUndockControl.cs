/*
 * Hosts content that can be shown either docked inside a popup or undocked in a separate window
 * owned by the main window, and can be toggled between shown and hidden. On first show, InitState
 * builds a popup holding a resizer, which holds a grid containing this control and a dock-out
 * toggle button; that grid is the one piece of content moved between the resizer and the window.
 * Checking the toggle button calls UndockWindow, unchecking it calls DockWindow, and
 * ToggleVisibility shows or hides whichever host IsDocked selects. Size, position and limit
 * properties flow both ways: their callbacks push values into the popup, resizer or window, adding
 * the system border and caption sizes for the window, while the window's and resizer's size and
 * location events write the content size and position back. Virtual On hooks let subclasses react
 * to each transition.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Common;
using System.Windows.Shapes;
using ProPresenter.UI.Common;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace ProPresenter.UI.Tools
{
  public class DockUndockControl : ContentControl
  {
    /// <summary>
    /// _popup hosts the docked form and _window the undocked form; _popup stays null until
    /// InitState creates it, and _window is null until UndockWindow creates it and again after the
    /// window closes.
    /// </summary>
    protected RVPopup _popup;
    protected RVWindow _window;

    // This flag is necessary because windows don't render/layout correctly until they've been shown, even after calling Show().
    private bool _isShown = false;

    /// <summary>
    /// Built once by InitState, holding this control and the dock-out button; it is the content
    /// moved between _popupResizer and _window.
    /// </summary>
    private Grid _containerGrid;
    private RVResizer _popupResizer;
    /// <summary>
    /// Records the last transition as Hidden, Docked or Undocked; ToggleVisibility recomputes it
    /// from _isShown and IsDocked before acting.
    /// </summary>
    private DockState _currentState;
    /// <summary>
    /// Checked means undocked; its Checked and Unchecked events drive UndockWindow and DockWindow.
    /// </summary>
    private RVToggleButton _dockoutButton;

    #region Properties

    #region IsDocked Property

    /// <summary>
    /// Defaults to true, so the first ToggleVisibility opens the popup unless IsDocked was set to
    /// false beforehand.
    /// </summary>
    public static readonly DependencyProperty IsDockedProperty = DependencyProperty.Register("IsDocked", typeof(bool), typeof(DockUndockControl),
      new UIPropertyMetadata(true, new PropertyChangedCallback(IsDocked_PropertyChangedCallback)));
    public bool IsDocked
    {
      get { return (bool)GetValue(IsDockedProperty); }
      set { SetValue(IsDockedProperty, value); }
    }

    /// <summary>
    /// Only re-applies Title to an existing window; moving the content between hosts is done by
    /// DockWindow and UndockWindow, which set IsDocked themselves afterwards.
    /// </summary>
    private static void IsDocked_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;
      if (control._window != null)
        control._window.Title = control.Title;
    }

    #endregion IsDocked Property


    #region Title Property

    public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(DockUndockControl), 
      new UIPropertyMetadata(string.Empty, new PropertyChangedCallback(Title_PropertyChangedCallback)));
    public string Title
    {
      get { return (string)GetValue(TitleProperty); }
      set { SetValue(TitleProperty, value); }
    }

    private static void Title_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;
      if (control._window != null)
        control._window.Title = control.Title;
    }

    #endregion Title Property

    #region Top Property

    /// <summary>
    /// Top and Left are the undocked window's screen position, defaulting to 0; the popup ignores
    /// them and is placed by PlacementTarget, Placement and the offsets.
    /// </summary>
    public static readonly DependencyProperty TopProperty = DependencyProperty.Register("Top", typeof(double), typeof(DockUndockControl),
      new UIPropertyMetadata(new PropertyChangedCallback(Top_PropertyChangedCallback)));

    public double Top
    {
      get { return (double)GetValue(TopProperty); }
      set { SetValue(TopProperty, value); }
    }

    /// <summary>
    /// UndockedWindow_LocationChanged writes the window position back into Top; the round trip
    /// stops because a dependency property raises no change callback when the new value equals the
    /// old one.
    /// </summary>
    private static void Top_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;
      if (control._window != null)
        control._window.Top = control.Top;
    }

    #endregion Top Property

    #region Left Property

    public static readonly DependencyProperty LeftProperty = DependencyProperty.Register("Left", typeof(double), typeof(DockUndockControl),
      new UIPropertyMetadata(new PropertyChangedCallback(Left_PropertyChangedCallback)));

    public double Left
    {
      get { return (double)GetValue(LeftProperty); }
      set { SetValue(LeftProperty, value); }
    }

    private static void Left_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;
      if (control._window != null)
        control._window.Left = control.Left;
    }

    #endregion Left Property

    #region PopupAnimation Property

    /// <summary>
    /// The animation, placement target, placement and offsets are copied into _popup when InitState
    /// creates it; before that their callbacks find no popup and the values are only stored.
    /// </summary>
    public static readonly DependencyProperty PopupAnimationProperty = DependencyProperty.Register("PopupAnimation",
      typeof(PopupAnimation), typeof(DockUndockControl),
      new UIPropertyMetadata(PopupAnimation.None, new PropertyChangedCallback(PopupAnimation_PropertyChangedCallback)));
    public PopupAnimation PopupAnimation
    {
      get { return (PopupAnimation)GetValue(PopupAnimationProperty); }
      set { SetValue(PopupAnimationProperty, value); }
    }

    private static void PopupAnimation_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;
      if (control._popup != null)
        control._popup.PopupAnimation = control.PopupAnimation;
    }

    #endregion Property PopupAnimation

    #region PlacementTarget Property

    public static readonly DependencyProperty PlacementTargetProperty = DependencyProperty.Register("PlacementTarget", typeof(UIElement), typeof(DockUndockControl),
      new UIPropertyMetadata(null, new PropertyChangedCallback(PlacementTarget_PropertyChangedCallback)));
    public UIElement PlacementTarget
    {
      get { return (UIElement)GetValue(PlacementTargetProperty); }
      set { SetValue(PlacementTargetProperty, value); }
    }

    private static void PlacementTarget_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;
      if (control._popup != null)
        control._popup.PlacementTarget = control.PlacementTarget;
    }

    #endregion Property PlacementTarget

    #region Placement Property

    public static readonly DependencyProperty PlacementProperty = DependencyProperty.Register("Placement", typeof(PlacementMode), typeof(DockUndockControl),
      new UIPropertyMetadata(PlacementMode.Bottom, new PropertyChangedCallback(Placement_PropertyChangedCallback)));
    public PlacementMode Placement
    {
      get { return (PlacementMode)GetValue(PlacementProperty); }
      set { SetValue(PlacementProperty, value); }
    }

    private static void Placement_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;
      if (control._popup != null)
        control._popup.Placement = control.Placement;
    }

    #endregion Property Placement

    #region HorizontalOffset Property

    public static readonly DependencyProperty HorizontalOffsetProperty = DependencyProperty.Register("HorizontalOffset", typeof(double), typeof(DockUndockControl),
      new UIPropertyMetadata(0.0d, new PropertyChangedCallback(HorizontalOffset_PropertyChangedCallback)));
    public double HorizontalOffset
    {
      get { return (double)GetValue(HorizontalOffsetProperty); }
      set { SetValue(HorizontalOffsetProperty, value); }
    }

    private static void HorizontalOffset_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;
      if (control._popup != null)
        control._popup.HorizontalOffset = control.HorizontalOffset;
    }

    #endregion Property HorizontalOffset

    #region VerticalOffset Property

    public static readonly DependencyProperty VerticalOffsetProperty = DependencyProperty.Register("VerticalOffset", typeof(double), typeof(DockUndockControl),
      new UIPropertyMetadata(0.0d, new PropertyChangedCallback(VerticalOffset_PropertyChangedCallback)));
    public double VerticalOffset
    {
      get { return (double)GetValue(VerticalOffsetProperty); }
      set { SetValue(VerticalOffsetProperty, value); }
    }

    private static void VerticalOffset_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;
      if (control._popup != null)
        control._popup.VerticalOffset = control.VerticalOffset;
    }

    #endregion Property VerticalOffset

    #region ControlHeight Property

    /// <summary>
    /// Content height without window chrome; the NaN default means unset, and the window sizes
    /// itself to its content only when both ControlWidth and ControlHeight are NaN.
    /// </summary>
    public static readonly DependencyProperty ControlHeightProperty = DependencyProperty.Register("ControlHeight", typeof(double), typeof(DockUndockControl),
      new UIPropertyMetadata(Double.NaN, new PropertyChangedCallback(ControlHeight_PropertyChangedCallback)));
    public double ControlHeight
    {
      get { return (double)GetValue(ControlHeightProperty); }
      set { SetValue(ControlHeightProperty, value); }
    }

    #endregion Property ControlHeight

    #region ControlWidth Property

    public static readonly DependencyProperty ControlWidthProperty = DependencyProperty.Register("ControlWidth", typeof(double), typeof(DockUndockControl),
      new UIPropertyMetadata(Double.NaN, new PropertyChangedCallback(ControlWidth_PropertyChangedCallback)));
    public double ControlWidth
    {
      get { return (double)GetValue(ControlWidthProperty); }
      set { SetValue(ControlWidthProperty, value); }
    }

    #endregion Property ControlWidth

    /// <summary>
    /// Mirrors _isShown, which DockWindow and ToggleVisibility set and UndockedWindow_Closed and
    /// hiding clear.
    /// </summary>
    public bool IsCurrentlyVisible
    {
      get { return _isShown; }
    }

    #endregion Properties
    #region Constructors

    public DockUndockControl()
    {
    }

    /// <summary>
    /// Hooks the inherited Min/Max size properties for this type so that later changes are
    /// forwarded to the resizer and the window.
    /// </summary>
    static DockUndockControl()
    {
      DockUndockControl.MinWidthProperty.OverrideMetadata(typeof(DockUndockControl),
        new FrameworkPropertyMetadata(new PropertyChangedCallback(MinWidth_PropertyChangedCallback)));

      DockUndockControl.MinHeightProperty.OverrideMetadata(typeof(DockUndockControl),
        new FrameworkPropertyMetadata(new PropertyChangedCallback(MinHeight_PropertyChangedCallback)));

      DockUndockControl.MaxWidthProperty.OverrideMetadata(typeof(DockUndockControl),
        new FrameworkPropertyMetadata(new PropertyChangedCallback(MaxWidth_PropertyChangedCallback)));

      DockUndockControl.MaxHeightProperty.OverrideMetadata(typeof(DockUndockControl),
        new FrameworkPropertyMetadata(new PropertyChangedCallback(MaxHeight_PropertyChangedCallback)));
    }

    #endregion Constructors


    #region Dependency Property Callbacks

    /// <summary>
    /// The window's outer width adds a resize border on each side: with MinWidth 200 and a 4-pixel
    /// border, the window's MinWidth becomes 208.
    /// </summary>
    private static void MinWidth_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;

      if (control._popupResizer != null)
        control._popupResizer.MinWidth = control.MinWidth;

      if (control._window != null)
        control._window.MinWidth = control.MinWidth + (2 * SystemParameters.ResizeFrameVerticalBorderWidth);
    }

    /// <summary>
    /// The outer height adds two horizontal borders plus the caption: MinHeight 100 with a 4-pixel
    /// border and a 22-pixel caption gives 130.
    /// </summary>
    private static void MinHeight_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;

      if (control._popupResizer != null)
        control._popupResizer.MinHeight = control.MinHeight;

      if (control._window != null)
        control._window.MinHeight = control.MinHeight + (2 * SystemParameters.ResizeFrameHorizontalBorderHeight) + SystemParameters.CaptionHeight;
    }

    /// <summary>
    /// An unlimited MaxWidth is infinity, and infinity plus the borders stays infinity, so the
    /// window also stays unlimited.
    /// </summary>
    private static void MaxWidth_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;

      if (control._popupResizer != null)
        control._popupResizer.MaxWidth = control.MaxWidth;

      if (control._window != null)
        control._window.MaxWidth = control.MaxWidth + (2 * SystemParameters.ResizeFrameVerticalBorderWidth);
    }

    private static void MaxHeight_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;

      if (control._popupResizer != null)
        control._popupResizer.MaxHeight = control.MaxHeight;

      if (control._window != null)
        control._window.MaxHeight = control.MaxHeight + (2 * SystemParameters.ResizeFrameHorizontalBorderHeight) + SystemParameters.CaptionHeight;
    }

    /// <summary>
    /// Both hosts receive the new size even when only one is showing, so the other one opens at the
    /// same content size.
    /// </summary>
    private static void ControlWidth_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;

      if (control._popupResizer != null)
        control._popupResizer.Width = control.ControlWidth;

      if (control._window != null)
        control._window.Width = control.ControlWidth + (2 * SystemParameters.ResizeFrameVerticalBorderWidth);
    }

    private static void ControlHeight_PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
      DockUndockControl control = sender as DockUndockControl;

      if (control._popupResizer != null)
        control._popupResizer.Height = control.ControlHeight;

      if (control._window != null)
        control._window.Height = control.ControlHeight + (2 * SystemParameters.ResizeFrameHorizontalBorderHeight) + SystemParameters.CaptionHeight;
    }

    #endregion Callbacks
    #region Private Helpers

    /// <summary>
    /// Window bounds saved when the window is maximized; Rect.Empty means there is nothing to
    /// restore.
    /// </summary>
    private Rect _restoreBounds = Rect.Empty;

    /// <summary>
    /// Needs InitState to have run, since _popup and _popupResizer are used without checks. The
    /// window is created on first use and reused after that; on reuse its old content is detached
    /// first.
    /// </summary>
    private void UndockWindow()
    {
      RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();

      if (_window == null)
      {
        _window = new RVWindow();
        _window.ShowInTaskbar = false;
        _window.Title = this.Title;
        _window.ResizeMode = ResizeMode.CanResizeWithGrip;
        _window.MinimizeBox = false;
        RVWindow.SetupOwnerToMainWindow(_window);
      }
      else
        _window.Content = null;

      // If only one of the two is NaN, that dimension becomes NaN, because NaN plus any number is
      // NaN.
      if (Double.IsNaN(this.ControlWidth) && Double.IsNaN(this.ControlHeight))
        _window.SizeToContent = SizeToContent.WidthAndHeight;
      else
      {
        _window.Width = this.ControlWidth + (2 * SystemParameters.ResizeFrameVerticalBorderWidth);
        _window.Height = this.ControlHeight + (2 * SystemParameters.ResizeFrameHorizontalBorderHeight) + SystemParameters.CaptionHeight;
      }
      // The minimums here get an extra 10 on top of the chrome: MinWidth 200 with a 4-pixel border
      // gives 218. The MinWidth and MinHeight callbacks set them without that extra.
      _window.MinWidth = this.MinWidth + (2 * SystemParameters.ResizeFrameVerticalBorderWidth) + 10;
      _window.MinHeight = this.MinHeight + (2 * SystemParameters.ResizeFrameHorizontalBorderHeight) + SystemParameters.CaptionHeight + 10;
      _window.MaxWidth = this.MaxWidth + (2 * SystemParameters.ResizeFrameVerticalBorderWidth);
      _window.MaxHeight = this.MaxHeight + (2 * SystemParameters.ResizeFrameHorizontalBorderHeight) + SystemParameters.CaptionHeight;

      _window.Top = this.Top;
      _window.Left = this.Left;

      // Each handler is removed before it is added, so reusing the window leaves exactly one
      // subscription per event.
      _window.LocationChanged -= UndockedWindow_LocationChanged;
      _window.LocationChanged += UndockedWindow_LocationChanged;
      _window.SizeChanged -= UndockedWindow_SizeChanged;
      _window.SizeChanged += UndockedWindow_SizeChanged;
      _window.Closed -= UndockedWindow_Closed;
      _window.Closed += UndockedWindow_Closed;
      _window.Maximized -= UndockedWindow_Maximized;
      _window.Maximized += UndockedWindow_Maximized;
      _window.Restored -= UndockedWindow_Restored;
      _window.Restored += UndockedWindow_Restored;

      // WPF lets an element have only one parent, so the grid must leave the resizer before it
      // becomes the window's content.
      _popupResizer.Content = null;
      _window.Content = _containerGrid;
      _popup.IsOpen = false;
      _window.Show();
      OnOpened();
      // _isShown is not changed here; ToggleVisibility sets it after calling this method.
      _currentState = DockState.Undocked;
      this.IsDocked = false;
      OnWindowUndocked();

    }

    private void DockWindow()
    {
      // The window is closed first; its Closed handler clears _isShown, sets the state to Hidden
      // and nulls _window, and the assignments below then set the docked values.
      if (_window != null)
        _window.Close();

      // NaN leaves the resizer to size itself. Otherwise the resizer takes the same content size,
      // so 310 gives 310.
      _popupResizer.Width = this.ControlWidth;
      _popupResizer.Height = this.ControlHeight;
      _popupResizer.Content = _containerGrid;
      _popup.IsOpen = true;
      OnOpened();
      _isShown = true;
      _currentState = DockState.Docked;
      this.IsDocked = true;
      OnWindowDocked();
    }

    #endregion Private Helpers
    #region Protected Helper Methods

    /// <summary>
    /// Hooks for subclasses. OnWindowDocked and OnWindowUndocked run at the end of DockWindow and
    /// UndockWindow, after IsDocked has been updated.
    /// </summary>
    protected virtual void OnWindowDocked()
    {
      // Do nothing by default.
    }

    protected virtual void OnWindowUndocked()
    {
      // Do nothing by default.
    }

    /// <summary>
    /// Called after Top and Left have been copied from the moved window.
    /// </summary>
    protected virtual void OnLocationChanged()
    {
      // Do nothing by default.
    }

    /// <summary>
    /// Called after ControlWidth and ControlHeight have been updated from the window or from the
    /// popup resizer.
    /// </summary>
    protected virtual void OnSizeChanged()
    {
      // Do nothing by default.
    }

    /// <summary>
    /// Called after the popup opens or the window is shown.
    /// </summary>
    protected virtual void OnOpened()
    {
      // Do nothing by default.
    }

    /// <summary>
    /// Runs when either host closes: the popup's Closed event and the window's Closed event both
    /// lead here.
    /// </summary>
    protected virtual void OnClosed()
    {
      // By default just set the focus back to the main window
      IRVSession session = System.Threading.Thread.CurrentPrincipal as IRVSession;
      // The session is taken from the thread's CurrentPrincipal, and its MainWindow receives
      // focus.
      session.MainWindow.Focus();
    }

    #endregion Protected Helper Methods
    #region Event Handlers

    private void UndockedWindow_Closed(object sender, EventArgs e)
    {
      // Window was closed, hide our content - hide and clear the content of the window
      // We don't ever want to destroy the resources we roll up, we just want to show/hide them

      _isShown = false;
      // With _isShown false, the next ToggleVisibility treats the control as hidden and shows it
      // again.
      _currentState = DockState.Hidden;

      if (_window != null)
      {
        _window.Close();
        _window.Content = null;
        // With _window null, property callbacks stop writing to a window, and the next
        // UndockWindow builds a new one.
        _window = null;
      }

      OnClosed();
    }

    /// <summary>
    /// Undocked window was maximized
    /// </summary>
    private bool UndockedWindow_Maximized()
    {
      // Returning true cancels the normal maximize. When either limit is finite, the window takes
      // each finite one of MaxWidth and MaxHeight instead.
      bool cancel = false;

      // Save the window restore bounds before we maximize.
      _restoreBounds = new Rect(new Point(_window.Left, _window.Top), new Size(this.ActualWidth, this.ActualHeight));

      // Check to see if max width or height have been set
      if (!Double.IsInfinity(this.MaxWidth)
        || !Double.IsInfinity(this.MaxHeight))
      {
        // Example: MaxWidth 400 with MaxHeight infinite sets Width to 400, leaves Height as it is,
        // and returns true.
        if (!Double.IsInfinity(this.MaxWidth))
          _window.Width = this.MaxWidth;
        if (!Double.IsInfinity(this.MaxHeight))
          _window.Height = this.MaxHeight;

        cancel = true;
      }

      return cancel;
    }

    /// <summary>
    /// Undocked window was restored
    /// </summary>
    private bool UndockedWindow_Restored()
    {
      // Cancels the normal restore whenever Maximized would have cancelled the maximize, because
      // in that case the window was only resized.
      bool cancel = false;

      // Restore the window to its pre-maximized bounds
      if (_restoreBounds != Rect.Empty)
      {
        // The bounds saved at maximize are applied and then cleared, so a second restore with no
        // maximize in between leaves the bounds alone.
        _window.Top = _restoreBounds.Top;
        _window.Left = _restoreBounds.Left;
        _window.Width = _restoreBounds.Width;
        _window.Height = _restoreBounds.Height;

        _restoreBounds = Rect.Empty;
      }

      // Check to see if max width or height have been set
      if (!Double.IsInfinity(this.MaxWidth)
        || !Double.IsInfinity(this.MaxHeight))
      {
        cancel = true;
      }

      return cancel;
    }

    private void UndockedWindow_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Inverts the outer-size formula: a window Width of 408 with a 4-pixel border gives
      // ControlWidth 400. Setting ControlWidth also resizes the popup resizer through its
      // callback.
      this.ControlWidth = _window.Width - (2 * SystemParameters.ResizeFrameVerticalBorderWidth);
      this.ControlHeight = _window.Height - (2 * SystemParameters.ResizeFrameHorizontalBorderHeight) - SystemParameters.CaptionHeight;
      OnSizeChanged();
    }

    private void UndockedWindow_LocationChanged(object sender, EventArgs e)
    {
      // Setting Top and Left runs their callbacks, which write the same values back to the window,
      // so nothing changes further.
      this.Top = _window.Top;
      this.Left = _window.Left;
      OnLocationChanged();
    }

    /// <summary>
    /// Runs only once, guarded by _containerGrid, and builds a popup holding a resizer, which holds
    /// the grid with this control and the button.
    /// </summary>
    private void InitState()
    {
      //Initialize values
      if (_containerGrid == null)
      {
        _popup = new RVPopup();
        _popup.PlacementTarget = PlacementTarget;
        _popup.Placement = Placement;
        _popup.HorizontalOffset = HorizontalOffset;
        _popup.VerticalOffset = VerticalOffset;
        _popup.PopupAnimation = PopupAnimation;
        // The popup raises Closed whenever it goes from open to closed, including when
        // UndockWindow or ToggleVisibility closes it, so OnClosed runs on those paths too.
        _popup.Closed += Popup_Closed;

        _popupResizer = new ProPresenter.UI.Common.RVResizer();
        _popup.Child = _popupResizer;
        _popupResizer.SizeChanged += Popup_SizeChanged;

        _containerGrid = new Grid();

        _dockoutButton = new RVDockToggleButton();
        _dockoutButton.Margin = new Thickness(0, 12, 15, 0);
        _dockoutButton.VerticalAlignment = VerticalAlignment.Top;
        _dockoutButton.HorizontalAlignment = HorizontalAlignment.Right;
        _dockoutButton.Checked += new RoutedEventHandler(dockoutButton_Checked);
        _dockoutButton.Unchecked += new RoutedEventHandler(dockoutButton_Unchecked);

        // This control becomes a child of the grid, so it must not already have another parent
        // when InitState runs.
        _containerGrid.Children.Add(this);
        _containerGrid.Children.Add(_dockoutButton);
        _popupResizer.Content = _containerGrid;
        // DataContext is copied once here; later changes to this control's DataContext are not
        // forwarded to the grid.
        _containerGrid.DataContext = DataContext;

        _popupResizer.MinWidth = this.MinWidth;
        // The resizer is never shorter than 17: MinHeight 0 gives 17, and MinHeight 40 gives 40.
        _popupResizer.MinHeight = Math.Max(this.MinHeight, 17.0);
        _popupResizer.MaxWidth = this.MaxWidth;
        _popupResizer.MaxHeight = Math.Min(this.MaxHeight, Double.PositiveInfinity);

        // Create bindings between the popup and popup resizer so that if the user resizes the popup, the 
        // size properties of the popup will get updated to reflect those new values...
        Binding bw = new Binding();
        bw.Source = _popupResizer;
        bw.Path = new PropertyPath("ActualWidth");
        _popup.SetBinding(FrameworkElement.WidthProperty, bw);

        Binding bh = new Binding();
        bh.Source = _popupResizer;
        bh.Path = new PropertyPath("ActualHeight");
        _popup.SetBinding(FrameworkElement.HeightProperty, bh);
      }
    }

    private void Popup_Closed(object sender, EventArgs e)
    {
      OnClosed();
    }

    private void Popup_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // The resizer's new size becomes the content size; the ControlWidth and ControlHeight
      // callbacks then give the resizer and any window that size explicitly.
      this.ControlWidth = e.NewSize.Width;
      this.ControlHeight = e.NewSize.Height;

      _popup.Width = this.ControlWidth;
      _popup.Height = this.ControlHeight;
      OnSizeChanged();
    }

    #endregion Event Handlers
    #region Public Methods

    /// <summary>
    /// Each call flips visibility. If the control is not shown, it is initialised and treated as
    /// Hidden; otherwise IsDocked picks whether it counts as Docked or Undocked.
    /// </summary>
    public void ToggleVisibility()
    {
      if (!_isShown)
      {
        InitState();
        // Changing IsChecked raises Checked or Unchecked, which runs UndockWindow or DockWindow,
        // but only when the new value differs from the button's current state.
        _dockoutButton.IsChecked = !this.IsDocked;

        // NaN values leave the popup to take its size from its content.
        _popup.Width = this.ControlWidth;
        _popup.Height = this.ControlHeight;

        _currentState = DockState.Hidden;
      }
      else if (this.IsDocked)
        _currentState = DockState.Docked;
      else
        _currentState = DockState.Undocked;

      switch (_currentState)
      {
        case DockState.Hidden:
          if (this.IsDocked)
          {
            _popupResizer.Content = _containerGrid;
            _isShown = true;
            _popup.IsOpen = true;
            OnOpened();
            _currentState = DockState.Docked;
          }
          else
          {
            // Shows the window and closes the popup.
            this.UndockWindow();
            _isShown = true;
            _popup.IsOpen = false;
          }
          break;
        // Hides the current host without destroying it, so its content and state can be shown
        // again.
        default:
          // Do the same here in all cases....remove the binding or subscription

          if (this.IsDocked)
          {
            _popupResizer.Content = null;
            // The chained assignment clears _isShown first and then closes the popup.
            _popup.IsOpen = _isShown = false;
          }
          else
          {
            if (_window != null)
            {
              // Hide, unlike Close, raises no Closed event, so _window stays alive and is reused
              // by the next UndockWindow.
              _window.Hide();
              _isShown = false;
            }
          }
          _currentState = DockState.Hidden;
          break;
      }
    }

    #endregion Public Methods

    /// <summary>
    /// Unchecking the dock-out button moves the content back into the popup.
    /// </summary>
    void dockoutButton_Unchecked(object sender, RoutedEventArgs e)
    {
      DockWindow();
    }

    /// <summary>
    /// Checking the dock-out button moves the content into the separate window.
    /// </summary>
    void dockoutButton_Checked(object sender, RoutedEventArgs e)
    {
      UndockWindow();
    }
  }
}
