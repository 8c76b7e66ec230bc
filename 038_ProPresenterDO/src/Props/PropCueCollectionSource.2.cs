/*
 * Lets a prop cue collection serve as a prop source: the collection is the flat list, there are no
 * groups, and the collection's change events are re-raised as this source's events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;

namespace ProPresenter.DO.Props;

/// <summary>
/// This is basically a wrapper from the PropCueCollection so that it can be used as a prop source
/// </summary>
public class PropCueCollectionSource : IPropSource
{
    private readonly IPropCueCollection _props;

    public IEnumerable<IPropCue> FlatCollection => _props;

    public IEnumerable<IPropCue> ActiveCollection { get; set; }

    public IEnumerable<IPropGroup> PropGroups => Enumerable.Empty<IPropGroup>();

    public event Action PropCollectionChanged;
    public event PropertyChangedEventHandler PropPropertyChanged;

    public PropCueCollectionSource(IPropCueCollection props)
    {
        _props = props;

        // The change details are dropped, so listeners only learn that something changed and must
        // re-read FlatCollection.
        _props.CollectionChanged += (s, e) =>
        {
            this.PropCollectionChanged?.Invoke();
        };

        _props.PropertyChanged += (s, e) =>
        {
            // The sender is passed on unchanged rather than replaced by this source.
            this.PropPropertyChanged?.Invoke(s, e);
        };
    }

    /// <summary>
    /// This source has no groups, so creation yields null with index -1.
    /// </summary>
    public IPropGroup CreateGroup(string name, out int index)
    {
        index = -1;
        return null;
    }

    public IPropCue FindProp(Guid id, string name, Guid parentCollectionID, string parentCollectionName)
    {
        // Only id and name feed the lookup; the parent collection arguments are ignored.
        return _props?.FirstOrDefaultBy(m => m.ID == id, m => m.Name == name);
    }



    public void RemoveGroup(IPropGroup propGroup)
    {

    }

    public void RemoveProp(IPropCue prop)
    {
        // Undo recording is suspended, so the removal is not put on the stack; a null UndoStack
        // leaves the using block with nothing to dispose.
        using (_props.UndoStack?.StartIgnoreContext()) 
        {
            _props.RemoveProp(prop, true);
        }
    }
}
