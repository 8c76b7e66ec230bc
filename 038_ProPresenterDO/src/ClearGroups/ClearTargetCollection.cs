/*
 * Keeps an observable list of ClearType values in step with an entity collection of layer clear
 * types. Changes that arrive from the entity collection are reconciled into the list, while Add,
 * Remove and Clear write to both sides. Items on the two sides are matched by converting an entity
 * with ToClearType and comparing the values.
 */
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Serialization.Utility;

namespace ProPresenter.DO.ClearGroups;

using Actions;

[Disposable(nameof(_subscriptions))]
public partial class ClearTargetCollection : ImmutableObservableCollection<ClearType>, IDisposable
{
    private readonly Pro.Entity.Collections.ICollection<IAction.Types.ClearType> _layerTargets;
    private readonly IEntityFactory _entityFactory;
    /// <summary>
    /// The Disposable attribute names this field; it holds the change subscription made in the
    /// constructor.
    /// </summary>
    private readonly DisposableCollection _subscriptions;

    public ClearTargetCollection(Pro.Entity.Collections.ICollection<IAction.Types.ClearType> layerTargets, IEntityFactory entityFactory)
    {
        _layerTargets = layerTargets;
        _entityFactory = entityFactory;

        _subscriptions =
        [
            _layerTargets.WhenCollectionChanges.Subscribe(OnLayerTargetsChanged)
        ];
    }

    private void OnLayerTargetsChanged(IReadOnlyList<IAction.Types.ClearType> clearTypes)
    {
        // Reconciles the list with the new entity contents. A list item matches an entity when the
        // entity's ToClearType equals it, and unmatched entities are converted and added. The
        // update callback is empty because a matched item is already equal.
        SerializationHelper.DeserializeCollection(Collection, clearTypes,
            (container, model) => model.ToClearType() == container,
            d => d.ToClearType(),
            Collection.Add, c => Collection.Remove(c),
            (_, _) => { });
    }

    private void LayerTargets_ExternalCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        if (e.OldItems is not null)
        {
            var oldItems = e.OldItems.OfType<IAction.Types.ClearType>().Select(c => c.ToClearType());
            Collection.RemoveRange(oldItems);
        }

        if (e.NewItems is not null)
        {
            var newItems = e.NewItems.OfType<IAction.Types.ClearType>().Select(c => c.ToClearType());
            Collection.InsertRange(e.NewStartingIndex, newItems);
        }
    }

    public void Add(ClearType clearType)
    {
        Collection.Add(clearType);

        // The entity keeps a layer and a content destination as separate fields; ToEntityClearType
        // fills both.
        var newClearType = clearType.ToEntityClearType();
        _layerTargets.Add(newClearType);
    }

    public void AddRange(IEnumerable<ClearType> clearTypes) => clearTypes.ForEach(Add);

    public void Remove(ClearType clearType)
    {
        // Only the first entity that converts to an equal value is removed, so with duplicates the
        // others stay in the entity collection.
        var layerTarget = _layerTargets.Items.FirstOrDefault(l => l.ToClearType() == clearType);
        if (layerTarget is not null)
        {
            _layerTargets.RemoveAt(_layerTargets.Items.IndexOf(layerTarget));
        }

        Collection.Remove(clearType);
    }

    public void Clear()
    {
        // The array copy is needed because each removal changes Items; after every removal the
        // index is looked up again in the current Items.
        _layerTargets.Items.ToArray().ForEach(c => _layerTargets.RemoveAt(_layerTargets.Items.IndexOf(c)));
        Collection.Clear();
    }
}
