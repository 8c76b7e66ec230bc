/*
 * Holds the per-screen settings of a look: six idle-layer switches, the target screen id, a mask
 * id, and a template reference made of a slide id and a theme document path. Each generated
 * property change funnels into the parameterless DataModified event, and UpdateTemplate sets both
 * template members and then raises that event once. Serialize and Deserialize convert to and from
 * the protobuf ProScreenLook, and they fold a legacy combined props flag into the separate props
 * and messages switches. CreateBinder instead keeps a live ScreenLook and an IProScreenLook entity
 * in step property by property, and it translates template paths between the Theme root and the
 * ProAudienceLookRemote root.
 */
#nullable enable
using System;
using System.IO;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;
using Newtonsoft.Json;
using Pro.Common.ObjectBinding;
using Pro.Common.Dispatcher;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProScreenLook = Pro.SerializationInterop.RVProtoData.ProAudienceLook.Types.ProScreenLook;
using IProScreenLook = Pro.Entity.IProAudienceLook.Types.IProScreenLook;
using Pro.Common.Components;
using Pro.DO.Storage;
using Pro.DO.Utility;
using ProPresenter.DO.Themes; // TemplateSlide

namespace ProPresenter.DO.Looks;

/// <summary>
/// A ScreenLook defines the appearance and contents of an output screen, including a background, layers containing custom graphics, props, messages, etc.
/// </summary>
public sealed partial class ScreenLook : ObservableObject, ICloneable<ScreenLook>
{
    /// <summary>Can be set to override a layers default when the screen is idle. Will only override if the layer is NOT already enabled</summary>
    [ObservableProperty]
    private bool _propsEnabled = true;

    /// <summary>Only applies to "idle" screens, where no other content is being shown</summary>
    [ObservableProperty]
    private bool _messagesEnabled = true;

    /// <summary>Only applies to "idle" screens, where no other content is being shown</summary>
    [ObservableProperty]
    private bool _announcementEnabled = true;

    /// <summary>Only applies to "idle" screens, where no other content is being shown</summary>
    [ObservableProperty]
    private bool _foregroundEnabled = true;

    /// <summary>Only applies to "idle" screens, where no other content is being shown</summary>
    [ObservableProperty]
    private bool _backgroundEnabled = true;

    /// <summary>Only applies to "idle" screens, where no other content is being shown</summary>
    [ObservableProperty]
    private bool _liveVideoEnabled = true;

    /// <summary>
    /// Null means no screen is assigned. Serialize writes a null uuid for it, while CreateBinder
    /// pushes Guid.Empty to the entity instead.
    /// </summary>
    [ObservableProperty]
    private Guid? _screenId;

    /// <summary>
    /// The constructor assigns the backing field directly, so constructing the object does not run
    /// OnScreenIdChanged or raise DataModified.
    /// </summary>
    public ScreenLook(Guid? screenId)
    {
        _screenId = screenId;
    }

    #region Custom Layers
    /// <summary>We only save the template ID so it can be updated from the catalog.</summary>
    public Guid? TemplateId
    {
        get => _templateId;
        private set => SetProperty(ref _templateId, value);
    }
    /// <summary>
    /// Unlike the generated properties, this setter and the TemplateId setter only raise
    /// PropertyChanged and never DataModified, so callers that need DataModified go through
    /// UpdateTemplate.
    /// </summary>
    public RelativePath? TemplatePath
    {
         get => _templatePath;
         set => SetProperty(ref _templatePath, value);
    }
    /// <summary>If set to the next non-anonymous ID, uses the background from that ID as the template. Only used for audience looks.</summary>
    [ObservableProperty]
    private Guid? _maskId;
    /// <summary>
    /// Deserialize and Clone assign these backing fields directly in their initializers, which
    /// bypasses SetProperty and its change notification.
    /// </summary>
    private Guid? _templateId;
    private RelativePath? _templatePath;
    #endregion Custom Layers
    
    #region Events
    /// <summary>
    /// Raised with no arguments, so subscribers learn only that some persisted setting changed, not
    /// which one.
    /// </summary>
    public event Action? DataModified;

    /// <summary>Analogous to overriding OnPropertyChanged but for a bunch of properties</summary>
    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    /// <summary>
    /// The generated setters call these hooks only when the new value differs from the old one, so
    /// setting a flag to its current value raises nothing.
    /// </summary>
    partial void OnPropsEnabledChanged(bool value) => OnDataModified();

    partial void OnMessagesEnabledChanged(bool value) => OnDataModified();

    partial void OnAnnouncementEnabledChanged(bool value) => OnDataModified();

    partial void OnForegroundEnabledChanged(bool value) => OnDataModified();

    partial void OnBackgroundEnabledChanged(bool value) => OnDataModified();

    partial void OnLiveVideoEnabledChanged(bool value) => OnDataModified();

    partial void OnMaskIdChanged(Guid? value) => OnDataModified();

    partial void OnScreenIdChanged(Guid? value) => OnDataModified();

