namespace ProPresenter.DO.Import;

/// <summary>
/// Whether a request asks about a presentation of the same name: never, only while the setting to
/// keep both is off, or always.
/// </summary>
public enum SameNamePresentationAsk
{
    Never,

    WhenSettingOff,

    Always
}
