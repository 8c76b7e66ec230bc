namespace ProPresenter.DO.Librarian
{
    /// <summary>
    /// A presentation leaving one library's syncer, handed to the target library's syncer to adopt.
    /// </summary>
    public interface IPresentationTransfer
    {
    }
}
