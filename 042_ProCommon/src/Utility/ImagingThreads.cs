using System;
using System.Threading;
using System.Threading.Tasks;

namespace Pro.Common.Utility {
    // Runs imaging work (WPF bitmaps, renders) off the UI thread on its own STA thread, as WPF
    // imaging requires. Results that cross threads must be frozen by the work.
    public static class ImagingThreads {
        public static Task<T> RunAsync<T>(Func<T> work) {
            var completion = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            var thread = new Thread(() => {
                try {
                    completion.SetResult(work());
                }
                catch (Exception ex) {
                    completion.SetException(ex);
                }
            }) { IsBackground = true, Name = nameof(ImagingThreads) };
            if (OperatingSystem.IsWindows())
                thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return completion.Task;
        }
    }
}
