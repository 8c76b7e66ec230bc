using System.Windows;

namespace CloudSyncApp
{
    public partial class App : Application
    {
    }
}
