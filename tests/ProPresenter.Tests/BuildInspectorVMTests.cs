/*
 * Shows how BuildInspectorVM groups a slide's builds. A minimal IBuild and a BuildCollection
 * filled in order feed the view model, and the test reads back the groups it forms.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.ViewModels.Editor;

namespace ProPresenter.Tests;

// The build inspector of the slide editor: the slide's builds shown in groups, one group per cue.
public class BuildInspectorVMTests
{
    // The slide's builds in their order.
    private sealed class SlideBuilds : BuildCollection
    {
        /// <summary>
        /// The base gets null for its constructor argument. The builds go straight into Collection
        /// in the order given, which becomes the slide's build order.
        /// </summary>
        public SlideBuilds(params IBuild[] builds) : base(null!) => builds.ForEach(Collection.Add);
    }

    /// <summary>
    /// Only Start affects grouping here. RenderEquals compares by reference, and PropertyChanged
    /// ignores subscribers, so no change is ever raised.
    /// </summary>
    private sealed class StepBuild(StartMode start) : IBuild
    {
        public Guid ID { get; } = Guid.NewGuid();
        public SlideElementBase Element => null!;
        public string Name => "Build";
        public string Description => string.Empty;
        public StartMode Start { get; set; } = start;
        public TimeSlice Delay { get; set; }
        public UndoStack? UndoStack { get; set; }
        public double GetBuildDuration() => 0;
        public bool RenderEquals(IBuild? other) => ReferenceEquals(this, other);
        public int GetRenderHashCode() => ID.GetHashCode();
        public event PropertyChangedEventHandler? PropertyChanged { add { } remove { } }
    }

    [Fact]
    public void A_build_starting_with_the_previous_build_joins_its_group()
    {
        var first = new StepBuild(StartMode.OnClick);
        var withFirst = new StepBuild(StartMode.WithPrevious);
        var next = new StepBuild(StartMode.OnClick);
        var vm = new BuildInspectorVM(new ObservableCollection<SlideElementBase>(), null!, Fake.Of<IBuildInspectorPrompt>(out _));

        // With OnClick, WithPrevious, OnClick, the WithPrevious build joins the first group and
        // the second OnClick opens a new one, giving [first, withFirst] and [next].
        vm.Builds = new SlideBuilds(first, withFirst, next);

        Assert.Collection(vm.BuildGroups,
            group => Assert.Equal(new IBuild[] { first, withFirst }, group),
            group => Assert.Equal(new IBuild[] { next }, group));
    }
}
