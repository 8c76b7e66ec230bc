namespace ProPresenter.BO.Tools.ProRemote
{
    /// <summary>
    /// What a logged-in remote may do: a controller triggers slides and clears, an observer only
    /// reads.
    /// </summary>
    public enum RVRemoteAccessMode
    {
        None,
        Controller,
        Observer
    }
}
