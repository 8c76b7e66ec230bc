using System.ComponentModel;
using System.Windows.Input;
using Pro.UI.Components;
using Pro.UI.Extensions;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.UI.ArrangementView;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Contract for the arrangement editor. It raises PropertyChanged so the view can follow
    /// ActiveGroup, PresentationName and the settable DocumentAction.
    /// </summary>
    public interface IArrangementVM : INotifyPropertyChanged
    {
        CueGroup ActiveGroup { get; }
        ICommand AddArrangementCommand { get; }

        /// <summary>
        /// The active <see cref="DocumentAction"/> for <see cref="Arrangement"/> selection/manipulation
        /// </summary>
        DocumentAction DocumentAction { get; set; }

        /// <summary>
        /// Takes the arrangement to copy as a typed parameter. The remove and select commands below
        /// take their target arrangement the same way.
        /// </summary>
        ICommand<Arrangement> DuplicateArrangementCommand { get; }

        /// <summary>
        /// Moves the source <see cref="Arrangement"/> to a position around the target <see cref="Arrangement"/>
        /// </summary>
        ICommand<ArrangementDragCommandParameters> MoveGroupCommand { get; }

        ICommand OpenArrangementManagerCommand { get; }
        string PresentationName { get; }
        ICommand<Arrangement> RemoveArrangementCommand { get; }
        ICommand<CueGroup> RemoveGroupCommand { get; }

        /// <summary>
        /// Sets the selected <see cref="Arrangement"/>
        /// </summary>
        ICommand<Arrangement> SelectArrangementCommand { get; }
    }
}
