/*
 * Names a storage path, kept as given, with the computer's name read once at construction as its
 * display name.
 */
namespace Pro.Registration
{
    public class SystemKeyStorage : IKeyStorage
    {
        public string StoragePath { get; }

        public string DisplayName { get; } = HardwareIdentifier.ComputerName;

        public SystemKeyStorage(string path)
        {
            StoragePath = path;
        }
    }
}
