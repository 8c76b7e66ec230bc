/*
 * Records which control opened a main-view editor or view and turns that origin into protobuf
 * analytics. Each record's static Publish wraps a MainViewSource and passes it to EventPublisher.
 * Its Serialize override builds a message through ProtoEventExtensions and sets one UI field,
 * converting the source with the matching extension method. The extensions map MainViewSource onto
 * the source enum of one message type each, and any value a mapping does not list falls back to
 * that type's None member.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Records a request for the reflow editor; the conversion sends a LibraryContextMenu source as
/// ContextMenu and keeps Toolbar and ApplicationMenu.
/// </summary>
public record MainViewReflowEditorEvent(MainViewSource Source) : MainViewEventBase(Source)
{
    public static void Publish(MainViewSource source)
    {
        EventPublisher.Publish(new MainViewReflowEditorEvent(source));
    }

    public override IMessage Serialize()
    {
        // Build hands the lambda an object e, and only the UiMainviewReflow field is set on it
        // here; the returned message is what Serialize gives back.
        return ProtoEventExtensions.Build(e =>
        {
            e.UiMainviewReflow = new MainViewReflowEditor
            {
                Source = Source.ToProtoMainViewReflowEditorShownSource()
            };
        });
    }
}

/// <summary>
/// Records the main view being shown; only Toolbar and ApplicationMenu survive the conversion, and
/// every other source is sent as None.
/// </summary>
public record MainViewShownEvent(MainViewSource Source) : MainViewEventBase(Source)
{
    public static void Publish(MainViewSource source)
    {
        EventPublisher.Publish(new MainViewShownEvent(source));
    }

    public override IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.UiMainviewShow = new MainViewShow
            {
                Source = Source.ToProtoMainViewShownSource()
            };
        });
    }
}

/// <summary>
/// Records opening the stage editor; LowerRight is kept alongside Toolbar and ApplicationMenu, and
/// other sources become None.
/// </summary>
public record MainViewStageEditorEvent(MainViewSource Source) : MainViewEventBase(Source)
{
    public static void Publish(MainViewSource source)
    {
        EventPublisher.Publish(new MainViewStageEditorEvent(source));
    }

    public override IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.UiMainviewStageEditor = new MainViewStageEditor
            {
                Source = Source.ToProtoMainViewStageEditorSource()
            };
        });
    }
}

/// <summary>
/// Records opening the theme editor; ThemeContextMenu is sent as ContextMenu, while
/// ApplicationMenu, unlike in the shown-view event, becomes None.
/// </summary>
public record MainViewThemeEditorEvent(MainViewSource Source) : MainViewEventBase(Source)
{
    public static void Publish(MainViewSource source)
    {
        EventPublisher.Publish(new MainViewThemeEditorEvent(source));
    }

    public override IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.UiMainviewThemeEditor = new MainViewThemeEditor
            {
                Source = Source.ToProtoMainViewThemeEditorSource()
            };
        });
    }
}

/// <summary>
/// Each method is a switch expression whose discard arm catches every unlisted MainViewSource
/// value, so an unlisted source never throws but is reported as the target's None.
/// </summary>
public static class MainViewShowSourceExtensions
{
    public static MainViewShow.Types.Source ToProtoMainViewShownSource(this MainViewSource source)
    {
        return source switch
        {
            MainViewSource.Toolbar => MainViewShow.Types.Source.MainViewSourceToolBar,
            MainViewSource.ApplicationMenu => MainViewShow.Types.Source.MainViewSourceApplicationMenu,
            _ => MainViewShow.Types.Source.MainViewSourceNone,
        };
    }

    /// <summary>
    /// ContextMenu itself maps here, whereas the reflow and theme conversions send
    /// LibraryContextMenu and ThemeContextMenu to their own ContextMenu members.
    /// </summary>
    public static MainViewPresentationEditor.Types.Source ToProtoMainViewPresentationEditorSource(this MainViewSource source)
    {
        return source switch
        {
            MainViewSource.Toolbar => MainViewPresentationEditor.Types.Source.MainViewSourceToolBar,
            MainViewSource.ApplicationMenu => MainViewPresentationEditor.Types.Source.MainViewSourceApplicationMenu,
            MainViewSource.ContextMenu => MainViewPresentationEditor.Types.Source.MainViewSourceContextMenu,
            _ => MainViewPresentationEditor.Types.Source.MainViewSourceNone,
        };
    }

    public static MainViewReflowEditor.Types.Source ToProtoMainViewReflowEditorShownSource(this MainViewSource source)
    {
        return source switch
        {
            MainViewSource.Toolbar => MainViewReflowEditor.Types.Source.MainViewSourceToolBar,
            MainViewSource.ApplicationMenu => MainViewReflowEditor.Types.Source.MainViewSourceApplicationMenu,
            MainViewSource.LibraryContextMenu => MainViewReflowEditor.Types.Source.MainViewSourceContextMenu,
            _ => MainViewReflowEditor.Types.Source.MainViewSourceNone,
        };
    }

    /// <summary>
    /// Same two-source mapping as the shown-view conversion, but into the Bible message's enum; for
    /// example, ContextMenu becomes None.
    /// </summary>
    public static MainViewBible.Types.Source ToProtoMainViewBibleShownSource(this MainViewSource source)
    {
        return source switch
        {
            MainViewSource.Toolbar => MainViewBible.Types.Source.MainViewSourceToolBar,
            MainViewSource.ApplicationMenu => MainViewBible.Types.Source.MainViewSourceApplicationMenu,
            _ => MainViewBible.Types.Source.MainViewSourceNone,
        };
    }

    public static MainViewStageEditor.Types.StageSource ToProtoMainViewStageEditorSource(this MainViewSource source)
    {
        return source switch
        {
            MainViewSource.Toolbar => MainViewStageEditor.Types.StageSource.MainViewSourceToolBar,
            MainViewSource.ApplicationMenu => MainViewStageEditor.Types.StageSource.MainViewSourceApplicationMenu,
            MainViewSource.LowerRight => MainViewStageEditor.Types.StageSource.MainViewSourceLowerRight,
            _ => MainViewStageEditor.Types.StageSource.MainViewSourceNone,
        };
    }

    public static MainViewThemeEditor.Types.ThemeSource ToProtoMainViewThemeEditorSource(this MainViewSource source)
    {
        return source switch
        {
            MainViewSource.Toolbar => MainViewThemeEditor.Types.ThemeSource.MainViewSourceToolBar,
            MainViewSource.ThemeContextMenu => MainViewThemeEditor.Types.ThemeSource.MainViewSourceContextMenu,
            _ => MainViewThemeEditor.Types.ThemeSource.MainViewSourceNone,
        };
    }

    public static MainViewCopyrightEditor.Types.CopyrightSource ToProtoMainViewCopyRightEditorSource(this MainViewSource source)
    {
        return source switch
        {
            MainViewSource.Toolbar => MainViewCopyrightEditor.Types.CopyrightSource.MainViewSourceToolBar,
            MainViewSource.Preference => MainViewCopyrightEditor.Types.CopyrightSource.MainViewSourcePreference,
            _ => MainViewCopyrightEditor.Types.CopyrightSource.MainViewSourceNone,
        };
    }

    /// <summary>
    /// The props editor keeps Toolbar and LowerRight, the same pair of distinct cases the stage
    /// editor maps besides ApplicationMenu.
    /// </summary>
    public static MainViewPropsEditor.Types.PropsSource ToProtoMainViewPropsEditorSource(this MainViewSource source)
    {
        return source switch
        {
            MainViewSource.Toolbar => MainViewPropsEditor.Types.PropsSource.MainViewSourceToolBar,
            MainViewSource.LowerRight => MainViewPropsEditor.Types.PropsSource.MainViewSourceLowerRight,
            _ => MainViewPropsEditor.Types.PropsSource.MainViewSourceNone,
        };
    }

    /// <summary>
    /// LooksWindow is the only origin besides Toolbar kept for the mask editor; ApplicationMenu
    /// becomes None.
    /// </summary>
    public static MainViewMaskEditor.Types.MaskSource ToProtoMainViewMaskEditorSource(this MainViewSource source)
    {
        return source switch
        {
            MainViewSource.Toolbar => MainViewMaskEditor.Types.MaskSource.MainViewSourceToolBar,
            MainViewSource.LooksWindow => MainViewMaskEditor.Types.MaskSource.MainViewSourceLooksWindow,
            _ => MainViewMaskEditor.Types.MaskSource.MainViewSourceNone,
        };
    }
}
