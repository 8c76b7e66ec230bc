/*
 * Observable output size in double coordinates; PropertyChanged signals updates.
 */
using Pro.Common.Mathematics;
using System.ComponentModel;

namespace ProPresenter.DO.OutputConfiguration;

public interface IOutputSizeProvider: INotifyPropertyChanged {

	Vector2<double> OutputSize { get; }
}
