namespace Pro.Entity;

// The case interfaces of the capture status text type union, as the timer type union has them in
// ITimer.Types.IConfiguration.Types.ITimerType.UnionCases.cs: each case class implements its own case
// interface beside the union interface its state file names.
partial interface ISlide
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                partial interface IDataLink
                {
                    partial class Types
                    {
                        partial interface ICaptureStatusText
                        {
                            partial class Types
                            {
                                partial interface ITextType
                                {
                                    public interface IStatusText : ITextType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText>
                                    {
                                    }
                                    public interface IElapsedTime : ITextType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime>
                                    {
                                    }
                                    partial class StatusText : IStatusText
                                    {
                                    }
                                    partial class ElapsedTime : IElapsedTime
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
}
