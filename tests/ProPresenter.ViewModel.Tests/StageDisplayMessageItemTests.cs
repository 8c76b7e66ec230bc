/*
 * Checks that FlashColor is null before the flag is first set, follows DefaultFlashColor while the
 * flag is on, even when the default changes, and reads "Transparent" once the flag is off.
 */
using ProPresenter.ViewModel;

namespace ProPresenter.ViewModel.Tests;

public class StageDisplayMessageItemTests
{
    [Fact]
    public void FlashColorFollowsTheDefaultWhileFlashingAndIsTransparentOtherwise()
    {
        var message = new StageDisplayMessageItem { DefaultFlashColor = "Red" };
        Assert.Null(message.FlashColor);

        message.FlashColorFlag = true;
        Assert.Equal("Red", message.FlashColor);

        message.DefaultFlashColor = "Yellow";
        Assert.Equal("Yellow", message.FlashColor);

        message.FlashColorFlag = false;
        message.DefaultFlashColor = "Blue";
        Assert.Equal("Transparent", message.FlashColor);
    }
}