    public void UpdateTemplate(TemplateSlide? theme)
    {
        // A null theme, or a slide with no parent theme, stores an empty path rather than null.
        // Otherwise the path is Themes/<theme path>/Theme under CommonPaths.
        TemplatePath = theme?.ParentTheme is null 
            ? RelativePath.Empty()
            : new RelativePath(Path.Combine(CommonPaths.Themes, theme.ParentTheme.Path, "Theme"));
        // This becomes null when theme is null, which clears the slide reference together with the
        // path.
        TemplateId = theme?.ID;
        OnDataModified();
    }
    #endregion Events

    #region Wire Format
    public ProScreenLook Serialize()
    {
        // The legacy PropsEnabled field is true only when both the props and the messages layers
        // are on. For example, props on and messages off writes legacy false with
        // PropsLayerEnabled true.
        var proScreenLook = new ProScreenLook
        {
            PropsEnabled = PropsEnabled && MessagesEnabled, // DEPRECATED
            ProScreenUuid = ScreenId?.ToUUID(),
            PropsLayerEnabled = PropsEnabled,
            MessagesLayerEnabled = MessagesEnabled,
            AnnouncementsEnabled = AnnouncementEnabled,
            PresentationForegroundEnabled = ForegroundEnabled,
            PresentationBackgroundEnabled = BackgroundEnabled,
            LiveVideoEnabled = LiveVideoEnabled,

            TemplateSlideUuid = TemplateId?.ToUUID(),
            TemplateDocumentFilePath = _templatePath is not null ? _templatePath.Serialize() : RelativePath.Empty().Serialize(),

            MaskUuid = MaskId?.ToUUID()
        };
        return proScreenLook;
    }

    public static ScreenLook Deserialize(ProScreenLook proto)
    {
        // Either switch is on if the legacy flag or its own layer flag is set. Tracing the earlier
        // example back: props becomes false||true, which is true, and messages becomes
        // false||false, which is false, so the values round-trip. The object has no DataModified
        // subscribers yet, so the setters in this initializer notify nobody.
        var screenLook = new ScreenLook(proto.ProScreenUuid?.ToGuid())
        {
            PropsEnabled = proto.PropsEnabled || proto.PropsLayerEnabled,
            MessagesEnabled = proto.PropsEnabled || proto.MessagesLayerEnabled,
            AnnouncementEnabled = proto.AnnouncementsEnabled,
            ForegroundEnabled = proto.PresentationForegroundEnabled,
            BackgroundEnabled = proto.PresentationBackgroundEnabled,
            LiveVideoEnabled = proto.LiveVideoEnabled,

            TemplateId = proto.TemplateSlideUuid?.ToGuid(),
            _templatePath = proto.TemplateDocumentFilePath is not null ? new RelativePath(proto.TemplateDocumentFilePath) : null,

            MaskId = proto.MaskUuid?.ToGuid()
        };
        return screenLook;
    }

    /// <summary>
    /// Maps a theme template URL (legacy Platform=LocalRelativeFile) to a relative file path URL with Root=ProAudienceLookRemote.
    /// </summary>
    /// <param name="templatePath">Input URL</param>
    /// <returns>Output URL</returns>
    private static Url? ToThemeLocator(RelativePath? templatePath)
    {
        // The null-conditional chain yields null for a null path or for a path with no local part,
        // and the pattern below rejects that null too.
        var localRelativePath = templatePath?.Serialize().Local;
        if (localRelativePath is not { Root: URL.Types.LocalRelativePath.Types.Root.Theme })
            return null;
        // The result keeps the path text and swaps only the root from Theme to
        // ProAudienceLookRemote. A path under any other root maps to null.
        return new Url(
            Url.Types.Platform.RelativeFile, 
            null, 
            new Url.Types.RelativeFilePath.Local(new Url.Types.LocalRelativePath(Url.Types.LocalRelativePath.Types.Root.ProAudienceLookRemote, localRelativePath.Path)));
    }

    /// <summary>
    /// Maps the relative file path to a theme template URL with Platform=LocalRelativeFile.
    /// </summary>
    /// <param name="locator">Input URL</param>
    /// <returns>Output URL</returns>
    private static RelativePath? FromThemeLocator(Url? locator)
    {
        // The local part is captured before the root check so that the same path text can be
        // copied into the result.
        Url.Types.LocalRelativePath? relativeFilePath = default;
        if (locator?.RelativeFilePath is Url.Types.RelativeFilePath.Local localPath)
            relativeFilePath = localPath._Local;
        // Both the Theme root and the ProAudienceLookRemote root are accepted, so an entity value
        // already written by ToThemeLocator maps back. Any other root, a non-local path or a null
        // locator gives null.
        if (locator?.RelativeFilePath is not Url.Types.RelativeFilePath.Local
            { _Local.Root: Url.Types.LocalRelativePath.Types.Root.Theme or Url.Types.LocalRelativePath.Types.Root.ProAudienceLookRemote })
            return null;
        // The output is always rooted at Theme, which mirrors the swap done in ToThemeLocator.
        return new RelativePath(new URL {Local = new URL.Types.LocalRelativePath
            {
                Root = URL.Types.LocalRelativePath.Types.Root.Theme, 
                Path = relativeFilePath?.Path
            }});
    }

