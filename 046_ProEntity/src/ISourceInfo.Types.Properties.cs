using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISourceInfo
{
    public partial class Types
    {
        // Public views of the file and HLS source settings built in ISourceInfo.cs.
        public interface IFileProperties : IEntity
        {
            IObservableProperty<Url> Url { get; }
        }

        public interface IHlsProperties : IEntity
        {
            IObservableProperty<string> Url { get; }
        }
    }
}
