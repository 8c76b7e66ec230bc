/*
 * Wraps one AudienceLook model for the looks dialog, letting its name and transition duration be
 * edited and giving each of its screen looks a ScreenLookVM. Trigger hands the model itself to an
 * ITriggering, and Clone builds a new view model over a cloned model that shares the same theme,
 * mask and screen arrangement collections.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Time;
using ProPresenter.Controller;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Themes;
using Pro.Common.Components;
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.UI.ViewModels.LooksDialog;

[Disposable]
public partial class AudienceLookVM : ObservableObject, ICloneable<AudienceLookVM>
{
    [PropertyLink(nameof(AudienceLook.Name))]
    [PropertyLink(nameof(AudienceLook.TransitionDuration))]
    private readonly AudienceLook _audienceLook;
    private readonly IThemeCollection _themes;
    private readonly IMaskCollection _masks;
    private readonly AudienceScreenArrangementCollection _audienceScreens;
    private PairedCollection<ScreenLook, ScreenLookVM> _screenLooks;

    public string Name { get => _audienceLook.Name; set => _audienceLook.Name = value; }
    /// <summary>
    /// The range comes from the AudienceLook type rather than from _audienceLook, so every instance
    /// reports the same bounds.
    /// </summary>
    public TimeSlice MaximumTransitionDuration => AudienceLook.MaximumTransitionDuration;
    public TimeSlice MinimumTransitionDuration => AudienceLook.MinimumTransitionDuration;
    public TimeSlice TransitionDuration {get => _audienceLook.TransitionDuration; set => _audienceLook.TransitionDuration = value; }
    public IReadOnlyCollection<ScreenLookVM> ScreenLooks => _screenLooks;
    /// <summary>
    /// Exposed so LiveAudienceLookVM.IsLive can compare the model behind a view model with the live
    /// one.
    /// </summary>
    internal AudienceLook BackingAudienceLook => _audienceLook;

    public AudienceLookVM(IThemeCollection themes, IMaskCollection masks, AudienceScreenArrangementCollection audienceScreens, AudienceLook audienceLook)
    {
        _themes = themes;
        _masks = masks;
        _audienceScreens = audienceScreens;
        _audienceLook = audienceLook;

        // Each ScreenLook in the model gets a ScreenLookVM built with the same themes, masks and
        // screens. The second lambda is the cleanup handed to the collection, and it disposes a
        // ScreenLookVM.
        _screenLooks = new PairedCollection<ScreenLook, ScreenLookVM>(_audienceLook.ScreenLooks,
                                                                      screenLook => new ScreenLookVM(themes, masks, _audienceScreens, screenLook),
                                                                      screenLookVm => screenLookVm.Dispose());
        // Called last, after _audienceLook and the screen-look collection are both assigned.
        AddPropertyLinks();
    }

    public void Trigger(ITriggering triggering) => triggering.TriggerAudienceLook(_audienceLook);
    public AudienceLookVM Clone() => new(_themes, _masks, _audienceScreens, _audienceLook.Clone());
}
