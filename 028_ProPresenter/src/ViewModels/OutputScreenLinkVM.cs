/*
 * Lets the user link the fill of the selected closed Bezier path elements to an output screen.
 * SelectedScreen reads the screen from the first selected path. Setting it changes every selected
 * path inside one undo group on that first path's undo stack. The view model re-raises
 * SelectedScreen when the selection changes, and Screens when the audience or stage screen
 * arrangement collections change.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Common.Extensions;
using Pro.Editor;
using Pro.UI.Commands;
using Pro.UI.Components;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Themes;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Editor;
using ProPresenter.UI.SlideEditor;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Slide;
using Color = System.Windows.Media.Color;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.Utility;
using ProPresenter.DO.Cues;
using System.Threading.Channels;
using ProPresenter.DO.Analytics.Events.Stickers;
using Pro.Common;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.FeatureFlag;
using Pro.UI.DialogService;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Import;
using ProPresenter.DO.Masks;
using ProPresenter.DO.ProContent;

namespace ProPresenter.ViewModels;

public class OutputScreenLinkVM : NotifyPropertyChangedBase, IOutputScreenLinkVM
{
    private readonly ObservableCollection<ICanvasElement> _selectedCanvasElements;

    /// <summary>
    /// Selected canvas elements that are not closed Bezier paths are ignored by every member below.
    /// </summary>
    private IEnumerable<ClosedBezierPath> SelectedElements => 
        _selectedCanvasElements.OfType<ClosedBezierPath>();

    private ClosedBezierPath? FirstElement => 
        SelectedElements.FirstOrDefault();

    /// <summary>
    /// The undo stack is null when no path is selected, and the null-conditional calls then skip
    /// the undo group.
    /// </summary>
    private UndoStack? UndoStack => FirstElement?.UndoStack;

    public IEnumerable<ScreenArrangementBase> Screens => OutputVault.AllScreens;

    public ScreenArrangementBase? SelectedScreen
    {
        // Gives null when the first path's fill is not linked to an output screen object.
        get => ((FirstElement?.FillLink.LinkedObject as OutputScreenLinkedObject)?.Screen);
        set
        {
            UndoStack?.BeginCommit(TaggedUndoActionExtensions.ToAction(UndoActionTypes.ChangeElementTextHighlightColor));
            
            foreach (var selectedElement in SelectedElements)
            {
                // An existing screen link is reused by changing its Screen. A path without one
                // gets a new OutputScreenLinkedObject, including when value is null.
                var oldLinkedObject = selectedElement.FillLink.LinkedObject as OutputScreenLinkedObject;

                if (oldLinkedObject is not null)
                {
                    oldLinkedObject.Screen = value;
                }
                else
                {
                    selectedElement.FillLink.LinkedObject = new OutputScreenLinkedObject(value);
                }
            }
            
            OnPropertyChanged(nameof(SelectedScreen));
            
            UndoStack?.EndCommit();
        }
    }

    public ICommand<ScreenArrangementBase> SelectScreeenCommand => 
        new RelayCommand<ScreenArrangementBase>((s) =>
        {
            SelectedScreen = s;
        });
    
    public OutputScreenLinkVM(ObservableCollection<ICanvasElement> selectedCanvasElements)
    {
        _selectedCanvasElements = selectedCanvasElements;
        
        // Any change to the selection can change which path is first, so SelectedScreen is raised
        // again.
        _selectedCanvasElements.CollectionChanged += (s, e) =>
        {
            OnPropertyChanged(nameof(SelectedScreen));
        };

        // The screen lists are watched only if they exist when this view model is built.
        if (OutputVault.AudienceScreenArrangementCollection != null)
        {
            OutputVault.AudienceScreenArrangementCollection.CollectionChanged += OnScreenCollectionChanged;
        }

        if (OutputVault.StageScreenArrangementCollection != null)
        {
            OutputVault.StageScreenArrangementCollection.CollectionChanged += OnScreenCollectionChanged;
        }
    }

    /// <summary>
    /// Screens is a view over OutputVault.AllScreens, so notifying it makes bound lists read it
    /// again.
    /// </summary>
    private void OnScreenCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        OnPropertyChanged(nameof(Screens));
    }
}
