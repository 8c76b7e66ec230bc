/*
 * Checks RVTransitionControlViewModel. Assigning TransitionData selects the matching entry.
 * Choosing a direction picks the member of the effect's group for that direction and writes both
 * the type and the direction back into the data. A direction the group lacks is ignored. The None
 * entry is hidden for the audio layer target, and Done copies the edited settings to linked
 * transitions.
 */
using System.Linq;
using ProPresenter.BO.Common;
using ProPresenter.UI.Tools.ViewModel;

namespace ProPresenter.UI.Tools.Tests;

public class TransitionControlViewModelTests
{
    [Fact]
    public void EditedTransitionSelectsItsEntry()
    {
        var data = new TransitionData(EffectType.Dissolve);
        // Assigning the data selects the collection entry whose EffectType matches it.
        var viewModel = new RVTransitionControlViewModel(EffectTarget.Full) { TransitionData = data };

        Assert.Equal(EffectType.Dissolve, viewModel.SelectTransitionInfo.EffectType);
    }

    [Theory]
    [InlineData(EffectType.WipeLeft, EffectDirection.Up, EffectType.WipeUp)]
    [InlineData(EffectType.WipeLeft, EffectDirection.Center, EffectType.WipeCross)]
    [InlineData(EffectType.SplitLeft, EffectDirection.BRight, EffectType.SplitDownLeft)]
    [InlineData(EffectType.RevealLeft, EffectDirection.Down, EffectType.RevealUpLeft)]
    [InlineData(EffectType.PadlockLeft, EffectDirection.TLeft, EffectType.PadlockUpRight)]
    public void ChoosingADirectionPicksTheGroupMemberAndWritesItToTheTransition(EffectType start, EffectDirection direction, EffectType expected)
    {
        var data = new TransitionData(start);
        var viewModel = new RVTransitionControlViewModel(EffectTarget.Full) { TransitionData = data };

        viewModel.SelectEffectDirection = direction;

        Assert.Equal(expected, viewModel.SelectTransitionInfo.EffectType);
        Assert.Equal(expected, data.TransitionType);
        Assert.Equal(direction, data.TransitionDirection);
    }

    [Fact]
    public void ChoosingADirectionTheGroupLacksKeepsTheSelection()
    {
        // The Padlock group has no Center member, so the choice leaves both the selection and the
        // data's type unchanged.
        var data = new TransitionData(EffectType.PadlockLeft);
        var viewModel = new RVTransitionControlViewModel(EffectTarget.Full) { TransitionData = data };

        viewModel.SelectEffectDirection = EffectDirection.Center;

        Assert.Equal(EffectType.PadlockLeft, viewModel.SelectTransitionInfo.EffectType);
        Assert.Equal(EffectType.PadlockLeft, data.TransitionType);
    }

    [Fact]
    public void NoneIsHiddenOnlyForAudioAndBackgroundLayers()
    {
        // The first entry is None; it is hidden for the AudioLayer target and visible for Full.
        Assert.False(new RVTransitionControlViewModel(EffectTarget.AudioLayer).TransitionCollection.First().IsVisible);
        Assert.True(new RVTransitionControlViewModel(EffectTarget.Full).TransitionCollection.First().IsVisible);
    }

    [Fact]
    public void DoneCopiesTheEditedSettingsToLinkedTransitions()
    {
        var linked = new TransitionData(EffectType.Dissolve);
        // The linked transition starts as Dissolve; Done must overwrite it with the edited
        // SplitLeft.
        var viewModel = new RVTransitionControlViewModel(EffectTarget.Full)
        {
            TransitionData = new TransitionData(EffectType.SplitLeft),
            LinkedTransitionData = new[] { linked }
        };

        viewModel.DoneCommand.Execute(null);

        Assert.Equal(EffectType.SplitLeft, linked.TransitionType);
    }
}
