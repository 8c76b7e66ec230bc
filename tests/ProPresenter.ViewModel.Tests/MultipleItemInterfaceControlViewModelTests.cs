/*
 * Checks the toggle and container-style commands of MultipleItemInterfaceControlViewModel. Both
 * find a child item by its Index, whether the item sits directly in ChildItems or inside a group
 * collection. xUnit builds the class anew for each test, so every test starts with a fresh
 * top-level clock item and a fresh group holding one item.
 */
using System.Collections.ObjectModel;
using ProPresenter.ViewModel;

namespace ProPresenter.ViewModel.Tests;

public class MultipleItemInterfaceControlViewModelTests
{
    private readonly MultipleItemInterfaceControlChildItem _clock = new() { TitleName = "Clock" };
    private readonly MultipleItemInterfaceControlChildItem _grouped = new() { TitleName = "Next slide" };
    private readonly MultipleItemInterfaceControlViewModel _viewModel = new();

    public MultipleItemInterfaceControlViewModelTests()
    {
        var group = new MultipleItemInterfaceControlChildItemCollection();
        group.Add(_grouped);
        // ChildItems mixes a plain child item with a group collection, so lookups must search
        // inside groups too.
        _viewModel.ChildItems = new ObservableCollection<object> { _clock, group };
    }

    [Fact]
    public void ToggleCommandShowsAndHidesTheContainerAttributesOfTheItem()
    {
        // The toggle takes an EventModel carrying the item's index. The first run shows the
        // attributes and selects the item; the second hides them again.
        _viewModel.ToggleItemContainerAttributesCommand.Execute(new EventModel { EventParameter = _clock.Index });
        Assert.True(_clock.ShowContainerAttributes);
        Assert.Same(_clock, _viewModel.SelectedChildItem);

        _viewModel.ToggleItemContainerAttributesCommand.Execute(new EventModel { EventParameter = _clock.Index });
        Assert.False(_clock.ShowContainerAttributes);
    }

    [Fact]
    public void ToggleCommandFindsAnItemInsideAGroup()
    {
        // Toggling the grouped item selects it and leaves the top-level clock untouched.
        _viewModel.ToggleItemContainerAttributesCommand.Execute(new EventModel { EventParameter = _grouped.Index });

        Assert.Same(_grouped, _viewModel.SelectedChildItem);
        Assert.True(_grouped.ShowContainerAttributes);
        Assert.False(_clock.ShowContainerAttributes);
    }

    [Fact]
    public void ContainerStyleCommandSetsTheNamedStyle()
    {
        // The style command takes an object array holding the style name and then the item's
        // index; the name must match a style by name.
        _viewModel.SelectContainerStyleCommand.Execute(new object[] { "SingleBorder", _clock.Index });

        Assert.Equal(MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder, _clock.ContainerStyle);
    }

    [Fact]
    public void ContainerStyleCommandSetsTheStyleOfAnItemInsideAGroup()
    {
        _viewModel.SelectContainerStyleCommand.Execute(new object[] { "SingleBorder", _grouped.Index });

        Assert.Equal(MultipleItemInterfaceControlChildItemContainerStyle.SingleBorder, _grouped.ContainerStyle);
    }

    [Fact]
    public void ContainerStyleCommandRefusesAnUnknownStyleName()
    {
        // An unknown style name throws ArgumentException, and the item keeps its None style.
        Assert.Throws<ArgumentException>(() =>
            _viewModel.SelectContainerStyleCommand.Execute(new object[] { "DoubleBorder", _clock.Index }));
        Assert.Equal(MultipleItemInterfaceControlChildItemContainerStyle.None, _clock.ContainerStyle);
    }
}
