/*
 * Hosts telestration drawings as visual children of a canvas sized from the display preferences,
 * and feeds two input streams into tool objects. Local mouse events go to the tool picked by Tool,
 * and remote finger commands from RVRemoteCommandHandler go to a parallel set of network tools
 * picked by NetworkTool. Tools add drawings to Drawings; Draw renders them and UpdateTexture
 * pushes the canvas to the render engine after a short delay, merging requests that arrive while
 * one is pending. Clear empties the drawings, notifies every non-null tool in both sets and pushes
 * a clearing update. GetInstance hands out one shared canvas.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.Tools.ProRemote;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Telestrator.Drawings;
using ProPresenter.UI.Plugin.Telestrator.Tools;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.SlideEditor.ViewModel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.Plugin.Telestrator
{
	public class TelestratorCanvas : Canvas
	{
		#region Singleton
		private VisualCollection _drawings;
		/// <summary>
		/// Indexed by the integer value of TelestratorToolType. The array has five slots and the
		/// constructor fills the Pen, Circle, Laser and Spot slots, so the remaining slot stays
		/// null and each lookup below checks for null.
		/// </summary>
		private TelestratorTool[] _tools = new TelestratorTool[5];
		/// <summary>
		/// Same layout as _tools, but each tool is built with isNetwork true, so it reads
		/// NetworkMousePosition and the view model's network color and size.
		/// </summary>
		private TelestratorTool[] _networkTools = new TelestratorTool[5];

		/// <summary>
		/// Backing field for NetworkTool; the network selection lives here rather than in a
		/// dependency property.
		/// </summary>
		private TelestratorToolType _currentNetworkTool = TelestratorToolType.Pen;
		private static TelestratorCanvas _instance = null;
		private static object _lock = new object();
		/// <summary>
		/// True while a delayed texture push is queued; UpdateTexture calls made during that window
		/// only record the clear flag.
		/// </summary>
		private bool _isRendering = false;
		/// <summary>
		/// Read when the queued push runs, so the push uses whatever the most recent UpdateTexture
		/// call set.
		/// </summary>
		private bool _isClear = false;
		/// <summary>
		/// Creates the shared canvas on the first call and returns that same object on later calls.
		/// </summary>
		public static TelestratorCanvas GetInstance()
		{
			if (TelestratorCanvas._instance == null)
			{
				TelestratorCanvas._instance = new TelestratorCanvas();
			}
			return TelestratorCanvas._instance;
		}

		/// <summary>
		/// The tools are created before Tool and NetworkTool are assigned, so the setters can call
		/// OnToolSelected on them.
		/// </summary>
		public TelestratorCanvas()
		{
			_drawings = new VisualCollection(this);

			_tools[(int)TelestratorToolType.Pen] = new TelestratorPenTool(this, false);
			_tools[(int)TelestratorToolType.Circle] = new TelestratorCircleTool(this, false);
			_tools[(int)TelestratorToolType.Laser] = new TelestratorLaserTool(this, false);
			_tools[(int)TelestratorToolType.Spot] = new TelestratorSpotTool(this, false);

			_networkTools[(int)TelestratorToolType.Pen] = new TelestratorPenTool(this, true);
			_networkTools[(int)TelestratorToolType.Circle] = new TelestratorCircleTool(this, true);
			_networkTools[(int)TelestratorToolType.Laser] = new TelestratorLaserTool(this, true);
			_networkTools[(int)TelestratorToolType.Spot] = new TelestratorSpotTool(this, true);

			this.FocusVisualStyle = null;
			this.Loaded += TelestratorCanvas_Loaded;
			this.MouseDown += TelestratorCanvas_MouseDown;
			this.MouseMove += TelestratorCanvas_MouseMove;
			this.MouseUp += TelestratorCanvas_MouseUp;
			this.LostMouseCapture += TelestratorCanvas_LostMouseCapture;
			
			// Tool defaults to None in its metadata, so this assignment differs from the current
			// value and runs Pen's OnToolSelected.
			Tool = TelestratorToolType.Pen;
			// _currentNetworkTool already holds Pen, so no network tool is selected here; only the
			// view model update runs, and it is skipped while DataContext is unset.
			NetworkTool = TelestratorToolType.Pen;
			// Each handler wraps its work in DispatchIfRequired before it touches the canvas,
			// tools or view model.
			RVRemoteCommandHandler.Instance.RemoteTelestratorFingerDownCommand += NetworkMouseDownHandler;
			RVRemoteCommandHandler.Instance.RemoteTelestratorFingerUpCommand += NetworkMouseUpHandler;
			RVRemoteCommandHandler.Instance.RemoteTelestratorFingerMoveCommand += NetworkMouseMoveHandler;
			RVRemoteCommandHandler.Instance.RemoteTelestratorSetToolCommand += NetworkSetToolHandler;
			RVRemoteCommandHandler.Instance.RemoteTelestratorClearCommand += NetworkClearHandler;

			// Width and height follow the display preferences through bindings. The explicit
			// Measure and Arrange set ActualWidth and ActualHeight at once, so the dimension
			// scalars have real sizes even before the canvas is shown.
			BO.Common.Preferences.RVPreferencesDisplay displayPreferences = BO.Common.Preferences.RVPreferencesDisplay.GetInstance();
			Binding widthBinding = new Binding("ScreenWidth");
			widthBinding.Source = displayPreferences;
			this.SetBinding(Canvas.WidthProperty, widthBinding);
			Binding heightBinding = new Binding("ScreenHeight");
			heightBinding.Source = displayPreferences;
			this.SetBinding(Canvas.HeightProperty, heightBinding);
			this.Measure(new Size(displayPreferences.ScreenWidth, displayPreferences.ScreenHeight));
			this.Arrange(new Rect(new Size(displayPreferences.ScreenWidth, displayPreferences.ScreenHeight)));

			RVSSRenderEngine.GetInstance().CreateOrUpdateTelestratorInternal(true);
		}

		#endregion
		
		#region Properties

		public Point NetworkMousePosition { get; set; }

		/// <summary>
		/// Out-of-range values leave the tool selection unchanged but are still forwarded to the
		/// view model. On a real change the old network tool is deselected before the new one is
		/// selected.
		/// </summary>
		public TelestratorToolType NetworkTool
		{
			get 
			{ 
				return _currentNetworkTool; 
			}
			set
			{
				int newToolIndex = (int)value;
				if (newToolIndex >= 0 && newToolIndex < _networkTools.Length)
				{
					int oldToolIndex = (int)_currentNetworkTool;
					if (oldToolIndex != newToolIndex)
					{
						_currentNetworkTool = (TelestratorToolType)newToolIndex;
						if (_networkTools[oldToolIndex] != null)
						{
							_networkTools[oldToolIndex].OnToolDeselected();
						}
						if (_networkTools[newToolIndex] != null)
						{
							_networkTools[newToolIndex].OnToolSelected();
						}
					}
				}
				// Runs even when the value is unchanged or out of range, so the view model mirrors
				// every requested network tool.
				if (TelestratorVM != null)
				{
					TelestratorVM.NetworkToolType = value;
				}
			}
		}

		public Point LocalMousePosition { get; set; }

		/// <summary>
		/// Defaults to None. The tool switching is done in the CLR setter, so a value set through
		/// SetValue or a binding skips OnToolSelected and LoadToolSettings.
		/// </summary>
		public static readonly DependencyProperty ToolProperty = DependencyProperty.Register("Tool", typeof(TelestratorToolType), typeof(TelestratorCanvas),
			new PropertyMetadata(TelestratorToolType.None, TelestratorToolTypeChanged));

		public TelestratorToolType Tool
		{
			get
			{
				return (TelestratorToolType)GetValue(ToolProperty);
			}
			set
			{
				int newToolIndex = (int)value;
				if (newToolIndex >= 0 && newToolIndex < _tools.Length)
				{
					int oldToolIndex = (int)Tool;
					if (oldToolIndex != newToolIndex)
					{
						// The steps run in this order: store the value, deselect the old tool,
						// load the new tool's settings into the view model, then select the new
						// tool. The new tool's hook therefore runs with its settings already
						// loaded.
						SetValue(ToolProperty, value);
						if (_tools[oldToolIndex] != null)
						{
							_tools[oldToolIndex].OnToolDeselected();
						}
						if( TelestratorVM != null )
						{
							TelestratorVM.LoadToolSettings(value);
						}
						if (_tools[newToolIndex] != null)
						{
							_tools[newToolIndex].OnToolSelected();
						}
					}
				}
			}
		}

		private static void TelestratorToolTypeChanged(DependencyObject property, DependencyPropertyChangedEventArgs args)
		{
			TelestratorToolType newType = (TelestratorToolType)args.NewValue;
		}

		/// Actual Scale Property
		public static readonly DependencyProperty ActualScaleProperty = DependencyProperty.Register("ActualScale", typeof(double), typeof(TelestratorCanvas),
			new PropertyMetadata(1.0, new PropertyChangedCallback(ActualScaleChanged)));

		public double ActualScale
		{
			get
			{
				return (double)GetValue(ActualScaleProperty);
			}
			set
			{
				SetValue(ActualScaleProperty, value);
			}
		}

		/// <summary>
		/// Pushes the new scale to each drawing in the collection at the moment of the change. The
		/// foreach casts every visual to DrawingBase, so the collection must hold only DrawingBase
		/// objects.
		/// </summary>
		private static void ActualScaleChanged(DependencyObject property, DependencyPropertyChangedEventArgs args)
		{
			TelestratorCanvas ca = property as TelestratorCanvas;
			double newScale = ca.ActualScale;
			foreach (DrawingBase drawing in ca.Drawings)
			{
				drawing.ActualScale = newScale;
			}
		}

		public static readonly DependencyProperty IsDirtyProperty = DependencyProperty.Register("IsDirty", typeof(bool), typeof(TelestratorCanvas),
			new PropertyMetadata(false));

		public bool IsDirty
		{
			get
			{
				return (bool)GetValue(IsDirtyProperty);
			}
			// Raises IsDirtyChanged on every assignment, even when the value does not change.
			internal set
			{
				SetValue(IsDirtyProperty, value);
				RoutedEventArgs newEventArgs = new RoutedEventArgs(IsDirtyChangedEvent);
				RaiseEvent(newEventArgs);
			}
		}

		// Define a new Dependency Property that will be updated whenever the content of the telestration is changed
		public static readonly DependencyProperty HasUpdatedProperty = DependencyProperty.Register("HasUpdated", typeof(bool), typeof(TelestratorCanvas),
			new PropertyMetadata(false));

		public bool HasUpdated
		{
			get
			{
				return (bool)GetValue(HasUpdatedProperty);
			}
			// Acts as a pulse: the property is true only while HasUpdatedChanged handlers run and
			// is then reset to false. Each assignment, true or false, raises the event again.
			set
			{
				SetValue(HasUpdatedProperty, value);
				RoutedEventArgs newEventArgs = new RoutedEventArgs(HasUpdatedChangedEvent);
				RaiseEvent(newEventArgs);
				SetValue(HasUpdatedProperty, false);
			}
		}
		#endregion

		#region Events

		public static readonly RoutedEvent IsDirtyChangedEvent = EventManager.RegisterRoutedEvent("IsDirtyChanged", RoutingStrategy.Bubble, typeof(DependencyPropertyChangedEventHandler), typeof(TelestratorCanvas));
		public event RoutedEventHandler IsDirtyChanged
		{
			add { AddHandler(IsDirtyChangedEvent, value); }
			remove { RemoveHandler(IsDirtyChangedEvent, value); }
		}

		// Create a custom routed event
		public static readonly RoutedEvent HasUpdatedChangedEvent = EventManager.RegisterRoutedEvent("HasUpdatedChanged", RoutingStrategy.Bubble, typeof(DependencyPropertyChangedEventHandler), typeof(TelestratorCanvas));
		public event RoutedEventHandler HasUpdatedChanged
		{
			add { AddHandler(HasUpdatedChangedEvent, value); }
			remove { RemoveHandler(HasUpdatedChangedEvent, value); }
		}
		#endregion
		
		#region Public

		/// <summary>
		/// Renders the drawings in collection order, so later drawings paint over earlier ones,
		/// then queues a texture push.
		/// </summary>
		public void Draw(DrawingContext drawingContext)
		{
			foreach (DrawingBase drawing in _drawings)
			{
				drawing.Draw(drawingContext);
			}
			UpdateTexture();
		}

		/// <summary>
		/// The first call starts a background task that waits 25 ms, then on the UI thread sends
		/// the canvas to RenderEngine and clears _isRendering. Calls inside that window only change
		/// the clear flag. Example: Draw at 0 ms and Clear at 10 ms produce one push at about 25
		/// ms, with isClear true.
		/// </summary>
		public void UpdateTexture(bool isClear = false)
		{
			_isClear = isClear;
			if (!_isRendering)
			{
				_isRendering = true;
				System.Threading.Tasks.Task.Run(() => {
					System.Diagnostics.Debug.WriteLine("Updated telestrator here");

					System.Threading.Thread.Sleep(25);
					BO.Common.RVBOHelper.DispatchIfRequired(() => {
						RenderEngine.GetInstance().UpdateTelestrator(this, _isClear);
						_isRendering = false;
                        
                    });
				});
			}
			// Removing before adding leaves at most one ClearTelestratorCallback subscription,
			// however often this method runs.
			RVSSRenderEngine.GetInstance().ClearTelestratorCallback -= ClearTelestratorCallback;
			RVSSRenderEngine.GetInstance().ClearTelestratorCallback += ClearTelestratorCallback;
		}

		private void ClearTelestratorCallback()
		{
			Clear();
		}

		/// <summary>
		/// Empties the drawings, lets both tool sets drop their in-progress state, then pushes a
		/// clearing update.
		/// </summary>
		public void Clear()
		{
			_drawings.Clear();
			foreach (TelestratorTool tool in _tools)
			{
				if (tool != null)
				{
					tool.OnClear();
				}
			}
			foreach (TelestratorTool tool in _networkTools)
			{
				if (tool != null)
				{
					tool.OnClear();
				}
			}
			UpdateTexture(true);
		}

		#endregion

		#region - Helper Properties

		/// <summary>
		/// The smaller of the actual width and height. The circle tool divides pixel radii by it,
		/// so circle sizes are relative to the shorter side.
		/// </summary>
		public double NeutralDimensionScalar
		{
			get
			{
				return Math.Min(this.ActualWidth, this.ActualHeight);
			}
		}

		/// <summary>
		/// Clamped to at least 1 so that dividing coordinates by it before layout never divides by
		/// zero. For example, an ActualWidth of 0 or 0.5 gives 1.
		/// </summary>
		public double WidthDimensionScalar
		{
			get
			{
				double _retWidthDimension = this.ActualWidth;

				if (_retWidthDimension > 1)
				{
					return _retWidthDimension;
				}
				else
				{
					return 1;
				}
			}
		}

		public double HeightDimensionScalar
		{
			get
			{
				double _retHeightDimension = this.ActualHeight;
				
				if (_retHeightDimension > 1)
				{
					return _retHeightDimension;
				}
				else
				{
					return 1;
				}
			}
		}

		#endregion - Helper Properties

		#region Drawings Collection

		/// <summary>
		/// Returns null instead of throwing when the index is out of range.
		/// </summary>
		internal DrawingBase this[int index]
		{
			get 
			{
				if (index >= 0 && index < this.Count)
				{
					return (DrawingBase)_drawings[index];
				}
				return null;
			}
		}

		public int Count
		{
			get
			{
				return _drawings.Count;
			}
		}

		public VisualCollection Drawings
		{
			get
			{
				return _drawings;
			}
		}

		/// <summary>
		/// Together with GetVisualChild, this makes WPF enumerate the drawings as this element's
		/// visual children in place of the panel's Children collection.
		/// </summary>
		protected override int VisualChildrenCount
		{
			get { return this.Drawings.Count; }
		}

		protected override Visual GetVisualChild(int index)
		{
			if (index < 0 || index >= _drawings.Count)
				throw new ArgumentOutOfRangeException("index");

			return _drawings[index];
		}

		#endregion
		
		/// <summary>
		/// Null unless DataContext holds an RVTelestratorViewModel. The tools' ToolColor and
		/// ToolSize read through this property, so they expect the DataContext to be set when a
		/// drawing starts.
		/// </summary>
		public RVTelestratorViewModel TelestratorVM
		{
			get
			{
				return this.DataContext as RVTelestratorViewModel;
			}
		}
		
		/// <summary>
		/// Remote coordinates arrive as fractions with y growing upward; they are scaled to canvas
		/// pixels and y is flipped. Example: on a 1920x1080 canvas, (0.25, 0.1) becomes (480, 972).
		/// </summary>
		private void NetworkMouseDownHandler(double x, double y)
		{
			BO.Common.RVBOHelper.DispatchIfRequired(() => {
				NetworkMousePosition = new Point(x * WidthDimensionScalar, (1.0 - y) * HeightDimensionScalar);
				if (_networkTools[(int)NetworkTool] != null)
				{
					_networkTools[(int)NetworkTool].OnLeftMouseDown();
				}
			});
		}

		private void NetworkMouseUpHandler()
		{
			BO.Common.RVBOHelper.DispatchIfRequired(() => {
				if (_networkTools[(int)NetworkTool] != null)
				{
					_networkTools[(int)NetworkTool].OnLeftMouseUp();
				}
			});
		}

		private void NetworkMouseMoveHandler(double x, double y)
		{
			BO.Common.RVBOHelper.DispatchIfRequired(() => {
				NetworkMousePosition = new Point(x * WidthDimensionScalar, (1.0 - y) * HeightDimensionScalar);
				if (_networkTools[(int)NetworkTool] != null)
				{
					_networkTools[(int)NetworkTool].OnMouseMove();
				}
			});
		}

		private void NetworkClearHandler()
		{
			BO.Common.RVBOHelper.DispatchIfRequired(() => {
				Clear();
			});
		}

		/// <summary>
		/// Dispatching to the UI thread is required because tool hooks and the view model touch WPF
		/// objects; with a null DataContext the view model update is skipped.
		/// </summary>
		private void NetworkSetToolHandler(TelestratorToolType telestratorTool, Color toolColor, float toolWeight)
		{
			BO.Common.RVBOHelper.DispatchIfRequired(() => {
				NetworkTool = telestratorTool;
				RVTelestratorViewModel vm = TelestratorVM;
				if (vm != null)
				{
					vm.NetworkToolColor = toolColor;
					vm.NetworkToolSize = toolWeight;
				}
			});
		}

		/// <summary>
		/// When a tool exists, focus is taken for any button, but only the left button starts a
		/// drawing.
		/// </summary>
		private void TelestratorCanvas_MouseDown(object sender, MouseButtonEventArgs e)
		{
			LocalMousePosition = e.GetPosition(this);
			if (_tools[(int)Tool] != null)
			{
				Focus();
				if (e.ChangedButton == MouseButton.Left)
				{
					_tools[(int)Tool].OnLeftMouseDown();
				}
			}
		}

		private void TelestratorCanvas_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
		{
			LocalMousePosition = e.GetPosition(this);
			if (_tools[(int)Tool] != null)
			{
				// Moves are forwarded whenever the middle and right buttons are up, including when
				// no button is held; each tool uses its own state to decide whether a move
				// matters.
				if (e.MiddleButton == MouseButtonState.Released &&
					e.RightButton == MouseButtonState.Released)
				{
					_tools[(int)Tool].OnMouseMove();
				}
			}
		}

		private void TelestratorCanvas_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			LocalMousePosition = e.GetPosition(this);
			if (_tools[(int)Tool] != null)
			{
				if (e.ChangedButton == MouseButton.Left)
				{
					_tools[(int)Tool].OnLeftMouseUp();
				}
			}
		}

		private void TelestratorCanvas_Loaded(object sender, RoutedEventArgs e)
		{
			Focusable = true;
		}

		private void TelestratorCanvas_LostMouseCapture(object sender, System.Windows.Input.MouseEventArgs e)
		{
			if (IsMouseCaptured == true)
			{
				this.CancelCurrentOperation();
			}
		}

		private void CancelCurrentOperation()
		{
			ReleaseMouseCapture();
		}
	}
}
