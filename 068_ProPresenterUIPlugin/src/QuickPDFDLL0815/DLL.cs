/*
 * Appends an instance ID to the class's shutDownList collection, with no checks on the ID.
 */
using System.Windows.Forms;

namespace QuickPDFDLL0815
{
    partial class DLL
    {
        public void RegisterForShutdown(int instanceID)
        {
            shutDownList.Add(instanceID);
        }
    }
}
