/*
 * Holds a folder in a tree, keeping its child folders and its service types in the arrays passed
 * to the constructor.
 */
namespace ProPresenter.DO.PCO
{
    public class PCOFolder : PCOObject
    {
        public PCOFolder[] Folders { get; }

        public PCOServiceType[] ServiceTypes { get; }

        internal PCOFolder(string id, string name, PCOFolder[] subfolders, PCOServiceType[] serviceTypes) : base(id, name)
        {
            Folders = subfolders;
            ServiceTypes = serviceTypes;
        }
    }
}
