using System.Windows.Media;

namespace ProPresenter.BO.RenderingEngine
{
	/// <summary>
	/// Methods for working with <see cref="System.Drawing.Color"/> and
	/// <see cref="System.Windows.Media.Color"/> structures.
	/// </summary>
	public static class ColorExtensions
	{
		/// <summary>
		/// Convert <see cref="System.Windows.Media.Color"/> to BGR color format.
		/// </summary>
		/// <param name="mediaColor"><see cref="System.Windows.Media.Color"/> to convert.</param>
		/// <returns>BGR color format.</returns>
		public static int ToBgr(Color mediaColor)
		{
			// R and B are swapped into FromArgb so the packed int reads 0xAABBGGRR. Example:
			// A=0xFF, R=0x11, G=0x22, B=0x33 gives 0xFF332211.
			return System.Drawing.Color.FromArgb(mediaColor.A, mediaColor.B, mediaColor.G, mediaColor.R).ToArgb();
		}
	}
}
