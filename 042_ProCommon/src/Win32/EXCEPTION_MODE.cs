namespace Pro.Common.Win32;

/// <summary>Return values of an unhandled-exception filter.</summary>
public enum EXCEPTION_MODE
{
    EXCEPTION_EXECUTE_HANDLER = 1,
}
