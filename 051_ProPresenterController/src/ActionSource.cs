namespace ProPresenter.Controller
{
    public enum ActionSource
    {
        /// <summary>External action</summary>
        Global,
        /// <summary>Action triggered from ProPresenter</summary>
        Internal
    }
}
