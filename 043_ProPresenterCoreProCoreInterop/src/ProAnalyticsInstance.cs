using Google.Protobuf;
using System;

namespace ProPresenterCore.ProCore.Interop
{
    /// <summary>
    /// Hands analytics messages to the engine serialized as protobuf bytes. ExceptionHandler is where
    /// the analytics side reports the exceptions it catches.
    /// </summary>
    public static class ProAnalyticsInstance
    {
        public static Action<Exception>? ExceptionHandler { get; set; }

        public static void SendEvent(IMessage message) => Send(message, ProAnalytics.AnalyticRecord);

        public static void SendThumbnailSweep(IMessage message) => Send(message, ProAnalytics.AnalyticThumbnailSweep);

        public static void ApplySharing(bool shareAnalytics) => ProAnalytics.AnalyticSetSharing(shareAnalytics ? 1 : 0);

        private static unsafe void Send(IMessage message, Action<IntPtr, int> record)
        {
            byte[] data = message.ToByteArray();
            fixed (byte* bytes = data)
            {
                record((IntPtr)bytes, data.Length);
            }
        }
    }
}
