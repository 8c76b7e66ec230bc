/*
 * View-model entry for one timer shown on a stage display. It holds the timer placeholder and its
 * canvas index, and raises change notices for Timer and IsCreated. Setting IsCreated while the
 * item is not yet created hands the item to the CreateOnCanvas callback, so that callback must be
 * assigned first.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using ProPresenter.UI.Tools;
using ProPresenter.ViewModel;
using ProPresenter.Utilities;
using ProPresenter.BO.Common;
using ProPresenter.BO.Registration;
using ProPresenter.BO.Plugin;
using ProTimer = ProPresenter.BO.Tools.TimerControl;

namespace ProPresenter.UI.Plugin.ViewModel
{
    public class RVTimerStageDisplayItem : RVStageDisplayItemDetails
    {
        int canvasindex;
        /// <summary>
        /// Unlike Timer and IsCreated, this raises no change notice, so bound views won't see
        /// updates.
        /// </summary>
        public int CanvasIndex
        {
            get { return canvasindex; }
            set
            {
                canvasindex = value;
            }
        }

        bool iscreated;
        public bool IsCreated
        {
            get { return iscreated; }
            set
            {
                // The callback runs on any set, even false, while the flag is false, and before
                // the field changes, so it still sees IsCreated as false. Once true, later sets
                // skip it until the flag is set back to false.
                if (!iscreated)
                {
                    CreateOnCanvas(this);
                }
                iscreated = value;
                OnPropertyChanged("IsCreated");
            }
        }

        ProTimer.RVTimerPlaceholder timer;
        public ProTimer.RVTimerPlaceholder Timer
        {
            get { return timer; }
            set
            {
                timer = value;
                OnPropertyChanged("Timer");
            }
        }

        /// <summary>
        /// Invoked with this item.
        /// </summary>
        public Action<RVTimerStageDisplayItem> CreateOnCanvas { get; set; }
    }
}
