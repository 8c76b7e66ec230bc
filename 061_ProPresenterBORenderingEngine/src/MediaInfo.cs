/*
 * Holds the timing, playback state and DVD navigation values of one media item, and derives
 * remaining time, a clamped completion percentage and an absolute position from them.
 */
using System;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;

namespace ProPresenter.BO.RenderingEngine
{
    public class MediaInfo
    {
        public TimeSpan CurrentPosition { set; get; }
        public TimeSpan Duration { set; get; }
        public TimeSpan StartTime { set; get; }
        public TimeSpan EndTime { set; get; }
        public VideoState CurrentState { set; get; }
       
        public long DVDID { get; set; }
        public int CurrentChapter{ get; set; }
        public int CurrentTitle{ get; set; }
        public int CurrentScene { set; get; }


        public TimeSpan RemainingDuration
        {
            get { return Duration.Subtract(CurrentPosition); }
        }

        public double PercentComplete
        {
            // Position as a share of Duration, clamped to 0–100; for example 30 s of 120 s gives
            // 25, and a positive position with zero Duration divides to infinity and is clamped to
            // 100.
            get { return Math.Min(100.0f, Math.Max(0.0f, (CurrentPosition.TotalMilliseconds / Duration.TotalMilliseconds)*100.0f));}
        }

        public TimeSpan ActualPosition
        {
            // Offsets the position by StartTime, for example a start of 10 s plus a position of 5
            // s gives 15 s.
            get { return StartTime.Add(CurrentPosition); }
        }

        public object CurrentMedia { get; set; }

        /// <summary>
        /// True only when both position and duration are zero; state, chapter and the other fields
        /// are not checked.
        /// </summary>
        public bool IsEmpty()
        {
            if(CurrentPosition.Equals(TimeSpan.Zero))
                return Duration.Equals(TimeSpan.Zero);
            return false;
        }

        /// <summary>
        /// Resets timing, state, chapter and title but leaves DVDID, CurrentScene and CurrentMedia
        /// unchanged; afterwards IsEmpty returns true.
        /// </summary>
        public void Clear()
        {
            StartTime = TimeSpan.Zero;
            EndTime = TimeSpan.Zero;        
            CurrentPosition =TimeSpan.Zero;
            CurrentState = VideoState.UnInitialize;
            CurrentChapter = 0;
            CurrentTitle = 0;
            Duration = TimeSpan.Zero;
        }
    }
}
