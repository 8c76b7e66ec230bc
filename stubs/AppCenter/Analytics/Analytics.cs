// Stand-in for the App Center Analytics service type (retired service): only named at Start.
namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
    }
}
