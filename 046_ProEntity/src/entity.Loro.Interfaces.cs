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
                        /// <summary>
                        /// The text link of the RALVAVIA data link carries no fields of its own (RalvaviaText, ISlide.Types.IElement.Types.TextScrollerThroughRalvaviaText.cs).
                        /// </summary>
                        public interface IRalvaviaText : IEntity, IDisposable
                        {
                        }

                        public partial interface ICaptureStatusText
                        {
                            public partial class Types
                            {
                                /// <summary>
                                /// The status-text case carries no fields of its own (StatusText, ISlide.Types.IElement.Types.IDataLink.Types.PlaybackMarkerColorThroughCaptureStatusTextTypes.cs).
                                /// </summary>
                                public interface IStatusText : IEntity, IDisposable
                                {
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
