/*
 * Base for telestrator tools. It holds the owning canvas and a flag saying whether the tool serves
 * local mouse input or remote network input. The flag picks the pointer position and the color and
 * size settings read from the canvas and its view model. The canvas calls the virtual hooks, and
 * the base versions do nothing.
 */
using ProPresenter.UI.Plugin.Telestrator.Drawings;
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.Plugin.Telestrator.Tools
{
	public class TelestratorTool
	{
		#region Public Tool Functions
		
		private TelestratorCanvas _drawingCanvas;
		private bool _isNetwork = false;

		protected TelestratorCanvas DrawingCanvas
		{
			get
			{
				return _drawingCanvas;
			}
		}

		protected bool IsNetwork
		{
			get
			{
				return _isNetwork;
			}
		}

		protected Point MousePosition
		{
			get
			{
				if (IsNetwork == false)
				{
					return DrawingCanvas.LocalMousePosition;
				}
				else
				{
					return DrawingCanvas.NetworkMousePosition;
				}
			}
		}

		/// <summary>
		/// Divides pixel coordinates by the clamped canvas size to give fractions of the canvas;
		/// for example, (480, 972) on 1920x1080 becomes (0.25, 0.9).
		/// </summary>
		protected Point MousePositionNeutral
		{
			get
			{
				Point mousePosition = MousePosition;
				mousePosition.X = mousePosition.X / DrawingCanvas.WidthDimensionScalar;
				mousePosition.Y = mousePosition.Y / DrawingCanvas.HeightDimensionScalar;
				return mousePosition;
			}
		}

		/// <summary>
		/// Read from the view model on each access, so a color change applies to the next drawing
		/// created. Expects the canvas DataContext to be an RVTelestratorViewModel.
		/// </summary>
		public Color ToolColor
		{
			get
			{
				if (IsNetwork == true)
				{
					return DrawingCanvas.TelestratorVM.NetworkToolColor;
				}
				else
				{
					return DrawingCanvas.TelestratorVM.ToolColor;
				}
			}
		}

		public double ToolSize
		{
			get
			{
				if (IsNetwork == true)
				{
					return DrawingCanvas.TelestratorVM.NetworkToolSize;
				}
				else
				{
					return DrawingCanvas.TelestratorVM.ToolSize;
				}
			}
		}

		public TelestratorTool(TelestratorCanvas drawingCanvas, bool isNetwork)
		{
			_drawingCanvas = drawingCanvas;
			_isNetwork = isNetwork;
		}

		public virtual void OnToolSelected()
		{
		}

		public virtual void OnToolDeselected()
		{
		}

		public virtual void OnLeftMouseDown()
		{
		}

		public virtual void OnLeftMouseUp()
		{
		}

		public virtual void OnMouseMove()
		{
		}

		public virtual void OnClear()
		{
		}

		#endregion
	}
}
