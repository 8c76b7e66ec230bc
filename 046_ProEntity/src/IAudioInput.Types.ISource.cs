namespace Pro.Entity;

public partial interface IAudioInput
{
    public partial class Types
    {
        public partial interface ISource : System.IDisposable
        {
            internal partial class AudioDevice : System.IDisposable
            {
            }

            internal partial class VideoDevice : System.IDisposable
            {
            }

        }
    }

}
