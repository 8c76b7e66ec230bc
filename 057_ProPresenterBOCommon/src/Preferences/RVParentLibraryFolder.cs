using System.Runtime.Serialization;

namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// Base of the library folders the preferences list: local folders and cloud libraries.
    /// </summary>
    [DataContract]
    [KnownType(typeof(RVLibraryFolder))]
    [KnownType(typeof(RVCloudLibraryFolder))]
    public abstract class RVParentLibraryFolder
    {
    }
}
