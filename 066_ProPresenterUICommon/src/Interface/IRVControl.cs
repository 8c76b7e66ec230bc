namespace ProPresenter.UI.Common.Interface
{
    /// <summary>
    /// Marks the program's own controls (the RV* controls, windows and forms).
    /// </summary>
    public interface IRVControl
    {
    }
}
