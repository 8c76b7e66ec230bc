/*
 * Turns a native resource update record into a managed object. FromNative reads the type header
 * and casts the same pointer to the longer record layout for that type, whose constructor copies
 * the fields out, so the result keeps no pointer. Types with no data of their own get a plain base
 * object that carries only the type.
 */
using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// The header every resource update record of the engine starts with: its type.
/// </summary>
public class ProResourceUpdateInfo
{
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct __Internal
    {
        [FieldOffset(0)] internal ProResourceUpdateType type;
    }
}

/// <summary>
/// An update the engine reports with a resource state change; the update types with data of
/// their own get a subclass.
/// </summary>
public class ResourceUpdateInfo
{
    public ProResourceUpdateType UpdateType { get; }

    /// <summary>
    /// Called without an argument, this uses the zero value of the enum.
    /// </summary>
    protected ResourceUpdateInfo(ProResourceUpdateType updateType = default) => UpdateType = updateType;

    /// <summary>
    /// The casts hold only because each longer record begins with the same type field; the pointer
    /// must be non-null and point at a record that matches its type.
    /// </summary>
    internal static unsafe ResourceUpdateInfo FromNative(ProResourceUpdateInfo.__Internal* native) => native->type switch
    {
        ProResourceUpdateType.SlideBuildIndex => new SlideBuildIndexUpdateInfo((ProSlideBuildIndexUpdateInfo.__Internal*)native),
        ProResourceUpdateType.AutoAdvance => new AutoAdvancedUpdateInfo((ProAutoAdvanceUpdateInfo.__Internal*)native),
        ProResourceUpdateType.SlideOnStageDisplayOnly => new SlideOnStageOnlyUpdateInfo((ProSlideOnStageDisplayOnlyUpdateInfo.__Internal*)native),
        _ => new ResourceUpdateInfo(native->type),
    };
}

public class SlideBuildIndexUpdateInfo : ResourceUpdateInfo
{
    public int BuildIndex { get; }

    internal unsafe SlideBuildIndexUpdateInfo(ProSlideBuildIndexUpdateInfo.__Internal* native) : base(native->type) => BuildIndex = native->buildIndex;
}

public class AutoAdvancedUpdateInfo : ResourceUpdateInfo
{
    public float TimeRemaining { get; }

    public bool WillAutoAdvance { get; }

    public float Progress { get; }

    internal unsafe AutoAdvancedUpdateInfo(ProAutoAdvanceUpdateInfo.__Internal* native) : base(native->type)
    {
        TimeRemaining = native->timeRemaining;
        // Any nonzero native value counts as true.
        WillAutoAdvance = native->willAutoAdvance != 0;
        Progress = native->progress;
    }
}

public class SlideOnStageOnlyUpdateInfo : ResourceUpdateInfo
{
    public bool IsOnStageOnly { get; }

    internal unsafe SlideOnStageOnlyUpdateInfo(ProSlideOnStageDisplayOnlyUpdateInfo.__Internal* native) : base(native->type) => IsOnStageOnly = native->stageOnly != 0;
}
