/*
 * Presents one audience look in the looks dialog, reading and writing its name and transition
 * duration straight through to the backing AudienceLook. Its screen looks appear as ScreenLookVM
 * items in a paired collection built from the look's own ScreenLooks. The theme, mask and
 * screen-arrangement collections are held so that each screen-look view model and each clone get
 * the same context.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.Controller;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels.LooksDialog
{
    [Disposable]
    public partial class AudienceLookVM : ObservableObject, ICloneable<AudienceLookVM>, IDisposable
    {
        [PropertyLink(nameof(AudienceLook.Name), nameof(Name))]
        [PropertyLink(nameof(AudienceLook.TransitionDuration), nameof(TransitionDuration))]
        private readonly AudienceLook _audienceLook;
        private readonly IThemeCollection _themes;
        private readonly IMaskCollection _masks;
        private readonly AudienceScreenArrangementCollection _audienceScreens;
        /// <summary>
        /// Built in the constructor with one ScreenLookVM per screen look, plus a delegate that
        /// disposes a ScreenLookVM.
        /// </summary>
        private PairedCollection<ScreenLook, ScreenLookVM> _screenLooks;

        public string Name
        {
            get => _audienceLook.Name;
            set => _audienceLook.Name = value;
        }
        /// <summary>
        /// Both bounds are read from the AudienceLook type itself, so every view model reports the
        /// same range.
        /// </summary>
        public TimeSlice MaximumTransitionDuration => AudienceLook.MaximumTransitionDuration;
        public TimeSlice MinimumTransitionDuration => AudienceLook.MinimumTransitionDuration;
        public TimeSlice TransitionDuration
        {
            get => _audienceLook.TransitionDuration;
            set => _audienceLook.TransitionDuration = value;
        }
        public IReadOnlyCollection<ScreenLookVM> ScreenLooks => _screenLooks;

        /// <summary>
        /// Lets LiveAudienceLookVM.IsLive compare the underlying look rather than this wrapper.
        /// </summary>
        internal AudienceLook BackingAudienceLook => _audienceLook;

        public AudienceLookVM(IThemeCollection themes, IMaskCollection masks, AudienceScreenArrangementCollection audienceScreens, AudienceLook audienceLook)
        {
            _themes = themes;
            _masks = masks;
            _audienceScreens = audienceScreens;
            _audienceLook = audienceLook;
            _screenLooks = new(_audienceLook.ScreenLooks, s => new ScreenLookVM(themes, masks, _audienceScreens, s), t => t.Dispose());
            // Runs after _audienceLook is assigned, because the links declared on that field read
            // it.
            AddPropertyLinks();
        }

        public void Trigger(ITriggering triggering)
        {
            triggering.TriggerAudienceLook(_audienceLook);
        }

        /// <summary>
        /// Wraps the backing look's Clone() using the same theme, mask and screen collections.
        /// </summary>
        public AudienceLookVM Clone() => new(_themes, _masks, _audienceScreens, _audienceLook.Clone());
    }
}
