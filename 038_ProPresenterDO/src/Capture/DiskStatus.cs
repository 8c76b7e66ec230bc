/*
 * Defines the app's three disk space levels and maps the native capture disk status onto them.
 */
using System;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Capture;

public enum DiskStatus
{
    OK,
    Low,
    Critical
}

public static class DiskStatusExtensions
{
    /// <summary>
    /// Any native value outside the three known ones throws NotSupportedException.
    /// </summary>
    public static DiskStatus ToStatus(this ProScreenCaptureDiskStatus status) =>
        status switch
        {
            ProScreenCaptureDiskStatus.ProScreenCaptureDiskOk => DiskStatus.OK,
            ProScreenCaptureDiskStatus.ProScreenCaptureDiskLow => DiskStatus.Low,
            ProScreenCaptureDiskStatus.ProScreenCaptureDiskCritical => DiskStatus.Critical,
            _ => throw new NotSupportedException()
        };
}
