/*
 * A drag-and-drop list of effect parameters whose source collection is the Effects dependency
 * property, read afresh on each access. The constructor registers EffectParameters as the accepted
 * drop type, and mouse-up never deselects the clicked item.
 */
using System.Windows;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.DO.Effects;
using Pro.UI.Controls;
using ProPresenter.DO.Media;

namespace ProPresenter.UI.CueInspector;

public class EffectsListBox : DragDropListBox<EffectParameters>
{
    public static readonly DependencyProperty EffectsProperty = DependencyProperty.Register(nameof(Effects), 
        typeof(EffectsCollection), typeof(EffectsListBox));

    protected override IDragDropCollection<EffectParameters> SourceCollection => Effects;

    public EffectsCollection Effects
    {
        get => (EffectsCollection)GetValue(EffectsProperty);
        set => SetValue(EffectsProperty, value);
    }

    public EffectsListBox()
    {
        AddDropType<EffectParameters>();
    }

    // https://stackoverflow.com/questions/444559/how-to-stop-listbox-from-scrolling-to-top-after-selecting-item
    protected override bool ShouldDeselectOnMouseUp(MouseButtonEventArgs e) => false;
}
