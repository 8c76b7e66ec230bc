/*
 * Holds the group source a group name text link reads from.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IGroupNameTextLinkVM : INotifyPropertyChanged
{
    #region Public Properties

    public GroupSourceType GroupSource { get; set; }

    #endregion
}
