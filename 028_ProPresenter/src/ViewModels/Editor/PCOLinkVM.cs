/*
 * Edits the PCO Live fill-link settings of the selected closed paths. Getters read the first
 * selected path's link and fall back to the enum default when there is none. Setters go through
 * Update, which wraps the change to every selected path in one undo commit and then re-raises both
 * properties. Any change to the selection collection also re-raises them, so the inspector follows
 * whichever path is now first.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.Editor;

/// <summary>
/// Theme and countdown type of the PCO Live fill link of every selected closed path, read from the
/// first one's link. A set is one undo step over every selected shape; a shape without a PCO Live
/// link gets one.
/// </summary>
public class PCOLinkVM : NotifyPropertyChangedBase, IPCOLinkVM
{
    private readonly ObservableCollection<ICanvasElement> _selectedCanvasElements;

    private IEnumerable<ClosedBezierPath> SelectedElements => _selectedCanvasElements.OfType<ClosedBezierPath>();
    /// <summary>
    /// Null when nothing is selected, or when the first path's fill links to another kind of
    /// object; the getters then show default.
    /// </summary>
    private PCOLiveLinkedObject? FirstLinkedObject => SelectedElements.FirstOrDefault()?.FillLink.LinkedObject as PCOLiveLinkedObject;
    private UndoStack? UndoStack => SelectedElements.FirstOrDefault()?.UndoStack;

    public PCOLiveTheme PCOLiveTheme
    {
        get => FirstLinkedObject?.Theme ?? default;
        set => Update(UndoActionTypes.PCOLiveTheme, o => o.Theme = value);
    }

    public PCOLiveCountdownType PCOLiveCountdownType
    {
        get => FirstLinkedObject?.CountdownType ?? default;
        set => Update(UndoActionTypes.PCOLiveCountdownType, o => o.CountdownType = value);
    }

    public PCOLinkVM(ObservableCollection<ICanvasElement> selectedCanvasElements)
    {
        _selectedCanvasElements = selectedCanvasElements;
        _selectedCanvasElements.CollectionChanged += (s, e) => NotifyPropertyChanges();
    }

    private void Update(UndoActionTypes undoType, System.Action<PCOLiveLinkedObject> change)
    {
        // The commit is opened on the first path's undo stack and covers every path. With no
        // closed path selected there is no stack and no commit, and the loop runs zero times.
        UndoStack?.BeginCommit(undoType.ToAction());
        foreach (var element in SelectedElements)
        {
            // A path whose fill links to something else, or to nothing, gets a fresh PCO Live
            // object before the change is applied. After any set, every selected path therefore
            // has a PCO Live link.
            if (element.FillLink.LinkedObject is not PCOLiveLinkedObject linkedObject)
            {
                linkedObject = new PCOLiveLinkedObject();
                element.FillLink.LinkedObject = linkedObject;
            }
            change(linkedObject);
        }
        UndoStack?.EndCommit();
        NotifyPropertyChanges();
    }

    private void NotifyPropertyChanges()
    {
        OnPropertyChanged(nameof(PCOLiveTheme));
        OnPropertyChanged(nameof(PCOLiveCountdownType));
    }
}
