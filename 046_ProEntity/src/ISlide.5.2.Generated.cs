using System;
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface ISlide
{
    public partial class Types
    {
        public partial interface IElement
        {
            public partial class Types
            {
                public partial interface IDataLink
                {
                    public partial class Types
                    {
                        public partial interface IVisibilityLink
                        {
                            public partial class Types
                            {
                                public partial interface ICondition
                                {
                                    public partial class Types
                                    {
                                        public partial interface IAudioCountdownVisibility
                                        {
                                            public partial class Types
                                            {
                                                public enum AudioCountdownVisibilityCriterion
                                                {
                                                    HasTimeRemaining,
                                                    HasExpired,
                                                    IsRunning,
                                                    NotRunning,
                                                    Looping,
                                                    NotLooping,
                                                }
                                            }
                                        }
                                        public partial interface ICaptureSessionVisibility
                                        {
                                            public partial class Types
                                            {
                                                public enum CaptureSessionVisibilityCriterion
                                                {
                                                    Active,
                                                    Inactive,
                                                }
                                            }
                                        }
                                        public partial interface IElementVisibility
                                        {
                                            public partial class Types
                                            {
                                                public enum ElementVisibilityCriterion
                                                {
                                                    HasText,
                                                    HasNoText,
                                                }
                                            }
                                        }
                                        public partial interface ITimerVisibility
                                        {
                                            public partial class Types
                                            {
                                                public enum TimerVisibilityCriterion
                                                {
                                                    HasTimeRemaining,
                                                    HasExpired,
                                                    IsRunning,
                                                    NotRunning,
                                                }
                                            }
                                        }
                                        public partial interface IVideoCountdownVisibility
                                        {
                                            public partial class Types
                                            {
                                                public enum VideoCountdownVisibilityCriterion
                                                {
                                                    HasTimeRemaining,
                                                    HasExpired,
                                                    IsRunning,
                                                    NotRunning,
                                                    Looping,
                                                    NotLooping,
                                                }
                                            }
                                        }
                                        public partial interface IVideoInputVisibility
                                        {
                                            public partial class Types
                                            {
                                                public enum VideoInputVisibilityCriterion
                                                {
                                                    Active,
                                                    Inactive,
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
