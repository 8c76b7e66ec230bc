/*
 * Enum of date and time picker display formats; Custom is the zero default.
 */
namespace ProPresenter.UI.Tools
{
    public enum DateTimePickerFormat
    {
        Custom,
        Long,
        Short,
        Time
    }
}
