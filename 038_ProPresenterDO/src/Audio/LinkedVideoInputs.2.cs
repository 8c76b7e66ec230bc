/*
 * Holds the set of live video input indices linked to one audio input, backed by a list. Link
 * never adds duplicates. Link, Unlink and Clear raise DataModified only when the contents actually
 * change, while Deserialize replaces the contents without raising it. The LiveVideoInput overloads
 * map null to -1, so IsLinked returns false for null while Link and Unlink throw.
 */
using Pro.Common.Components;
using ProPresenter.DO.LiveVideo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Audio;

public class LinkedVideoInputs : ILinkedVideoInputs
{
    private readonly List<int> _linkedInputs = new();

    public int Count => _linkedInputs.Count;

    /// <summary>
    /// Setting true links the index and setting false unlinks it. With a null input the getter
    /// returns false and the setter throws ArgumentOutOfRangeException.
    /// </summary>
    public bool this[LiveVideoInput videoInput] { get => this[videoInput?.Index ?? -1]; set => this[videoInput?.Index ?? -1] = value; }

    public bool this[int index] { get => IsLinked(index); set { if (value) Link(index); else Unlink(index); } }

    public event Action DataModified;
    private void OnDataModified() => DataModified?.Invoke();

    public void Clear()
    {
        if (Count > 0)
        {
            _linkedInputs.Clear();
            OnDataModified();
        }
    }

    public bool IsLinked(LiveVideoInput videoInput)
        => IsLinked(videoInput?.Index ?? -1);

    /// <summary>
    /// Negative indices are never added by Link, so this simply returns false for them.
    /// </summary>
    public bool IsLinked(int index)
        => _linkedInputs.Contains(index);

    public void Link(LiveVideoInput videoInput)
        => Link(videoInput?.Index ?? -1);

    public void Link(int index)
    {
        if (index < 0)
        {
            throw new ArgumentOutOfRangeException(nameof(index));
        }

        if (!_linkedInputs.Contains(index))
        {
            _linkedInputs.Add(index);
            OnDataModified();
        }
    }

    public void Unlink(LiveVideoInput videoInput)
        => Unlink(videoInput?.Index ?? -1);

    public void Unlink(int index)
    {
        if (index < 0)
        {
            throw new ArgumentOutOfRangeException(nameof(index));
        }

        if (_linkedInputs.Contains(index))
        {
            // RemoveAll clears every copy, which also covers duplicates that Deserialize may have
            // loaded.
            _linkedInputs.RemoveAll(i => i == index);
            OnDataModified();
        }
    }

    public void ToggleLink(LiveVideoInput videoInput)
        => ToggleLink(videoInput?.Index ?? -1);

    public void ToggleLink(int index)
    {
        if (!IsLinked(index))
        {
            Link(index);
        }
        else
        {
            Unlink(index);
        }
    }

    /// <summary>
    /// Lazy projection over the live list. Later Link or Unlink calls change what an unenumerated
    /// result yields.
    /// </summary>
    public IEnumerable<uint> Serialize()
        => _linkedInputs.Select(i => (uint)i);

    /// <summary>
    /// A null sequence leaves the current links untouched. Otherwise the list is replaced as given,
    /// with no duplicate check and no DataModified event.
    /// </summary>
    public void Deserialize(IEnumerable<int> inputs)
    {
        if (inputs == null)
            return;

        _linkedInputs.Clear();
        _linkedInputs.AddRange(inputs);
    }
}
