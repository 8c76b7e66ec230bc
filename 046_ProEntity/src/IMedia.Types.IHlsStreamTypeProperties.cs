/*
 * Exposes an HLS stream's settings as observable properties; nested setting groups use complex
 * observable wrappers, while the URL is a plain observable string.
 */
namespace Pro.Entity;

public partial interface IMedia
{
    public partial class Types
    {
        /// <summary>
        /// Type properties of an HLS stream, as HlsStreamTypeProperties (IMedia_Generated.cs) stores them.
        /// </summary>
        public interface IHlsStreamTypeProperties : IEntity, IDisposable
        {
            /// <summary>
            /// These four getters each wrap a whole nested properties object rather than a single
            /// value.
            /// </summary>
            IComplexObservableProperty<IMedia.Types.IDrawingProperties> Drawing { get; }
            IComplexObservableProperty<IMedia.Types.IAudioProperties> Audio { get; }
            IComplexObservableProperty<IMedia.Types.ITransportProperties> Transport { get; }
            IComplexObservableProperty<IMedia.Types.IVideoProperties> Video { get; }
            IObservableProperty<string> Url { get; }
        }
    }
}
