using System.ComponentModel;
using Pro.Common.Mathematics;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.OutputConfiguration;

/// <summary>
/// Represents types that can provide a current output configuration output size.
/// </summary>
public interface IOutputSizeProvider : INotifyPropertyChanged
{
	/// <summary>
	/// Gets the size of the current configuration output.
	/// </summary>
	/// <value>The size of the current configuration output.</value>
	Vector2< double > OutputSize { get; }
}