    #endregion Wire Format

    /// <summary>A shallow clone</summary>
    public ScreenLook Clone()
    {
        // The RelativePath reference is shared with the source rather than copied.
        return new ScreenLook(ScreenId)
        {
            PropsEnabled = PropsEnabled,
            MessagesEnabled = MessagesEnabled,
            AnnouncementEnabled = AnnouncementEnabled,
            ForegroundEnabled = ForegroundEnabled,
            BackgroundEnabled = BackgroundEnabled,
            LiveVideoEnabled = LiveVideoEnabled,
            
            TemplateId = TemplateId,
            _templatePath = _templatePath,
            MaskId = MaskId
        };
    }

    /// <summary>
    /// The other argument must be non-null, because its members are read without a check. The
    /// nullable Guids compare by value, and two nulls count as equal.
    /// </summary>
    public bool HasSameContentAs(ScreenLook other)
    {
        return ScreenId == other.ScreenId
               && PropsEnabled == other.PropsEnabled
               && MessagesEnabled == other.MessagesEnabled
               && AnnouncementEnabled == other.AnnouncementEnabled
               && ForegroundEnabled == other.ForegroundEnabled
               && BackgroundEnabled == other.BackgroundEnabled
               && LiveVideoEnabled == other.LiveVideoEnabled
               && MaskId == other.MaskId
               && TemplateId == other.TemplateId;
    }

    public static ObjectBinder<ScreenLook, IProScreenLook> CreateBinder(IUiScheduler scheduler, ScreenLook left, IProScreenLook right)
    {
        // Each Bind pairs a change trigger on each side with a copy delegate for each direction. A
        // change on one side is written to the other side through the matching delegate.
        var binder = new ObjectBinder<ScreenLook, IProScreenLook>(left, right);
            
        // A null ScreenId is pushed to the entity as Guid.Empty, and the entity's value is copied
        // back unchanged.
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(ScreenId)),
            r => r.ProScreenUuid.WhenValueChanges,
            (l, r) => r.ProScreenUuid.Set(l.ScreenId ?? Guid.Empty),
            (r, l) => l.ScreenId = r.ProScreenUuid.Value);

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(PropsEnabled)),
            r => r.PropsLayerEnabled.WhenValueChanges,
            (l, r) => r.PropsLayerEnabled.Set(l.PropsEnabled),
            (r, l) => l.PropsEnabled = r.PropsLayerEnabled.Value);
            
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(MessagesEnabled)),
            r => r.MessagesLayerEnabled.WhenValueChanges,
            (l, r) => r.MessagesLayerEnabled.Set(l.MessagesEnabled),
            (r, l) => l.MessagesEnabled = r.MessagesLayerEnabled.Value);
            
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(AnnouncementEnabled)),
            r => r.AnnouncementsEnabled.WhenValueChanges,
            (l, r) => r.AnnouncementsEnabled.Set(l.AnnouncementEnabled),
            (r, l) => l.AnnouncementEnabled = r.AnnouncementsEnabled.Value);
            
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(ForegroundEnabled)),
            r => r.PresentationForegroundEnabled.WhenValueChanges,
            (l, r) => r.PresentationForegroundEnabled.Set(l.ForegroundEnabled),
            (r, l) => l.ForegroundEnabled = r.PresentationForegroundEnabled.Value);
            
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(BackgroundEnabled)),
            r => r.PresentationBackgroundEnabled.WhenValueChanges,
            (l, r) => r.PresentationBackgroundEnabled.Set(l.BackgroundEnabled),
            (r, l) => l.BackgroundEnabled = r.PresentationBackgroundEnabled.Value);
            
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(LiveVideoEnabled)),
            r => r.LiveVideoEnabled.WhenValueChanges,
            (l, r) => r.LiveVideoEnabled.Set(l.LiveVideoEnabled),
            (r, l) => l.LiveVideoEnabled = r.LiveVideoEnabled.Value);
        
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(TemplateId)),
            r => r.TemplateSlideUuid.WhenValueChanges,
            (l, r) => r.TemplateSlideUuid.Set(l.TemplateId),
            (r, l) => l.TemplateId = r.TemplateSlideUuid.Value);

        // Paths pass through the theme-locator mappings in both directions, so a TemplatePath
        // outside the Theme root reaches the entity as null.
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(TemplatePath)),
            r => r.TemplateDocumentFilePath.WhenValueChanges,
            (l, r) => r.TemplateDocumentFilePath.Set(ToThemeLocator(l.TemplatePath)),
            (r, l) => l.TemplatePath = FromThemeLocator(r.TemplateDocumentFilePath.Value));
        
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(MaskId)),
            r => r.MaskUuid.WhenValueChanges,
            (l, r) => r.MaskUuid.Set(l.MaskId),
            (r, l) => l.MaskId = r.MaskUuid.Value);
        // The returned binder holds both objects, and the caller decides how long the binding
        // lasts.
        return binder;
    }
}
