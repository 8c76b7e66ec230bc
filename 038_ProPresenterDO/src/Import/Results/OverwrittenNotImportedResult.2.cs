/*
 * An error result that only passes its title and message to ErrorResult; its type alone marks the
 * case.
 */
namespace ProPresenter.DO.Import.Results
{
    public sealed class OverwrittenNotImportedResult : ErrorResult
    {
        public OverwrittenNotImportedResult( string title, string message ) : base( title, message )
        {

        }
    }
}
