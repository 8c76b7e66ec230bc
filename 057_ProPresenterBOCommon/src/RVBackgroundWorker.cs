using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Custom BackgroundWorker to be able to pass in some data to the background worker
    /// and return some result values from the background worker back to the caller.
    /// </summary>
    public class RVBackgroundWorker : BackgroundWorker
    {
        /// <summary>
        /// Gets the list of  input data.
        /// </summary>
        public List<object> WorkerData
        {
            get;
            set;
        }

        /// <summary>
        /// Constructor for a custom BackgroundWorker.
        /// </summary>
        public RVBackgroundWorker()
        {
            // Starts as an empty list, so callers can add to it without a null check. The setter
            // can still replace it with null.
            this.WorkerData = new List<object>();
        }
    }
}
