/*
 * Change-notifying description of one item that a content pack contains.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Asset;

using System.ComponentModel;

public interface IProContentPackAssetContainsVM : INotifyPropertyChanged
{
    string Description { get; }
}
