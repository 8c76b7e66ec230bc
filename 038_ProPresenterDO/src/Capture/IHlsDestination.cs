using System.ComponentModel;

namespace ProPresenter.DO.Capture;

/// <summary>
/// A stream destination sent over HTTP Live Streaming to the address given.
/// </summary>
public interface IHlsDestination : IDestination, INotifyPropertyChanged
{
    string Address { get; set; }
}
