/*
 * Message kinds that running instances of the app broadcast to each other.
 */
namespace Pro.Interprocess;

public enum CommonAppMessages
{
    FocusMainWindow,
    InstallStarted,
    InstallFinished
}
