/*
 * Shows whether the MediaCue in this control's DataContext appears in a shared dictionary of
 * active cues, and what playing flag that dictionary holds for it. When the ActiveAudioItems
 * property is replaced, the change callback moves the collection and property change handlers from
 * the old dictionary to the new one. Every dictionary change, DataContext change or dictionary
 * replacement then runs UpdateStatus, which recomputes the private IsActive and IsPlaying
 * properties.
 */
using ProPresenter.DO.Cues;
using Pro.Common.Collections;
using Pro.Common.Components;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;

namespace ProPresenter.UI.AudioLibrary;

/// <summary>
/// Interaction logic for AudioItemTemplate.xaml.
/// </summary>
public partial class AudioItemTemplate : UserControl
{
    /// <summary>
    /// The <see cref="DependencyProperty"/> used to help determine which media are playing on which output stream.
    /// </summary>
    public static readonly DependencyProperty ActiveAudioItemsProperty = DependencyProperty.Register("ActiveAudioItems", typeof(ObservableDictionary<MediaCue, bool>), typeof(AudioItemTemplate), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnActiveAudioItemsChanged)));

    /// <summary>
    /// Both flags default to false and are written only by UpdateStatus.
    /// </summary>
    private static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive", typeof(bool), typeof(AudioItemTemplate), new PropertyMetadata(false));
    private static readonly DependencyProperty IsPlayingProperty = DependencyProperty.Register("IsPlaying", typeof(bool), typeof(AudioItemTemplate), new PropertyMetadata(false));
    
    /// <summary>
    /// Gets/Sets the active audio items
    /// </summary>
    public ObservableDictionary<MediaCue, bool> ActiveAudioItems
    {
        get => (ObservableDictionary<MediaCue, bool>)this.GetValue(AudioItemTemplate.ActiveAudioItemsProperty);
        set => this.SetValue(AudioItemTemplate.ActiveAudioItemsProperty, value);
    }
    
    private bool IsActive
    {
        get => (bool)this.GetValue(AudioItemTemplate.IsActiveProperty);
        set => this.SetValue(AudioItemTemplate.IsActiveProperty, value);
    }
    
    private bool IsPlaying
    {
        get => (bool)this.GetValue(AudioItemTemplate.IsPlayingProperty);
        set => this.SetValue(AudioItemTemplate.IsPlayingProperty, value);
    }

    /// <summary>
    /// The static metadata callback forwards the old and new values to the instance; the cast
    /// assumes the property is set on this type.
    /// </summary>
    private static void OnActiveAudioItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as AudioItemTemplate)!.ActiveAudioItemsChanged(e.OldValue as ObservableDictionary<MediaCue, bool>, e.NewValue as ObservableDictionary<MediaCue, bool>);
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public AudioItemTemplate()
    {
        this.InitializeComponent();
        // The bound cue can change while the dictionary stays the same, so the status must be
        // recomputed here too.
        this.DataContextChanged += (_, _) => this.UpdateStatus();
    }

    private void ActiveAudioItemsChanged(ObservableDictionary<MediaCue, bool> oldCollection, ObservableDictionary<MediaCue, bool> newCollection)
    {
        if (oldCollection != null)
        {
            // Detaching prevents the replaced dictionary's later changes from updating this
            // control and releases its references to these handlers.
            oldCollection.CollectionChanged -= ActiveAudioItems_CollectionChanged;
            oldCollection.PropertyChanged -= ActiveAudioItems_PropertyChanged;
        }
        
        if (newCollection != null)
        {
            newCollection.CollectionChanged += ActiveAudioItems_CollectionChanged;
            newCollection.PropertyChanged += ActiveAudioItems_PropertyChanged;
        }

        // The new dictionary may already hold this cue, so the status is refreshed without waiting
        // for a change event.
        UpdateStatus();
    }

    private void ActiveAudioItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        this.UpdateStatus();
    }

    private void ActiveAudioItems_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        this.UpdateStatus();
    }

    private void UpdateStatus()
    {
        // When DataContext is not a MediaCue, both flags keep their previous values.
        if (this.DataContext is MediaCue cue)
        {
            bool isPlaying = false;
            // IsActive is true only if the dictionary exists and contains the cue, and TryGetValue
            // copies the cue's flag into isPlaying. For example, {cueA: false} gives cueA active
            // but not playing, and a null dictionary gives both false. SetCurrentValue leaves any
            // bindings on these properties in place.
            this.SetCurrentValue(AudioItemTemplate.IsActiveProperty, this.ActiveAudioItems?.TryGetValue(cue, out isPlaying) == true);
            this.SetCurrentValue(AudioItemTemplate.IsPlayingProperty, isPlaying);
        }
    }
}
