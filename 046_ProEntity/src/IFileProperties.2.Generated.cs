

namespace Pro.Entity;

public partial interface IFileProperties
{
    public partial class Types
    {
        public partial interface IRemoteProperties
        {
            public partial class Types
            {
                public interface IProContent : IEntity, System.IDisposable
                {
                    Properties.IObservableProperty<string> DownloadIdentifier { get; }
                }
            }
        }
    }
}
