namespace Pro.Common.Win32;

/// <summary>An unhandled-exception filter; the argument points at the EXCEPTION_POINTERS.</summary>
public delegate EXCEPTION_MODE LPTOP_LEVEL_EXCEPTION_FILTER(IntPtr exceptionInfo);
