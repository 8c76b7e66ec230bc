/*
 * Holds four integer corner points for a screen and groups them into one-, two- and three-screen
 * sets. Each set creates its own RVCornerPins in its constructor, and each RVCornerPins creates
 * its four RVPoint<int> corners, so a freshly built object has no null corner. SetRectangle writes
 * all four corners at once from a rectangle.
 */
using ProPresenter.Common.WpfHelpers;
using System.Runtime.Serialization;

namespace ProPresenter.BO.Common.Preferences
{

    [DataContract]
    [KnownType(typeof(RVPoint<int>))]
    public class RVCornerPins : ObservableObject
    {
        /// <summary>
        /// Fills every corner with a new point so SetRectangle and callers can use the corners
        /// without null checks.
        /// </summary>
        public RVCornerPins()
        {
            TopLeft = new RVPoint<int>();
            TopRight = new RVPoint<int>();
            BottomLeft = new RVPoint<int>();
            BottomRight = new RVPoint<int>();
        }

        private RVPoint<int> _topLeft;
        [DataMember]
        public RVPoint<int> TopLeft
        {
            get { return _topLeft; }
            // Raises TopLeft on every assignment, even when the same point is assigned again; the
            // other three corners behave the same way.
            set
            {
                _topLeft = value;
                RaisePropertyChanged("TopLeft");
            }
        }

        private RVPoint<int> _topRight;
        [DataMember]
        public RVPoint<int> TopRight
        {
            get { return _topRight; }
            set
            {
                _topRight = value;
                RaisePropertyChanged("TopRight");
            }
        }

        private RVPoint<int> _bottomLeft;
        [DataMember]
        public RVPoint<int> BottomLeft
        {
            get { return _bottomLeft; }
            set
            {
                _bottomLeft = value;
                RaisePropertyChanged("BottomLeft");
            }
        }

        private RVPoint<int> _bottomRight;
        [DataMember]
        public RVPoint<int> BottomRight
        {
            get { return _bottomRight; }
            set
            {
                _bottomRight = value;
                RaisePropertyChanged("BottomRight");
            }
        }

        /// <summary>
        /// Calls SetPoint on the existing corner objects, so no
        /// TopLeft/TopRight/BottomLeft/BottomRight change is raised from this class, and a corner
        /// that was set to null throws here. width and height are used as the right x and bottom y
        /// exactly as passed: SetRectangle(0, 0, 1920, 1080) gives (0,0), (1920,0), (0,1080) and
        /// (1920,1080).
        /// </summary>
        public void SetRectangle(int x, int y, int width, int height)
        {
            TopLeft.SetPoint(x, y);
            TopRight.SetPoint(width, y);
            BottomLeft.SetPoint(x, height);
            BottomRight.SetPoint(width, height);
        }
    }

    [DataContract]
    [KnownType(typeof(RVCornerPins))]
    public class RVSingleScreenCornerPins
    {
        public RVSingleScreenCornerPins()
        {
            SingleScreen = new RVCornerPins();
        }

        [DataMember]
        public RVCornerPins SingleScreen { get; private set; }
    }
    
    [DataContract]
    [KnownType(typeof(RVCornerPins))]
    public class RVDualScreenCornerPins
    {
        public RVDualScreenCornerPins()
        {
            LeftScreen = new RVCornerPins();
            RightScreen = new RVCornerPins();
        }

        [DataMember]
        public RVCornerPins LeftScreen { get; private set; }

        [DataMember]
        public RVCornerPins RightScreen { get; private set; }
    }

    [DataContract]
    [KnownType(typeof(RVCornerPins))]
    public class RVTripleScreenCornerPins
    {
        public RVTripleScreenCornerPins()
        {
            LeftScreen = new RVCornerPins();
            CenterScreen = new RVCornerPins();
            RightScreen = new RVCornerPins();
        }

        [DataMember]
        public RVCornerPins LeftScreen { get; private set; }

        [DataMember]
        public RVCornerPins CenterScreen { get; private set; }

        [DataMember]
        public RVCornerPins RightScreen { get; private set; }
    }
}
