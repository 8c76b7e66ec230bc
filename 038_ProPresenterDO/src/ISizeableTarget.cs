using Pro.Common.Mathematics;
using System.ComponentModel;

namespace ProPresenter.DO
{
	/// <summary>
	/// Sizeable target interface.
	/// </summary>
	public interface ISizeableTarget : INotifyPropertyChanged
	{
		/// <summary>
		/// Size.
		/// </summary>
		Vector2<double> Size { get; }

		/// <summary>
		/// Changes the size.
		/// </summary>
		/// <param name="size">Size.</param>
		void ChangeSize(Vector2<double> size);
	}
}
