namespace Pro.Entity;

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
                                    /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.ElapsedTime"/>.</summary>
                                    partial class ElapsedTime : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType, global::Pro.Entity.IInternalEntity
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
