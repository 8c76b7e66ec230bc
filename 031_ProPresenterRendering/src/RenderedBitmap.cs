namespace ProPresenter.Rendering {
	using System.Windows.Media.Imaging;
	using Pro.Common.Components;
	using Pro.Common.Mathematics;

	/// <summary>
	/// Describes a frame in playback
	/// </summary>
	public class RenderedBitmap : DisposableBase {
		/// <summary>
		/// The amount to offset the render position from 0,0
		/// </summary>
		public Vector2<double> RenderOffset { get; }

		/// <summary>
		/// The size of the actual content
		/// </summary>
		public Vector2<double> RenderSize { get; }

		/// <summary>
		/// The bitmap source as is
		/// </summary>
		public BitmapSource BitmapSource { get; private set; }

		/// <summary>
		/// Private constructor for internal use only
		/// </summary>
		/// <param name="renderOffset">The offset to render at</param>
		/// <param name="renderSize">The size to render at</param>
		/// <param name="bitmapSource">The bitmap source to use</param>
		internal RenderedBitmap(Vector2<double> renderOffset, Vector2<double> renderSize, BitmapSource bitmapSource) {
			// Offset and size are fixed at construction; only the bitmap reference can change
			// afterwards.
			RenderOffset = renderOffset;
			RenderSize = renderSize;
			BitmapSource = bitmapSource;
		}

		/// <summary>
		/// Called when disposing the object
		/// </summary>
		/// <param name="disposeObjects">True if the object should be disposed</param>
		protected override void OnDispose(bool disposeObjects) {
			// Disposal only drops the reference so the bitmap can be collected. BitmapSource has
			// no Dispose of its own, and the property is null from then on.
			BitmapSource = null;
		}
	}
}
