/*
 * The kind of handler that completed an import; Unknown is the zero default.
 */
namespace ProPresenter.DO.Import
{
    public enum RequestHandlerType
    {
        Unknown,
        Presentation,
        Theme,
        Media
    }
}
