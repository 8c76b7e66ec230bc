namespace Pro.Entity;

// The case interfaces of the media source union and of the HLS stream media type: each case class
// implements its own case interface, beside the union interface its state file names, and exposes
// the value it holds.
partial interface ISourceInfo
{
    partial class Types
    {
        partial interface ISourceType
        {
            public interface IFile : ISourceType, global::Pro.Entity.Properties.IObservableProperty<IFileProperties>
            {
            }
            public interface IHls : ISourceType, global::Pro.Entity.Properties.IObservableProperty<IHlsProperties>
            {
            }
            partial class File : IFile
            {
            }
            partial class Hls : IHls
            {
            }
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        partial interface ITypeProperties
        {
            public interface IHlsStream : ITypeProperties, global::Pro.Entity.Properties.IObservableProperty<IHlsStreamTypeProperties>
            {
            }
        }
    }
}
