namespace Pro.Common.Win32;

/// <summary>Non-client hit-test results (WM_NCHITTEST).</summary>
public enum HT
{
    CAPTION = 2,
}
