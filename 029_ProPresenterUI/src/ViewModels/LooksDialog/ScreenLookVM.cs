/*
 * Exposes a ScreenLook as a bindable object. The flag properties read and write the look's fields
 * directly. Mask, Template and ScreenName turn stored ids into objects by searching the injected
 * mask, theme and screen collections. The constructor stores every dependency before it calls
 * AddPropertyLinks. Setting Mask writes back only the slide id, and setting Template hands the
 * change to the look's UpdateTemplate.
 */
using System;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels.LooksDialog
{
    [Disposable(new string[] { })]
    public partial class ScreenLookVM : ObservableObject, IDisposable
    {
        private readonly IThemeCollection _themes;
        private readonly IMaskCollection _masks;
        private readonly AudienceScreenArrangementCollection _audienceScreens;

        // Each attribute pairs a ScreenLook member name with the view-model property named second,
        // for example MaskId with Mask and ScreenId with ScreenName.
        [PropertyLink("MaskId", "Mask")]
        [PropertyLink("MessagesEnabled", "MessagesEnabled")]
        [PropertyLink("PropsEnabled", "PropsEnabled")]
        [PropertyLink("AnnouncementEnabled", "AnnouncementEnabled")]
        [PropertyLink("TemplateId", "Template")]
        [PropertyLink("ForegroundEnabled", "ForegroundEnabled")]
        [PropertyLink("BackgroundEnabled", "BackgroundEnabled")]
        [PropertyLink("LiveVideoEnabled", "LiveVideoEnabled")]
        [PropertyLink("ScreenId", "ScreenName")]
        private readonly ScreenLook _look;

        public ScreenLookVM(IThemeCollection themes, IMaskCollection masks, AudienceScreenArrangementCollection audienceScreens, ScreenLook look)
        {
            _themes = themes;
            _masks = masks;
            _audienceScreens = audienceScreens;
            _look = look;
            AddPropertyLinks();
        }

        // Finds the arrangement whose ID matches the look's ScreenId and gives null when none
        // matches.
        public string ScreenName => _audienceScreens.FirstOrDefault<ScreenArrangementBase>(x => x.ID == _look.ScreenId)?.Name;

        public SlideCue Mask
        {
            get
            {
                if (_look.MaskId.HasValue)
                {
                    // Returns the first mask cue whose slide has the stored id. A cue without a
                    // slide action fails the comparison through the null-conditional, and no match
                    // gives null.
                    return _masks.FirstOrDefault<SlideCue>(m => m.SlideAction?.Slide.ID == _look.MaskId.Value);
                }
                return null;
            }
            set
            {
                // Assigning null, or a cue with no slide action, clears MaskId.
                _look.MaskId = value?.SlideAction?.Slide.ID;
            }
        }

        public bool MessagesEnabled
        {
            get => _look.MessagesEnabled;
            set => _look.MessagesEnabled = value;
        }

        public bool PropsEnabled
        {
            get => _look.PropsEnabled;
            set => _look.PropsEnabled = value;
        }

        public bool AnnouncementEnabled
        {
            get => _look.AnnouncementEnabled;
            set => _look.AnnouncementEnabled = value;
        }

        public TemplateSlide Template
        {
            get
            {
                // A look without a TemplateId gives null without querying the themes.
                if (_look.TemplateId.HasValue)
                {
                    return _themes.FindTemplate(_look.TemplateId.Value, "", false);
                }
                return null;
            }
            set
            {
                // Unlike Mask, this setter does not write TemplateId itself but goes through the
                // look's UpdateTemplate.
                _look.UpdateTemplate(value);
            }
        }

        public bool ForegroundEnabled
        {
            get => _look.ForegroundEnabled;
            set => _look.ForegroundEnabled = value;
        }

        public bool BackgroundEnabled
        {
            get => _look.BackgroundEnabled;
            set => _look.BackgroundEnabled = value;
        }

        public bool LiveVideoEnabled
        {
            get => _look.LiveVideoEnabled;
            set => _look.LiveVideoEnabled = value;
        }
    }
}
