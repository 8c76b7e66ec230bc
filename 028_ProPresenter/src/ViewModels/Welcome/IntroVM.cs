using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.UI.ViewModels.Welcome;

namespace ProPresenter.ViewModels.Welcome;

/// <summary>
/// The welcome flow's intro slideshow: its pages, the one shown, and the hint bubble shown until
/// the first advance.
/// </summary>
public partial class IntroVM : ObservableObject, IIntroVM
{
    [ObservableProperty] private int _currentPage;
    [ObservableProperty] private bool _showBubble;

    public IntroVM(IEnumerable<string> sources)
    {
        SlideshowContent = sources.Select(s => (IIntroContent)new IntroContent(s)).ToList();
    }

    public int PageCount => SlideshowContent.Count;

    public IReadOnlyList<IIntroContent> SlideshowContent { get; }

    public void Initialize()
    {
        CurrentPage = 0;
        ShowBubble = PageCount > 1;
    }

    public void Complete()
    {
        ShowBubble = false;
        CurrentPage = Math.Max(0, PageCount - 1);
    }

    public void AdvanceToNextSlide()
    {
        ShowBubble = false;
        if (CurrentPage < PageCount - 1)
        {
            CurrentPage++;
        }
    }
}
