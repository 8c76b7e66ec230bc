namespace ProPresenter.BO.Tools.ProRemote
{
    /// <summary>
    /// A ProRemote client's connection as the command parser reads it: what the client may do and the size of
    /// the slide images sent to it.
    /// </summary>
    public class RVRemoteConnection
    {
        public RVRemoteAccessMode AccessMode { get; set; }

        public System.Drawing.Size ImageSize { get; set; }
    }
}
