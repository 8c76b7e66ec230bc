using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ProPresenter.UI.ViewModels.MediaOnDemand;

/// <summary>
/// Backs the media behavior menu item: whether to offer it, and reading and writing the behavior of the selected targets.
/// </summary>
public sealed class MediaBehaviorMenuModel : INotifyPropertyChanged
{
    private readonly IMediaBehaviorMock _mock;
    /// <summary>
    /// Called on every read, so the selection is never cached and an empty result means nothing is
    /// selected.
    /// </summary>
    private readonly Func<IReadOnlyCollection<MediaBehaviorTarget>> _targets;

    public MediaBehaviorMenuModel(
        IMediaBehaviorMock mock,
        Func<IReadOnlyCollection<MediaBehaviorTarget>> targets)
    {
        _mock = mock;
        _targets = targets;

        // Only a weak reference is held so the subscription doesn't keep a discarded model alive.
        var weakSelf = new WeakReference<MediaBehaviorMenuModel>(this);
        // Declared before it is assigned so the lambda can refer to itself when it unsubscribes.
        EventHandler? handler = null;
        handler = (_, _) =>
        {
            if (weakSelf.TryGetTarget(out var self))
            {
                self.Refresh();
                return;
            }

            // The handler detaches only on the first change event after the model has been
            // collected, and stays subscribed until then.
            mock.Changed -= handler;
        };
        mock.Changed += handler;
    }

    /// <summary>
    /// Raised so bindings track availability changing.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Offered only when the behavior store is available and something is selected.
    /// </summary>
    public bool IsOffered => _mock.IsAvailable && HasTargets;

    /// <summary>
    /// The behavior shared by the selected targets; null when nothing is selected.
    /// </summary>
    public MediaBehavior? SharedBehavior()
    {
        var selected = _targets();
        // An empty selection returns null without asking the store.
        return selected.Count == 0 ? null : _mock.SharedBehavior(selected);
    }

    /// <summary>
    /// Whether any target is selected.
    /// </summary>
    public bool HasTargets => _targets().Count > 0;
    
    /// <summary>
    /// Notifies bindings that <see cref="IsOffered"/> and <see cref="HasTargets"/> may have changed.
    /// </summary>
    public void Refresh()
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsOffered)));
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HasTargets)));
    }

    /// <summary>
    /// Writes the choice to every selected target.
    /// </summary>
    public void Select(MediaBehavior behavior)
    {
        var selected = _targets();
        if (selected.Count > 0)
        {
            // The selection is copied into a list, and nothing is written when the selection is
            // empty.
            _mock.Set(behavior, selected.ToList(), "active");
        }
    }
}
