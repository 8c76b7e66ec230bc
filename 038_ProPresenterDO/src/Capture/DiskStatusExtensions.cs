/*
 * Maps the interop disk status to DiskStatus one to one for OK, Low and Critical, and throws
 * NotSupportedException for any other value.
 */
using System;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Capture
{
    public static class DiskStatusExtensions
    {
        public static DiskStatus ToStatus(this ProScreenCaptureDiskStatus status) => status switch
        {
            ProScreenCaptureDiskStatus.OK => DiskStatus.OK,
            ProScreenCaptureDiskStatus.Low => DiskStatus.Low,
            ProScreenCaptureDiskStatus.Critical => DiskStatus.Critical,
            _ => throw new NotSupportedException()
        };
    }
}
