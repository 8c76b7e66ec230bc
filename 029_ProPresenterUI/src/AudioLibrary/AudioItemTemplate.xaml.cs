/*
 * Shows whether the audio cue in this control's DataContext is active and playing, by looking that
 * cue up in a shared ActiveAudioItems dictionary that maps each cue to a bool. The cue counts as
 * active when it is a key, and as playing when its value is true. Whenever the dictionary is
 * replaced, its contents or properties change, or the DataContext changes, UpdateStatus recomputes
 * both private flags.
 */
using ProPresenter.DO.Cues;
using ProPresenter.UI.MediaOnDemand;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Collections;

namespace ProPresenter.UI.AudioLibrary
{
    /// <summary>
    /// Interaction logic for AudioItemTemplate.xaml
    /// </summary>
    public partial class AudioItemTemplate : UserControl
    {
        public static readonly DependencyProperty ActiveAudioItemsProperty = DependencyProperty.Register(
            nameof(ActiveAudioItems),
            typeof(ObservableDictionary<MediaCue, bool>),
            typeof(AudioItemTemplate),
            new FrameworkPropertyMetadata(OnActiveAudioItemsChanged));

        /// <summary>
        /// Written only by UpdateStatus through SetCurrentValue; defaults to false until a MediaCue
        /// DataContext is found in the dictionary.
        /// </summary>
        private static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(
            nameof(IsActive),
            typeof(bool),
            typeof(AudioItemTemplate),
            new PropertyMetadata(false));

        private static readonly DependencyProperty IsPlayingProperty = DependencyProperty.Register(
            nameof(IsPlaying),
            typeof(bool),
            typeof(AudioItemTemplate),
            new PropertyMetadata(false));

        public ObservableDictionary<MediaCue, bool> ActiveAudioItems
        {
            get => (ObservableDictionary<MediaCue, bool>)GetValue(ActiveAudioItemsProperty);
            set => SetValue(ActiveAudioItemsProperty, value);
        }

        private bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }

        private bool IsPlaying
        {
            get => (bool)GetValue(IsPlayingProperty);
            set => SetValue(IsPlayingProperty, value);
        }

        public AudioItemTemplate()
        {
            InitializeComponent();
            DataContextChanged += (_, _) => UpdateStatus();
        }

        private static void OnActiveAudioItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sourceControl = (AudioItemTemplate)d;
            sourceControl.ActiveAudioItemsChanged(
                e.OldValue as ObservableDictionary<MediaCue, bool>,
                e.NewValue as ObservableDictionary<MediaCue, bool>
            );
        }

        private void ActiveAudioItemsChanged(
            ObservableDictionary<MediaCue, bool>? oldCollection,
            ObservableDictionary<MediaCue, bool>? newCollection
        )
        {
            // Detaching from the replaced dictionary stops its later changes from updating this
            // control.
            if (oldCollection is not null)
            {
                oldCollection.CollectionChanged -= ActiveAudioItems_CollectionChanged;
                oldCollection.PropertyChanged -= ActiveAudioItems_PropertyChanged;
            }

            if (newCollection is not null)
            {
                newCollection.CollectionChanged += ActiveAudioItems_CollectionChanged;
                newCollection.PropertyChanged += ActiveAudioItems_PropertyChanged;
            }

            // Recomputes at once, since swapping dictionaries can change the result without any
            // collection event firing.
            UpdateStatus();
        }

        private void ActiveAudioItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateStatus();
        }

        private void ActiveAudioItems_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            UpdateStatus();
        }

        private void UpdateStatus()
        {
            // When the DataContext is not a MediaCue, both flags keep their previous values.
            if (DataContext is MediaCue media)
            {
                var isPlaying = false;
                // TryGetValue writes isPlaying only when the key exists, and a null dictionary
                // falls back to false, so the flags are {true, value} for a listed cue and {false,
                // false} otherwise. For example, {cueA: true} gives cueA active and playing, and
                // cueB neither.
                SetCurrentValue(IsActiveProperty, ActiveAudioItems?.TryGetValue(media, out isPlaying) ?? false);
                SetCurrentValue(IsPlayingProperty, isPlaying);
            }
        }
    }
}
