namespace ProPresenter.Model
{
    /// <summary>
    /// An item that loads and saves data for others, and says whether it is doing so.
    /// </summary>
    public interface IRVReferenceItem
    {
        bool IsLoading { get; set; }

        bool IsSaving { get; set; }
    }
}
