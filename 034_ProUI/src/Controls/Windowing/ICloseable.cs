namespace Pro.UI.Controls.Windowing;

/// <summary>
/// A window handed to a view model (as a command parameter) so the view model can close it when
/// its work is done.
/// </summary>
public interface ICloseable
{
    void Close();
}
