using System.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.ViewModels.Actions;

namespace ProPresenter.Tests;

public class MediaDropTests
{
    /// <summary>A slot of the presentation the drop lands in, by name.</summary>
    private sealed record Slot(string Name) : IActionRepository
    {
        public IEnumerable<IAction> Actions => [];
        public bool CanAddAction(object data) => true;
        public bool CanAssign(object data, IAction action) => true;
        public bool CanReplace(object data) => true;
        public void AddAction(IAction action, bool addMediaReferences = false) { }
        public void RemoveAction(IAction action) { }
        public void RemoveActions(IEnumerable<IAction> actions) { }
        public void InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false) { }
    }

    /// <summary>The presentation's slots in order, placed as IActionRepoContainer.Insert says.</summary>
    private sealed class Slots(params Slot[] slots) : IActionRepoContainer
    {
        public List<IActionRepository> List { get; } = [.. slots];
        public UndoStack UndoStack => null!;

        public void Insert(IEnumerable<IActionRepository> newRepos, IActionRepository repo, bool insertBefore)
        {
            var at = repo is null ? (insertBefore ? 0 : List.Count) : List.IndexOf(repo) + (insertBefore ? 0 : 1);
            List.InsertRange(at, newRepos);
        }
    }

    // A folder of two subfolders dropped before a slide: each subfolder's media become slides, and
    // the groups go in before that slide in their order, one after the other.
    [Fact]
    public void A_grouped_drop_before_a_slide_keeps_the_groups_in_order()
    {
        var made = 0;
        var provider = Fake.Of<IActionRepositoryProvider>(out _, (_, args) => ((IEnumerable)args[1]!).Cast<object>().Select(_ => new Slot($"new {++made}")).ToArray());
        var media = Fake.Of<IMediaActionProvider>(out _, (_, _) => new (string, IEnumerable<MediaAction>)[] { ("A", new MediaAction[2]), ("B", new MediaAction[2]) });
        var target = new Slot("target");
        var presentation = new Slots(target);

        new MediaActionHandler(provider, null!).ExecuteWithGrouping(media, presentation, target, droppedOutside: true, droppedBefore: true);

        Assert.Equal(["new 1", "new 2", "new 3", "new 4", "target"], presentation.List.Cast<Slot>().Select(slot => slot.Name));
    }
}
