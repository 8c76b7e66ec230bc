/*
 * Tracks one task's start, percentage and completion for data binding, and passes each change to
 * callbacks the caller supplies. The Report_ methods can be called from any thread. Each one posts
 * its update to the dispatcher captured at construction or set through MainThread, so the property
 * changes and callbacks run on that thread in the order they were posted. State only moves
 * forward: started and complete each flip once, and the percentage is clamped to 0–100.
 * MaxProgressSize is frozen once the task starts, so set it before the first report.
 */
namespace ProPresenter.DO.CloudSync
{
    using Pro.Common.Components;
    using System;
    using System.Windows.Threading;

    public class CloudSyncAsyncProgressReporter : NotifyPropertyChangedBase
    {
        private bool _isStarted = false;
        private bool _isFinished = false;
        private int _percentComplete = 0;

        /// <summary>
        /// Divisor used by Report_TaskProgress; it starts at 1 and the setter never stores a value
        /// below 1, so the divisor is always positive.
        /// </summary>
        private long _maxProgress = 1L;

        private string _identifier = String.Empty;
        private Dispatcher _mainThread;

        public bool TaskStarted
        {
            get { return _isStarted; }
            private set
            {
                // Only the change from false to true has any effect, so a started task cannot be
                // reset and the start callback runs at most once.
                if (value && !_isStarted)
                {
                    _isStarted = true;
                    OnPropertyChanged(nameof(TaskStarted));
                    _taskStartedCallback?.Invoke();
                }
            }
        }

        public bool TaskComplete
        {
            get { return _isFinished; }
            private set
            {
                if (value && !_isFinished)
                {
                    // Completing implies starting, so if no start was reported, the start
                    // notification and its callback fire before the completion ones.
                    TaskStarted = true;
                    _isFinished = true;
                    // PercentageComplete is raised because its getter now returns 100, whatever
                    // value is stored.
                    OnPropertyChanged(nameof(PercentageComplete));
                    OnPropertyChanged(nameof(TaskComplete));
                    _taskFinishedCallback?.Invoke();
                }
            }
        }

        public int PercentageComplete
        {
            get
            {
                if (TaskComplete)
                {
                    return 100;
                }
                else if (TaskStarted)
                {
                    return _percentComplete;
                }
                return 0;
            }
            private set
            {
                // This check runs before clamping. Any differing value marks the task started,
                // even when clamping then makes it equal to the stored value. The second check
                // below then stops a duplicate notification: for example, 150 when 100 is stored.
                if (value != _percentComplete)
                {
                    TaskStarted = true;

                    if (value > 100)
                    {
                        value = 100;
                    }
                    else if (value < 0)
                    {
                        value = 0;
                    }

                    if (_percentComplete != value)
                    {
                        _percentComplete = value;
                        OnPropertyChanged(nameof(PercentageComplete));
                        _taskProgressCallback?.Invoke(value);
                    }

                }
            }
        }

        public Dispatcher MainThread
        {
            set
            {
                // A null value is ignored, so the current dispatcher stays in place.
                if (value != null)
                {
                    _mainThread = value;
                }
            }
        }
        public long MaxProgressSize
        {
            set
            {
                // Ignored once the task has started, so every report divides by the same size.
                if (!TaskStarted)
                {
                    if (value > 0)
                    {
                        _maxProgress = value;
                    }
                    else
                    {
                        _maxProgress = 1L;
                    }
                }
            }
            get
            {
                return _maxProgress;
            }
        }

        public string Identifier
        {
            get { return _identifier; }
        }

        private Action _taskStartedCallback;
        private Action<int> _taskProgressCallback;
        private Action _taskFinishedCallback;

        public CloudSyncAsyncProgressReporter(Action taskStartedCallback,
                                              Action<int> taskProgressCallback, 
                                              Action taskFinishedCallback,
                                              string identifier = null)
        {
            _taskStartedCallback = taskStartedCallback;
            _taskProgressCallback = taskProgressCallback;
            _taskFinishedCallback = taskFinishedCallback;

            _identifier = identifier ?? string.Empty;

            // Captures the dispatcher of the constructing thread, so constructing on the UI thread
            // makes that thread receive all updates.
            _mainThread = Dispatcher.CurrentDispatcher;
        }

        public void Report_StartTask()
        {
            _mainThread?.InvokeAsync(new Action(() =>
            {
                TaskStarted = true;
            }));
        }

        public void Report_TaskProgress(long currentProgress)
        {
            _mainThread?.InvokeAsync(new Action(() =>
            {
                // Adding 0.5 before the int cast rounds to the nearest value. For example, with
                // MaxProgressSize 2000 and currentProgress 1234: 100 * 1234 / 2000 = 61.7, plus
                // 0.5 is 62.2, which becomes 62. The setter clamps anything outside 0–100.
                PercentageComplete = (int)(.5f + (100.0f * currentProgress) / MaxProgressSize);
            }));
        }

        public void Report_StopTask()
        {
            _mainThread?.InvokeAsync(new Action(() =>
            {
                // Because the dispatcher runs posted actions in order, a stop posted after
                // progress reports is applied after them.
                TaskComplete = true;
            }));
        }
    }
}
