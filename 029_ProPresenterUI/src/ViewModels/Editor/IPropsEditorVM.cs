/*
 * Extends the slide editor for props. It holds the prop groups with the selected group and prop,
 * and a command to select a group. StackChanged reports the undo stack in use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Props;
using ProPresenter.UI.SlideEditor;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IPropsEditorVM : ISlideEditorVM
{
    #region Public Properties

    public IPropGroup SelectedPropGroup { get; set; }
    public IPropCue SelectedProp { get; set; }
    public IEnumerable<IPropGroup> Groups { get; }
    #endregion
    #region Commands

    public ICommand<IPropGroup> SelectPropGroupCommand { get; }
    #endregion
    #region Events

    event Action<UndoStack>? StackChanged;
    #endregion
}
