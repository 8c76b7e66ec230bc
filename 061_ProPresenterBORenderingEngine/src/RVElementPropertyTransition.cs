using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// This class is used to have transition for element properties
    /// if any preject wanted to have transition for specific property then that project
    /// will create instance of this class and will fill the RVEffectPropertyType structure
    /// and attach use event Tick
    /// </summary>
    internal class RVElementPropertyTransition
    {
        #region Properties Defination

        /// <summary>
        /// private duration variable
        /// </summary>
        private double duration = 0;

        /// <summary>
        /// private RVEffectPropertyType, thsi variable is used to hold the property and its delta value
        /// </summary>
        private RVEffectPropertyType propertyData = null;

        /// <summary>
        /// propertyName variable is used to hold the property name
        /// </summary>
        private string proprtyName = null;

        /// <summary>
        /// parentObject is required to detect which parent objet contain this property
        /// </summary>
        private object parentObject = null;

        /// <summary>
        /// _timer is used to invoke tick on each interval hereif current temp value is not within
        /// range the stop timer
        /// </summary>
        private Timer _timer = null;

        /// <summary>
        /// Completed is an event which is fired once transition completed
        /// </summary>
        public event EventHandler Completed;

        /// <summary>
        /// Duration to spceify that how much time transition should occur
        /// </summary>
        public double Duration
        {
            get
            {
                return this.duration;
            }
            set
            {
                this.duration = value;
                ResetDelta();
            }
        }

        /// <summary>
        /// PropertyData is the property whose property transition is going to be applied
        /// </summary>
        public RVEffectPropertyType PropertyData
        {
            get
            {
                return this.propertyData;
            }
            set
            {
                this.propertyData = value;
                ResetDelta();
            }
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj">Object where property to apply transition</param>
        /// <param name="propertyName">Property name of obejct from transition should load</param>
        public RVElementPropertyTransition(object obj, string propertyName)
        {
            this.parentObject = obj;
            this.proprtyName = propertyName;
            this._timer = new Timer();
            this._timer.Tick += new EventHandler(_timer_Tick);
            // Uses the same 15 ms the Delta in ResetDelta is based on. A Windows Forms timer ticks
            // on the UI thread.
            this._timer.Interval = 15;
        }

        /// <summary>
        /// event will fire on given internval, This event is execute on STA thread
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            ApplyPropertyTransition();
        }

        /// <summary>
        /// This method is used to reset detla value when duration or propertyata is 
        /// changed by user or any consmer class.
        /// </summary>
        private void ResetDelta()
        {
            // Reads PropertyData, so PropertyData must be assigned before Duration is set. With
            // Duration 0, one tick covers the whole range. Example: Min 0, Max 1 and Duration 0.3
            // s give 20 ticks, so Delta = 0.05.
            if (Duration == 0)
            {
                this.PropertyData.Delta = this.PropertyData.MaxValue - this.PropertyData.MinValue;
            }
            else
            {
                this.PropertyData.Delta = (float)((this.PropertyData.MaxValue - this.PropertyData.MinValue) / ((Duration * 1000.0) / ((double)15.0)));
            }
        }

        /// <summary>
        /// This method is used to apply Transition for given property in given duration
        /// </summary>
        public void ApplyPropertyTransition()
        {
            // Stops the timer once the next step would leave the range.
            if (
            !CheckValidValue(this.propertyData.MinValue, this.propertyData.MaxValue, this.propertyData.Value + this.propertyData.Delta))
            {
                this._timer.Stop();
                if (this.Completed != null)
                {
                    this.Completed(this, new EventArgs());
                }
            }
            else
            {
                this.propertyData.Value += this.propertyData.Delta;
                PropertyInfo property = this.parentObject.GetType().GetProperty(this.proprtyName);
                if (property != null)
                {
                    property.SetValue(this.parentObject, Convert.ChangeType(this.propertyData.Value, property.PropertyType), null);
                }
            }
        }

        /// <summary>
        /// This method is used to Check weather specified value is in range of min and max value
        /// </summary>
        /// <param name="left">min value</param>
        /// <param name="right">max value</param>
        /// <param name="number">number to test</param>
        /// <returns>Boolean if within range return true otherwise false</returns>
        private bool CheckValidValue(float left, float right, float number)
        {
            // Bounds are inclusive and may come in either order, so a falling range with a
            // negative Delta also checks. Equal bounds always give false.
            if (left < right)
            {
                return left <= number && number <= right;
            }
            else
            {
                return (!(right < left) || !(right <= number) || !(number <= left)) ? false : true;
            }
        }

        /// <summary>
        /// This method is used to start the timer, and perform Property transition base on duration
        /// given by used
        /// </summary>
        public void Start()
        {
            this._timer.Start();
        }
    }
}
