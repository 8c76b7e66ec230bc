/*
 * Presents one slide cue as a timeline entry, found by its ID among the cues of the owning
 * presentation's arrangement groups. The cue is looked up the first time Slide is read, and a hit
 * is cached. On a hit, weak property-change handlers are attached and Name, IsEnabled, GroupName
 * and GroupColor are re-announced. Later cue changes are forwarded under the matching item
 * property name. Until the cue is found, the derived properties fall back to an empty string,
 * null, or the enabled flag given to the constructor.
 */
namespace ProPresenter.DO.Presentation
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Media;
    using Pro.Common.Components;
    using Pro.DO.Triggering;
    using ProPresenter.DO.Cues;

    public class SlideTimelineItem : LinkedNotifyPropertyChangedBase, ITimelineSlideItem
    {
        /// <summary>
        /// Fallback for IsEnabled, used only while no cue with this ID has been found.
        /// </summary>
        private readonly bool _isEnabled;
        private readonly PresentationBase _presentation;
        private SlideCue? _slideCue;

        public Guid ID { get; }

        public string Name => Slide?.SlideAction?.Label?.Text ?? string.Empty;

        public bool IsEnabled => Slide?.IsEnabled ?? _isEnabled;

        public TimelineItemType TimelineItemType => TimelineItemType.Slide;

        public SlideCue? Slide
        {
            get
            {
                // A failed lookup leaves the cache null, so every later read searches the groups
                // again until a cue with this ID exists; after a hit the search and the handler
                // registration never run again.
                if (_slideCue == null)
                {
                    if ((_slideCue = _presentation.ArrangementGroups.SelectMany(g => g.Cues).FirstOrDefault(c => c.ID == ID)) != null)
                    {
                        // PropertyChangedEventManager holds these handlers weakly, so the cue does
                        // not keep this item alive; each registration listens for one property
                        // name only.
                        PropertyChangedEventManager.AddHandler(_slideCue, OnSlideCueChanged, nameof(SlideCue.Name));
                        PropertyChangedEventManager.AddHandler(_slideCue, OnSlideCueChanged, nameof(SlideCue.IsEnabled));
                        PropertyChangedEventManager.AddHandler(_slideCue, OnSlideCueChanged, nameof(SlideCue.GroupName));
                        PropertyChangedEventManager.AddHandler(_slideCue, OnSlideCueChanged, nameof(SlideCue.GroupColor));
                        // The values derived from Slide switch from their fallbacks to the cue's
                        // values at this moment, so bindings must be told to re-read them.
                        OnPropertyChanged(nameof(Name));
                        OnPropertyChanged(nameof(IsEnabled));
                        OnPropertyChanged(nameof(GroupName));
                        OnPropertyChanged(nameof(GroupColor));
                    }
                }

                return _slideCue;
            }
        }

        public string GroupName => Slide?.GroupName ?? string.Empty;

        public Color? GroupColor => Slide?.GroupColor;

        public SlideTimelineItem(Guid id, bool isEnabled, PresentationBase presentation)
        {
            ID = id;
            _isEnabled = isEnabled;
            _presentation = presentation;
        }

        /// <summary>
        /// Maps each watched cue property to the item property derived from it; the registrations
        /// above admit only these four names.
        /// </summary>
        private void OnSlideCueChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(SlideCue.Name):
                    OnPropertyChanged(nameof(Name));
                    break;
                case nameof(SlideCue.IsEnabled):
                    OnPropertyChanged(nameof(IsEnabled));
                    break;
                case nameof(SlideCue.GroupName):
                    OnPropertyChanged(nameof(GroupName));
                    break;
                case nameof(SlideCue.GroupColor):
                    OnPropertyChanged(nameof(GroupColor));
                    break;
            }
        }
    }
}
