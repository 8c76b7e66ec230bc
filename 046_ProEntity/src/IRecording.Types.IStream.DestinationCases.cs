/*
 * Gives each case of the recording stream's source union and destination union its own interface.
 * A union value can then be told apart with a type test against a case interface such as IRtmp,
 * and its payload read through the single IObservableProperty<T> that the case inherits. Every
 * case interface inherits the union interface it belongs to and is paired with an internal partial
 * class that implements it. The local stream's destination union has only a disk case.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

// The stream source and destination unions' cases (and the device-local destination's disk case) as
// their own types, each a property holding its payload (the case classes in IRecording.cs), as the
// capture stream and destination binders read them.
public partial interface IRecording
{
    public partial class Types
    {
        public partial interface IStream
        {
            public partial class Types
            {
                public partial interface ISource
                {
                    /// <summary>
                    /// This is the one source case here: it inherits ISource, so it can only stand
                    /// for a source, and its payload is the stream-level IOutputScreenSource.
                    /// </summary>
                    public interface IOutputScreen : ISource, IObservableProperty<IStream.Types.IOutputScreenSource> { }

                    internal partial class OutputScreen : IOutputScreen { }
                }

                public partial interface IDestination
                {
                    public partial class Types
                    {
                        public partial interface IDestination
                        {
                            public interface IDisk : IDestination, IObservableProperty<IStream.Types.IDiskDestination> { }

                            public interface IRtmp : IDestination, IObservableProperty<IStream.Types.IRtmpDestination> { }

                            public interface IHls : IDestination, IObservableProperty<IStream.Types.IHlsDestination> { }

                            /// <summary>
                            /// The disk, RTMP and HLS cases carry stream-level payload types, but
                            /// the Resi payload is the IResi type nested in the destination union's
                            /// own Types class.
                            /// </summary>
                            public interface IResi : IDestination, IObservableProperty<IStream.Types.IDestination.Types.IResi> { }

                            internal partial class Disk : IDisk { }

                            internal partial class Rtmp : IRtmp { }

                            internal partial class Hls : IHls { }

                            internal partial class Resi : IResi { }
                        }
                    }
                }
            }
        }

        public partial interface ILocalStream
        {
            public partial class Types
            {
                public partial interface ILocalDestination
                {
                    public partial class Types
                    {
                        public partial interface IDestination
                        {
                            /// <summary>
                            /// The IDestination inherited here is the one nested in
                            /// ILocalDestination. This disk case therefore belongs only to the
                            /// local union and is a different type from the stream's IDisk case;
                            /// its payload exposes the Location Url.
                            /// </summary>
                            public interface IDisk : IDestination, IObservableProperty<ILocalStream.Types.ILocalDiskDestination> { }

                            internal partial class Disk : IDisk { }
                        }
                    }
                }
            }
        }
    }
}
