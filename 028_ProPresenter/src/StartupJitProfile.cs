/*
 * Turns on .NET multicore JIT profiling for startup, storing the profile in the JIT profile
 * folder, and later ends recording. Start must run first; it creates the folder if needed and
 * returns I/O or access errors rather than throwing them. Stop does nothing unless Start
 * succeeded.
 */
using System;
using System.Runtime;
using System.Threading;
using Pro.Common.Background;
using ProPresenter.DO;

namespace ProPresenter
{
    /// <summary>
    /// Records a multicore JIT profile of startup so later launches can compile those methods in the background.
    /// </summary>
    internal static class StartupJitProfile
    {
        private const string ProfileName = "Startup.jitprofile";

        /// <summary>
        /// 1 while a profile is being recorded, 0 otherwise; an int so Interlocked can swap it
        /// atomically.
        /// </summary>
        private static int _recording;

        public static Exception? Start()
        {
            try
            {
                ProfileOptimization.SetProfileRoot(System.IO.Directory.CreateDirectory(CommonPaths.JitProfiles).FullName);
                ProfileOptimization.StartProfile(ProfileName);
                _recording = 1;
                return null;
            }
            catch (Exception exception) when (exception is System.IO.IOException or UnauthorizedAccessException)
            {
                return exception;
            }
        }

        public static void Stop()
        {
            // The atomic swap lets only the first of several concurrent or repeated Stop calls end
            // the profile.
            if (Interlocked.Exchange(ref _recording, 0) == 1)
            {
                // Passing null to StartProfile ends recording; it runs on the thread pool so the
                // caller is not held up.
                Pro.Common.Background.TaskExtensions.ExecuteAsync(System.Threading.Tasks.Task.Run(() => ProfileOptimization.StartProfile(null)), null);
            }
        }
    }
}
