/*
 * Holds the group source a group colour fill link reads from.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IGroupColorFillLinkVM : INotifyPropertyChanged
{
    #region Public Properties

    public GroupSourceType GroupSource { get; set; }

    #endregion
}
