/*
 * Stores one named multi-screen set: where each kind of content (props, slides, video/image, DVD,
 * live video) is placed among the screens, a template Guid for each of the left, center and right
 * screens, a background-tiling flag and an ID. Every setter compares the new value with the stored
 * one and raises its property-changed event only when they differ, so assigning the current value
 * is silent. The ID is created lazily on first read, and SetDefaults restores the placement and
 * tiling values.
 */
using System;
using System.Runtime.Serialization;
using ProPresenter.Common.WpfHelpers;

namespace ProPresenter.BO.Common.Preferences
{
    [DataContract]
    public class RVMultiScreenConfiguration:ObservableObject
    {

        #region Properties

        /// <summary>
        /// A new set is named "Untitled Set". Any string, null included, can be assigned, and the
        /// change event fires only when the new value differs.
        /// </summary>
        private string  _name = "Untitled Set";
        [DataMember]
        public string Name
        {
            get { return _name; }
            set 
            { 
                if (_name != value)
                { 
                    _name = value;
                    RaisePropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Every placement starts as RVMultiScreenPosition.All, the same value SetDefaults
        /// restores.
        /// </summary>
        private RVMultiScreenPosition _propScreenPosition = RVMultiScreenPosition.All;
        [DataMember]
        public RVMultiScreenPosition PropScreenPosition
        {
            get { return _propScreenPosition; }
            set
            {
                if (value != _propScreenPosition)
                {
                    _propScreenPosition = value;
                    RaisePropertyChanged("PropScreenPosition");
                }
            }
        }

        private RVMultiScreenPosition _slideScreenPosition = RVMultiScreenPosition.All;
        [DataMember]
        public RVMultiScreenPosition SlideScreenPosition
        {
            get { return _slideScreenPosition; }
            set
            {
                if (value != _slideScreenPosition)
                {
                    _slideScreenPosition = value;
                    RaisePropertyChanged("SlideScreenPosition");
                }
            }
        }

        /// <summary>
        /// Template ids start as Guid.Empty and keep that value until assigned; SetDefaults does
        /// not touch them.
        /// </summary>
        private Guid _leftScreenTemplateId = Guid.Empty;
        [DataMember]
        public Guid LeftScreenTemplateId
        {
            get { return _leftScreenTemplateId; }
            set
            {
                if (value != _leftScreenTemplateId)
                {
                    _leftScreenTemplateId = value;
                    RaisePropertyChanged("LeftScreenTemplateId");
                }
            }
        }

        private Guid _centerScreenTemplateId = Guid.Empty;
        [DataMember]
        public Guid CenterScreenTemplateId
        {
            get { return _centerScreenTemplateId; }
            set
            {
                if (value != _centerScreenTemplateId)
                {
                    _centerScreenTemplateId = value;
                    RaisePropertyChanged("CenterScreenTemplateId");
                }
            }
        }

        private Guid _rightScreenTemplateId = Guid.Empty;
        [DataMember]
        public Guid RightScreenTemplateId
        {
            get { return _rightScreenTemplateId; }
            set
            {
                if (value != _rightScreenTemplateId)
                {
                    _rightScreenTemplateId = value;
                    RaisePropertyChanged("RightScreenTemplateId");
                }
            }
        }


        private Guid _id = Guid.Empty;
        [DataMember]
        public Guid ID 
        {
            // Reading an empty ID stores a new Guid and returns it, so ID never returns
            // Guid.Empty, and this first read raises no change event. Assigning Guid.Empty and
            // then reading again yields yet another new Guid, not the old one.
            get
            {
                if (_id == Guid.Empty)
                    _id = Guid.NewGuid();
                return _id;
            }
            set 
            {
                // The comparison uses the raw field, not the getter, so assigning Guid.Empty while
                // the field is still empty raises nothing.
                if (value != _id)
                {
                    _id = value;
                    RaisePropertyChanged("ID");
                }
            }
        }

        private RVMultiScreenPosition _videoImageScreenPosition = RVMultiScreenPosition.All;
        [DataMember]
        public RVMultiScreenPosition VideoImageScreenPosition
        {
            get { return _videoImageScreenPosition; }
            set
            {
                if (value != _videoImageScreenPosition)
                {
                    _videoImageScreenPosition = value;
                    RaisePropertyChanged("VideoImageScreenPosition");
                }
            }
        }

        private RVMultiScreenPosition _DVDScreenPosition = RVMultiScreenPosition.All;
        [DataMember]
        public RVMultiScreenPosition DVDScreenPosition
        {
            get { return _DVDScreenPosition; }
            set
            {
                if (value != _DVDScreenPosition)
                {
                    _DVDScreenPosition = value;
                    RaisePropertyChanged("DVDScreenPosition");
                }
            }
        }

        private RVMultiScreenPosition _liveVideoScreenPosition = RVMultiScreenPosition.All;
        [DataMember]
        public RVMultiScreenPosition LiveVideoScreenPosition
        {
            get { return _liveVideoScreenPosition; }
            set
            {
                if (value != _liveVideoScreenPosition)
                {
                    _liveVideoScreenPosition = value;
                    RaisePropertyChanged("LiveVideoScreenPosition");
                }
            }
        }

        /// <summary>
        /// Tiling starts off; assigning false again raises no event.
        /// </summary>
        private bool _isBackgroundTiled = false;
        [DataMember]
        public bool IsBackgroundTiled
        {
            get { return _isBackgroundTiled; }
            set
            {
                if (value != _isBackgroundTiled)
                {
                    _isBackgroundTiled = value;
                    RaisePropertyChanged("IsBackgroundTiled");
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resets the five placements to All and tiling to false through the setters, so events
        /// fire only for values that actually change. Name, ID and the three template ids are kept.
        /// </summary>
        internal void SetDefaults()
        {
            PropScreenPosition = RVMultiScreenPosition.All;
            SlideScreenPosition = RVMultiScreenPosition.All;
            VideoImageScreenPosition = RVMultiScreenPosition.All;
            DVDScreenPosition = RVMultiScreenPosition.All;
            LiveVideoScreenPosition = RVMultiScreenPosition.All;
            IsBackgroundTiled = false;
        }

        #endregion
    }
}
