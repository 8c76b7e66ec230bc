/*
 * Names the two kinds of application data, a URI or a file.
 */
namespace ProPresenter
{
    public enum AppData
    {
        Uri,
        File
    }
}
