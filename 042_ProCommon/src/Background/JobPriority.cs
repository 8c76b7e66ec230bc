namespace Pro.Common.Background;

/// <summary>Order in which queued jobs are taken: earlier members first.</summary>
public enum JobPriority
{
    UserInitiated,
    OnScreen,
    Foreground,
    High,
    AfterInteraction,
    Medium,
    Normal,
    Low,
    Background,
    AfterEverything,
    Idle,
}
