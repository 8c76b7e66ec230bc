namespace ProPresenter.BO.RenderingEngine
{
    using Microsoft.DirectX.Direct3D;
        using ProPresenter.BO.RenderingEngine.Transition;
    using System.Threading;


    /// <summary>
    /// Base for timed slide transitions. Start calls UpdateParametersValue every 15 ms on a
    /// thread-pool timer, and the result is kept in _isInProgress, which SetParameter returns.
    /// </summary>
    public abstract class TransitionEffect : MediaEffect
    {
        /// <summary>
        /// Asynchronous timer, which calls UpdateParametersValue on each tick
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// The effect property, which define the animation progress value
        /// </summary>
        [Parameter]
        public RVEffectPropertyType Progress { get; set; }

        /// <summary>
        /// Gets or sets the input texture.
        /// </summary>
        /// <value>The input texture.</value>
        public Texture InputTexture { get; protected set; }

        /// <summary>
        /// Gets or sets the new texture.
        /// </summary>
        /// <value>The new texture.</value>
        public Texture NewTexture { get; protected set; }

        /// <summary>
        /// Gets or sets the plain texture.
        /// </summary>
        /// <value>The plain texture.</value>
        public Texture PlainTexture { get; set; }

        public RVTransitionMode Mode { get; set; }

        /// <summary>
        /// Whether the effect is still running
        /// </summary>
        protected volatile bool _isInProgress = true;

        /// <summary>
        /// Progress runs over 0 to 1 unless a subclass changes it. Mode stays None until set, and
        /// an effect that switches on Mode updates nothing in None and ends on its first tick.
        /// </summary>
        public TransitionEffect()
        {
            this.Progress = new RVEffectPropertyType
            {
                MinValue = 0,
                MaxValue = 1
            };

            Mode = RVTransitionMode.None;
        }

        /// <summary>
        /// Sets the parameter.
        /// </summary>
        /// <param name="sampleTexture">The sample texture.</param>
        /// <param name="newTexture">The new texture.</param>
        /// <returns></returns>
        public abstract bool SetParameter(Texture sampleTexture, Texture newTexture);

        /// <summary>
        /// This method should be called by 15ms timer and return true, if the effect is not end, false otherwise.
        /// </summary>
        /// <returns></returns>
        protected abstract bool UpdateParametersValue();

        /// <summary>
        /// Handles the Elapsed event of the _timer control.
        /// </summary>
        /// <param name="obj"></param>
        private void _timer_Elapsed(object obj)
        {
            // Runs on a thread-pool thread. The field is volatile so a reader on another thread
            // sees the latest result. Ticks are not held back while an earlier update is still
            // running.
            _isInProgress = UpdateParametersValue();
        }

        /// <summary>
        /// Starts this instance.
        /// </summary>
        public void Start()
        {
            // The field is assigned before the timer can fire. Change then starts it at once, with
            // about 66 ticks a second.
            _timer = new Timer(new TimerCallback(_timer_Elapsed), null, Timeout.Infinite, 15);
            _timer.Change(0, 15);
        }

        /// <summary>
        /// Stops this instance.
        /// </summary>
        public void Stop()
        {
            // Callbacks that were already queued may still run once after Dispose.
            PlainTexture = null;

            if (_timer != null)
            {
                _timer.Dispose();
            }
        }
    }
}
