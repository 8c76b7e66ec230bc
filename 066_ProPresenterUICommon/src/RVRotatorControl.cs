using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Common 
{
    /// <summary>
    /// Represents a control that can be used to rotate content
    /// </summary>
    [TemplatePart(Name = "PART_Dial", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "PART_Foreground", Type = typeof(FrameworkElement))]
    public class RVRotatorControl : Control 
    {
        /// <summary>
        /// Smallest distance from the center, on either axis, that CalculatePointerThetaInDegrees
        /// uses as it stands.
        /// </summary>
        private const double offlimits = 0.001f;

        /// <summary>
        /// Both parts come from the template and stay null when the template lacks them; every use
        /// checks for null first.
        /// </summary>
        private FrameworkElement _dial;
        private FrameworkElement _foreground;

        /// <summary>
        /// Identifies the SnapSpringStrength dependency property, which represents how 'stiff' the snapping animation is.
        /// </summary>
        public static readonly DependencyProperty SnapSpringStrengthProperty
               = DependencyProperty.Register("SnapSpringStrength", typeof(double), typeof(RVRotatorControl),
                   new FrameworkPropertyMetadata(1000.0));

        /// <summary>
        /// Identifies the SnapSpringDamping dependency property, the velocity drag of the snapping
        /// spring.
        /// </summary>
        public static readonly DependencyProperty SnapSpringDampingProperty
               = DependencyProperty.Register("SnapSpringDamping", typeof(double), typeof(RVRotatorControl),
                   new FrameworkPropertyMetadata(17.0));

        /// <summary>
        /// Identifies the SnapValue dependency property. It holds the SnapValues entry for the snap
        /// angle the dial rests at, or empty when it rests at none. CoerceTheta recomputes it on
        /// every Angle change.
        /// </summary>
        public static readonly DependencyProperty SnapValueProperty
               = DependencyProperty.Register("SnapValue", typeof(string), typeof(RVRotatorControl),
                   new FrameworkPropertyMetadata(string.Empty));

        /// <summary>
        /// Every change is coerced first, which refreshes SnapValue, and then rotates the dial in
        /// ThetaChanged.
        /// </summary>
        public static readonly DependencyProperty AngleProperty
               = DependencyProperty.Register("Angle", typeof(double), typeof(RVRotatorControl),
                       new FrameworkPropertyMetadata(0.0, new PropertyChangedCallback(ThetaChanged),
                           new CoerceValueCallback(CoerceTheta)));

        /// <summary>
        /// When true, AddDeltaToTheta clamps angles to the arc running clockwise from
        /// CounterClockwiseMostAngle to ClockwiseMostAngle.
        /// </summary>
        public static readonly DependencyProperty RotationIsConstrainedProperty
               = DependencyProperty.Register("RotationIsConstrained", typeof(bool), typeof(RVRotatorControl),
                       new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Identifies the CounterClockwiseMostAngle dependency property.
        /// </summary>
        public static readonly DependencyProperty CounterClockwiseMostAngleProperty
               = DependencyProperty.Register("CounterClockwiseMostAngle", typeof(double), typeof(RVRotatorControl),
                       new FrameworkPropertyMetadata(0.0));

        /// <summary>
        /// Identifies the ClockwiseMostAngle dependency property.
        /// </summary>
        public static readonly DependencyProperty ClockwiseMostAngleProperty
               = DependencyProperty.Register("ClockwiseMostAngle", typeof(double), typeof(RVRotatorControl),
                       new FrameworkPropertyMetadata(0.0));

        /// <summary>
        /// Identifies the SnapAngle dependency property.
        /// </summary>
        public static readonly DependencyProperty SnapAngleProperty
               = DependencyProperty.Register("SnapAngle", typeof(double), typeof(RVRotatorControl),
                       new FrameworkPropertyMetadata(30.0));

        /// <summary>
        /// Identifies the SnapToValueTolerance dependency property.
        /// </summary>
        public static readonly DependencyProperty SnapToValueToleranceProperty
               = DependencyProperty.Register("SnapToValueTolerance", typeof(double), typeof(RVRotatorControl),
                       new FrameworkPropertyMetadata(2.0));

        /// <summary>
        /// Identifies the CursorAttractsNearestSnap dependency property.
        /// </summary>
        public static readonly DependencyProperty CursorAttractsNearestSnapProperty
               = DependencyProperty.Register("CursorAttractsNearestSnap", typeof(bool), typeof(RVRotatorControl),
                       new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Identifies the SnapToSnapAngle dependency property.
        /// </summary>
        public static readonly DependencyProperty SnapToSnapAngleProperty
               = DependencyProperty.Register("SnapToSnapAngle", typeof(bool), typeof(RVRotatorControl),
                       new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Identifies the RotationIsAnimated dependency property.
        /// </summary>
        public static readonly DependencyProperty RotationIsAnimatedProperty
               = DependencyProperty.Register("RotationIsAnimated", typeof(bool), typeof(RVRotatorControl),
                       new FrameworkPropertyMetadata(true));

        /// <summary>
        /// _snapTheta is the snap angle the dial is logically at while dragged. _desiredTheta is
        /// the angle that Angle is moved to.
        /// </summary>
        private StringCollection _snapValues = new StringCollection();
        private double _snapTheta = 0.0;
        private double _desiredTheta = 0.0;

        /// <summary>
        /// Initializes the RotatorControl class.
        /// </summary>
        static RVRotatorControl()
        {
            // Use the default style defined for this control type.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(RVRotatorControl), new FrameworkPropertyMetadata(typeof(RVRotatorControl)));
        }

        /// <summary>
        /// Build the visual tree for the RVRotatorControl when a new template is applied.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _dial = Template.FindName("PART_Dial", this) as FrameworkElement;
            if (_dial != null)
            {
                _dial.RenderTransformOrigin = new Point(0.49, 0.49);
                _dial.MouseLeftButtonDown += dial_MouseLeftButtonDown;
            }

            _foreground = Template.FindName("PART_Foreground", this) as FrameworkElement;
            if (_foreground != null)
            {
                // Keeps the foreground out of hit testing, so clicks on it fall through to what
                // lies below, such as the dial.
                _foreground.IsHitTestVisible = false;
            }

            // Make sure the snap and desired angles equal Angle and that the dial reflects this...
            _snapTheta = _desiredTheta = Angle;
            // Called only to refresh SnapValue for the current angle. The return value is not
            // needed because coercion leaves the angle unchanged.
            CoerceTheta(this, Angle);
            if(_dial != null)
                _dial.RenderTransform = new RotateTransform(Angle, 0.5, 0.5);
        }

        /// <summary>
        /// Gets or sets the speed at which the dial snaps to its snapping angles.
        /// </summary>
        public double SnapSpringStrength
        {
            get { return (double)GetValue(SnapSpringStrengthProperty); }
            set { SetValue(SnapSpringStrengthProperty, value); }
        }

        /// <summary>
        /// Gets or sets the damping of the snapping animation.
        /// </summary>
        public double SnapSpringDamping
        {
            get { return (double)GetValue(SnapSpringDampingProperty); }
            set { SetValue(SnapSpringDampingProperty, value); }
        }

        /// <summary>
        /// Gets or sets the value that belongs to the snapping angle the dial is at.
         /// </summary>
        public string SnapValue
        {
            get { return (string)GetValue(SnapValueProperty); }
            set { SetValue(SnapValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets the angle (in degrees) of the RVRotatorControl.
        /// </summary>
        /// <value>The angle of the RVRotatorControl.</value>
        public double Angle
        {
            // Reads are rounded to two decimals, so everything that reads Angle works on the
            // rounded value, including the += in CompositionTarget_Rendering.
            get { return Math.Round((double)GetValue(AngleProperty), 2); }
            set { SetValue(AngleProperty, value); }
        }

        /// <summary>
        /// Method used to ensure the RVRotatorControl's Angle property is a valid value.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        static object CoerceTheta(DependencyObject d, object value)
        {
            RVRotatorControl rc = d as RVRotatorControl;
            if (rc != null)
            {
                double newTheta = (double)value;

                // The angle is never altered here. Coercion serves as a hook that recomputes
                // SnapValue before the new angle takes effect.
                rc.SnapValue = rc.SnapValueFromSnapAngle(newTheta);

                return newTheta;
            }
            return null;
        }

        /// <summary>
        /// Returns the SnapValues entry for _snapTheta, but only while newTheta lies within
        /// SnapToValueTolerance of it. It returns an empty string otherwise, when no entry matches,
        /// or when the collection is empty.
        /// </summary>
        string SnapValueFromSnapAngle(double newTheta)
        {
            if (Math.Abs(DeltaBetween(newTheta, _snapTheta)) < this.SnapToValueTolerance)
            {
                double angle = CounterClockwiseMostAngle;

                // Entry i belongs to CounterClockwiseMostAngle + i × SnapAngle, wrapped by
                // AddDeltaToTheta and clamped by it when constrained. Example: limit 0, SnapAngle
                // 30 and entries "a", "b", "c" give "c" for a dial resting at 60.
                foreach(string value in _snapValues)
                {
                    if (Math.Abs(DeltaBetween(angle, _snapTheta)) < this.SnapToValueTolerance)
                    {
                            return value;
                    }
                    angle = AddDeltaToTheta(angle, SnapAngle);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Method invoked when the Angle property changes.
        /// </summary>
        /// <param name="d">RVRotatorControl that changed its Angle.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        static void ThetaChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RVRotatorControl rc = d as RVRotatorControl;
            if (rc != null && rc._dial != null)
            {
                rc._dial.RenderTransform = new RotateTransform((double)e.NewValue, 0.5, 0.5);
            }
        }

        private double ThetaAsRadians
        {
            get { return Angle * Math.PI / 180.0; }
        }

        /// <summary>
        /// Gets or sets whether the RVRotatorControl can be dragged around its entire circumference or if
        /// its rotation should be constrained to a specific arc.
        /// </summary>
        public bool RotationIsConstrained
        {
            get { return (bool)GetValue(RotationIsConstrainedProperty); }
            set { SetValue(RotationIsConstrainedProperty, value); }
        }

        /// <summary>
        /// Gets or sets the angle when rotation is constrained.
        /// </summary>
        public double CounterClockwiseMostAngle
        {
            get { return (double)GetValue(CounterClockwiseMostAngleProperty); }
            set { SetValue(CounterClockwiseMostAngleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the angle when rotation is constrained.
        /// </summary>
        public double ClockwiseMostAngle
        {
            get { return (double)GetValue(ClockwiseMostAngleProperty); }
            set { SetValue(ClockwiseMostAngleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the angle between two snapping angles.
        /// </summary>
        public double SnapAngle
        {
            get { return (double)GetValue(SnapAngleProperty); }
            set { SetValue(SnapAngleProperty, value); }
        }

        /// <summary>
        /// Gets or sets how close (in degrees) the dial must be to a snapping angle to report its value.
        /// </summary>
        public double SnapToValueTolerance
        {
            get { return (double)GetValue(SnapToValueToleranceProperty); }
            set { SetValue(SnapToValueToleranceProperty, value); }
        }
        
        /// <summary>
        /// Gets or sets a Boolean indicating whether the cursor pulls the dial to it when near a snapping angle.
        /// Set to false to prevent this cursor-snap behavior. Default is false.
        /// </summary>
        /// <value>True if the cursor should exert a pull toward snapping angles.</value>
        public bool CursorAttractsNearestSnap
        {
            get { return (bool)GetValue(CursorAttractsNearestSnapProperty); }
            set { SetValue(CursorAttractsNearestSnapProperty, value); }
        }

        /// <summary>
        /// Gets or sets a Boolean indicating whether the dial will spring to snapping angles when click-dragged.
        /// Set to false to prevent this snap behavior. Default is true.
        /// </summary>
        /// <value>True if the dial will snap to specfic snapping angles when rotated.</value>
        public bool SnapToSnapAngle
        {
            get { return (bool)GetValue(SnapToSnapAngleProperty); }
            set { SetValue(SnapToSnapAngleProperty, value); }
        }

        /// <summary>
        /// Gets or sets whether the control's rotation is animated when it is rotating "in snap".
        /// If this is false, the dial goes directly to the desired angle.
        /// </summary>
        public bool RotationIsAnimated
        {
            get { return (bool)GetValue(RotationIsAnimatedProperty); }
            set { SetValue(RotationIsAnimatedProperty, value); }
        }

        /// <summary>
        /// Gets or sets the values that belong to the snapping angles, starting at the counter-clockwise-most angle.
        /// </summary>
        public StringCollection SnapValues
        {
            get { return _snapValues; }
            // Must stay non-null, because SnapValueFromSnapAngle enumerates it whenever the angle
            // is near _snapTheta.
            set { _snapValues = value; }
        }

        /// <summary>
        /// Starts a drag. It records the dial's angle and the pointer's nearest snap angle, so
        /// later moves turn the dial by how far the pointer travels instead of jumping it to the
        /// pointer.
        /// </summary>
        void dial_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.IsEnabled)
            {
                _desiredTheta = Angle;
                _rotationState = RotationState.SnappedToSnapAngle;
                _stopWatch = null;
                _snapTheta = Angle;

                double ptTheta = CalculatePointerThetaInDegrees(e.GetPosition(this));
                // Rounds the pointer angle to the nearest multiple of SnapAngle, with 360 folded
                // to 0. Example with SnapAngle 30: 100 gives 90, and 350 gives 0.
                double rem = ptTheta - (ptTheta % SnapAngle);

                if (ptTheta % SnapAngle > SnapAngle / 2.0)
                {
                    rem = rem + SnapAngle == 360.0 ? 0.0 : rem + SnapAngle;
                }

                if (!SnapToSnapAngle)
                {
                    rem = ptTheta;
                }

                // Offset between the pointer's snap angle and the dial. OnMouseMove compares
                // against it to find how far the dial should turn.
                _prevTheta2PointerDelta = DeltaBetween(rem, _snapTheta);

                // Capture goes to the whole control, so OnMouseMove and OnMouseLeftButtonUp keep
                // receiving the drag after the pointer leaves the dial.
                CaptureMouse();
            }
        }

        /// <summary>
        /// Signed shortest turn from theta2 to theta1 in degrees, rounded to two decimals and
        /// within [-180, 180]. It is positive when theta1 is clockwise of theta2. Inputs should lie
        /// in (-360, 360), since a negative angle gets only one turn added. Example: (10, 350)
        /// gives 20 and (170, 190) gives -20.
        /// </summary>
        static double DeltaBetween(double theta1, double theta2)
        {
            if (theta1 < 0.0) theta1 += 360.0;
            if (theta2 < 0.0) theta2 += 360.0;

            // Maps each angle into [-180, 180), so that pairs with the same sign can be subtracted
            // directly.
            double t1 = (theta1 < 180.0) ? theta1 : theta1 - 360.0;
            double t2 = (theta2 < 180.0) ? theta2 : theta2 - 360.0;

            double delta = 0.0;

            if (Math.Sign(t1) == Math.Sign(t2))
            {
                delta = t1 - t2;
            }
            else if (t1 == 0.0)
            {
                delta = -t2;
            }
            else if (t2 == 0.0)
            {
                delta = t1;
            }
            else
            {
                // Opposite signs: the sum of magnitudes is the gap through 0. When it exceeds 180,
                // the shorter way round through 180 is taken instead.
                delta = Math.Abs(t1) + Math.Abs(t2);

                int sign = 1;
                if (t2 > t1)
                    sign = -1;

                if (delta > 180.0)
                    delta -= 360.0;
                delta *= sign;
            }
            return Math.Round(delta, 2);
        }

        /// <summary>
        /// Calculates the angle of the specified point with respect to the center of the control.
        /// </summary>
        /// <param name="pt">The mouse pointer location.</param>
        /// <returns>The angle measure in degrees that corresponds to the mouse location around the dial.</returns>
        private double CalculatePointerThetaInDegrees(Point pt)
        {
            // The angle is measured clockwise from straight up about the control's center, in [0,
            // 360). y is flipped because screen y grows downward. Example: up-right at 45 degrees
            // gives 45, down-right gives 135, and down-left gives 225.
            double x = pt.X - this.ActualWidth / 2.0;
            double y = this.ActualHeight / 2.0 - pt.Y;

            // A component within offlimits of zero becomes 1 with its sign, or 1 when exactly
            // zero, so the division below never divides by zero.
            if (Math.Abs(x) < offlimits)
            {
                x = offlimits * Math.Sign(x) == 0.0 ? 1 : Math.Sign(x);
            }
            if (Math.Abs(y) < offlimits)
            {
                y = offlimits * Math.Sign(y) == 0.0 ? 1 : Math.Sign(y);
            }
            double theta = Math.Atan(x / y);

            // Theta is in the range [-PI/2, PI/2], so if y < 0, then theta needs to be increased by PI
            if (y < 0)
            {
                theta += Math.PI;
            }

            double degrees = theta * 180.0 / Math.PI;

            if (degrees < 0)
            {
                degrees += 360.0;
            }

            return Math.Round(degrees, 2);
        }

        /// <summary>
        /// Handles the MouseLeftButtonUpEvent event on the RVRotatorControl.
        /// </summary>
        /// <param name="e">The MouseButtonEventArgs for this event.</param>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);

            if (this.IsEnabled && this.IsMouseCaptured)
            {
                // Releasing springs the dial back to _snapTheta. Nothing happens unless a press on
                // the dial captured the mouse.
                BeginAnimation(_snapTheta, RotationState.MouseUpAnimatingToSnapAngle);
                
                ReleaseMouseCapture();
            }
        }

        /// <summary>
        /// Starts a spring run toward desiredTheta on a fresh clock. The velocity is seeded above
        /// the 0.01 settle threshold tested in CompositionTarget_Rendering.
        /// </summary>
        private void BeginAnimation(double desiredTheta, RotationState rotationState)
        {
            _desiredTheta = desiredTheta;
            _rotationState = rotationState;

            _prevTime = TimeSpan.Zero;
            _angularVelocity = 0.1f;
        }

        private void StopAnimation(double desiredTheta, RotationState rotationState)
        {
            _desiredTheta = desiredTheta;
            _rotationState = rotationState;
        }

        /// <summary>
        /// Snapped states mean no spring run is active and Angle is set straight to _desiredTheta.
        /// Animating states mean the spring moves Angle toward it. In the ToSnapAngle states the
        /// dial is held at a snap angle; in the ToPointer states it follows the pointer.
        /// </summary>
        internal enum RotationState
        {
            AnimatingToSnapAngle,
            AnimatingToPointer,
            SnappedToSnapAngle,
            SnappedToPointer,
            MouseUpAnimatingToSnapAngle,
        }

        private RotationState _rotationState = RotationState.SnappedToSnapAngle;

        /// <summary>
        /// Handles the MouseMoveEvent event on the RVRotatorControl.
        /// </summary>
        /// <param name="e">The MouseEventArgs for this event.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);


            if (this.IsEnabled && this.IsMouseCaptured)
            {
                // The dial's snap angle before this move, used as the base for the new target.
                double pThetaStart = _snapTheta;

                double pTheta = CalculatePointerThetaInDegrees(e.GetPosition(this));

                // Nearest snap angle to the pointer. err is the pointer's signed offset from it,
                // within (-SnapAngle/2, SnapAngle/2]. Example with SnapAngle 30: pointer 100 gives
                // 90 and err 10, and pointer 110 gives 120 and err -10.
                _pointerSnapTheta = pTheta - (pTheta % SnapAngle);

                double err = pTheta % SnapAngle;

                if (pTheta % SnapAngle > SnapAngle / 2.0)
                {
                    _pointerSnapTheta = _pointerSnapTheta + SnapAngle == 360.0 ? 0.0 : _pointerSnapTheta + SnapAngle;
                    err -= SnapAngle;
                }
                
                if (!SnapToSnapAngle)
                {
                    _pointerSnapTheta = pTheta;
                }

                double deltaPointer2Snap = DeltaBetween(_pointerSnapTheta, _snapTheta);

                // Change in the pointer-to-dial offset since the last event. With snapping on, it
                // changes only when the pointer crosses halfway between snap angles, so _snapTheta
                // advances in whole snap steps.
                double deltaTheta = deltaPointer2Snap - _prevTheta2PointerDelta;

                _snapTheta = AddDeltaToTheta(_snapTheta, deltaTheta);

                // Pointer within a third of a snap step of a snap angle, which is 10 degrees for
                // the default 30. The dial is held at its snap angle, springing back if it was
                // following the pointer.
                if (SnapToSnapAngle && Math.Abs(err) < SnapAngle / 3.0)
                {
                    if (_rotationState == RotationState.SnappedToPointer ||
                        _rotationState == RotationState.AnimatingToPointer)
                    {
                        BeginAnimation(pThetaStart, RotationState.AnimatingToSnapAngle);
                    }
                    else if (CursorAttractsNearestSnap && _rotationState != RotationState.AnimatingToSnapAngle)
                    {
                        // Gentle pull toward the pointer that grows logarithmically: an err of 9
                        // shifts the target by 1 degree.
                        _desiredTheta = pThetaStart + Math.Log10(Math.Abs(err) + 1) * Math.Sign(err);
                    }
                }
                else
                {
                    // Away from a snap angle, the target follows the pointer's travel. With
                    // CursorAttractsNearestSnap, err is added so the dial tracks the pointer's
                    // exact offset rather than its snap angle.
                    pThetaStart = AddDeltaToTheta(pThetaStart, deltaTheta + (CursorAttractsNearestSnap && SnapToSnapAngle ? err : 0));

                    if (_rotationState == RotationState.SnappedToSnapAngle ||
                       _rotationState == RotationState.AnimatingToSnapAngle)
                    {
                        BeginAnimation(pThetaStart, RotationState.AnimatingToPointer);
                    }
                    else
                    {
                        _desiredTheta = pThetaStart;
                    }
                }

                // Recomputed after _snapTheta moved, so the next event counts only new pointer
                // travel.
                _prevTheta2PointerDelta = DeltaBetween(_pointerSnapTheta, _snapTheta);

                // Setting Angle here rotates the dial and refreshes SnapValue on every move.
                Angle = _desiredTheta;
            }
        }

        /// <summary>
        /// Adds delta and wraps the sum into [0, 360). C# % keeps the dividend's sign, hence the
        /// loop for negatives. Example: 350 + 20 gives 10, and 10 - 30 gives 340.
        /// </summary>
        private double AddDeltaToTheta(double theta, double delta)
        {
            double deltaTheta = theta + delta;

            deltaTheta %= 360.0; for (; deltaTheta < 0.0; deltaTheta += 360.0) ;

            if (RotationIsConstrained)
            {
                double ccma = CounterClockwiseMostAngle;

                ccma %= 360.0; for (; ccma < 0.0; ccma += 360.0) ;

                double cma = ClockwiseMostAngle;

                cma %= 360.0; for (; cma < 0.0; cma += 360.0) ;

                // The allowed arc runs clockwise from ccma to cma. If cma lies clockwise of ccma
                // the short way, an angle is outside when it is counterclockwise of ccma or
                // clockwise of cma. Otherwise the arc is the long way round, and only the gap that
                // is both counterclockwise of ccma and clockwise of cma is outside. Equal limits
                // give a delta of 0 and clamp nothing.
                if ((DeltaBetween(ccma, cma) < 0.0 &&
                          (DeltaBetween(deltaTheta, ccma) < 0.0 || DeltaBetween(deltaTheta, cma) > 0.0)
                     ||
                     DeltaBetween(ccma, cma) > 0.0 &&
                          (DeltaBetween(deltaTheta, ccma) < 0.0 && DeltaBetween(deltaTheta, cma) > 0.0)))
                {
                    // An outside angle moves to whichever limit is nearer. Example: limits 300 and
                    // 60 turn 90 into 60.
                    if (Math.Abs(DeltaBetween(deltaTheta, ccma)) < Math.Abs(DeltaBetween(deltaTheta, cma)))
                    {
                        deltaTheta = ccma;
                    }
                    else
                    {
                        deltaTheta = cma;
                    }
                }
            }
            return deltaTheta;
        }

        private double _prevTheta2PointerDelta = 0.0;
        private double _pointerSnapTheta = 0.0;

        private double _angularVelocity = 0.0;

        private TimeSpan _prevTime = new TimeSpan();
        private Stopwatch _stopWatch = new Stopwatch();

        /// <summary>
        /// Per-frame step. In an Animating state, Angle follows a damped spring toward
        /// _desiredTheta with acceleration -SnapSpringStrength × offset - SnapSpringDamping ×
        /// velocity. With the defaults of 1000 and 17, damping is below the critical 2 × √1000 ≈
        /// 63, so the dial overshoots and swings before settling. Without animation or snapping,
        /// Angle jumps straight to the target.
        /// </summary>
        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            if (RotationIsAnimated && SnapToSnapAngle)
            {
                if(_rotationState == RotationState.AnimatingToSnapAngle ||
                    _rotationState == RotationState.AnimatingToPointer ||
                    _rotationState == RotationState.MouseUpAnimatingToSnapAngle
                    )
                {
                    double delta = DeltaBetween(Angle, _desiredTheta);

                    TimeSpan currentTime = _stopWatch.Elapsed;
                    double deltaTime = (currentTime - _prevTime).TotalSeconds;

                    // A clock sample earlier than the previous one skips the frame.
                    if (deltaTime < 0.0)
                        return;

                    _prevTime = currentTime;

                    double accel = (-SnapSpringStrength * delta - SnapSpringDamping * _angularVelocity);
                    _angularVelocity += accel * deltaTime;
                    Angle += _angularVelocity * deltaTime + 0.5 * accel * deltaTime * deltaTime;

                    // Once the velocity drops below 0.01 degrees per second, the run ends exactly
                    // on the target.
                    if (Math.Abs(_angularVelocity) < 0.01f)
                    {
                        Angle = _desiredTheta;
                        _rotationState = RotationState.SnappedToSnapAngle;
                        _stopWatch = null;
                    }
                }
                else
                {
                    Angle = _desiredTheta;
                }
            }
            else
            {
                Angle = _desiredTheta;
            }
        }
    } // End [Public Class RVRotatorControl]
} // End [NameSpace ProPresenter.UI.Common]
