/*
 * Checks two things. ObjectBinder links a model's property-change notifications and an entity's
 * BehaviorSubject in both directions. CollectionHelper.SynchronizeTo reorders a target list to
 * match a source list through insert, move and remove callbacks.
 */
using System.Reactive.Subjects;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;

namespace Pro.Common.Tests;

public class ObjectBinderTests
{
    private sealed class Model : NotifyPropertyChangedBase
    {
        private string _name;
        public string Name { get => _name; set => SetValue(nameof(Name), ref _name, value); }
    }

    private sealed class Entity
    {
        public BehaviorSubject<string> Name { get; } = new("stored");
    }

    [Fact]
    public void ChangesFlowBothWaysWithoutEchoing()
    {
        var model = new Model();
        var entity = new Entity();
        int writesToEntity = 0;
        // The left callback writes the model into the subject, and the right callback writes the
        // subject back into the model. writesToEntity counts only the left-to-right writes.
        using var binder = new ObjectBinder<Model, Entity>(model, entity)
            .Bind(l => l.WhenPropertyChanges(nameof(Model.Name)),
                r => r.Name,
                (l, r) => { writesToEntity++; r.Name.OnNext(l.Name); },
                (r, l) => l.Name = r.Name.Value);

        // Binding reads nothing: the stored value comes over when the model is initialized from it.
        Assert.Null(model.Name);
        binder.InitializeLeftFromRight();
        Assert.Equal("stored", model.Name);
        // The count is reset so that it covers only the two changes below. It must end at one, so
        // a model change that came from the entity is not written back to it.
        writesToEntity = 0;

        model.Name = "from model";
        Assert.Equal("from model", entity.Name.Value);
        entity.Name.OnNext("from entity");
        Assert.Equal("from entity", model.Name);
        Assert.Equal(1, writesToEntity);
    }

    [Fact]
    public void SynchronizeToMovesInsertsAndRemovesTargetsIntoTheSourceOrder()
    {
        var targets = new List<string> { "b", "x", "a" };

        // Matching items by equality, the run must insert c, bring a and b into place and remove
        // x, ending in source order.
        CollectionHelper.SynchronizeTo(new[] { "a", "b", "c" }, targets, (s, t) => s == t,
            (s, i) => targets.Insert(i, s),
            (from, to) => { string item = targets[from]; targets.RemoveAt(from); targets.Insert(to, item); },
            targets.RemoveAt);

        Assert.Equal(["a", "b", "c"], targets);
    }
}
