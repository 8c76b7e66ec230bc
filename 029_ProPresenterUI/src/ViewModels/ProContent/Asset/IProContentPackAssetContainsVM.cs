/*
 * Describes one kind of content inside a pack with a text description.
 */
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.ProContent.Asset
{
	public interface IProContentPackAssetContainsVM : INotifyPropertyChanged
	{
		string Description { get; }
	}
}
