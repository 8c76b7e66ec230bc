/*
 * Tracks which live video input is chosen, storing it as an index into a shared input collection
 * and resolving it to an input object only when needed. The index is the form that gets saved:
 * Serialize writes it, while Deserialize and the binder replace it and clear the cached input so
 * the next Input read resolves it again. Changing the selection, changing the collection, or
 * changing the chosen input's device connection each raises an event. Setting Input through the
 * property also commits an undo action.
 */
#region Usings Statements

using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Specialized;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using static Pro.Entity.IMedia.Types;
using Pro.Common.Components.Reversibility;
using LiveVideoPropertiesProtoType = Pro.SerializationInterop.RVProtoData.Media.Types.LiveVideoProperties;

#endregion

namespace ProPresenter.DO.Media.Properties;

public class LiveVideoProperties : NotifyPropertyChangedBase, ICloneable<LiveVideoProperties>
{
    #region Binding

    /// <summary>
    /// Going out, reading Input may resolve the input first, and the binder falls back to the raw
    /// index when nothing resolves. Coming in, it detaches the old handler, stores the new index
    /// and clears _input.
    /// </summary>
    public static ObjectBinder<LiveVideoProperties, ILiveVideoProperties> CreateBinder(LiveVideoProperties left, ILiveVideoProperties right)
    {
        ObjectBinder<LiveVideoProperties, ILiveVideoProperties> binder = new(left, right);
        binder.Bind
        (
            l => l.WhenPropertyChanges("Input"),
            r => r.LiveVideoIndex.WhenValueChanges,
            (l, r) => r.LiveVideoIndex.Set(l.Input?.Index ?? l._inputIndex),
            (r, l) =>
            {
                if (l._input != null) l._input.PropertyChanged -= l._input_PropertyChanged;
                l._inputIndex = r.LiveVideoIndex.Value;
                l._input = null;
                l.OnPropertyChanged("Input");
                l.OnDataModified();
            }
        );
        return binder;
    }

    #endregion

    #region Public Properties

    private LiveVideo.LiveVideoInput _input;
    public LiveVideo.LiveVideoInput Input
    {
        get
        {
            if (_input == null)
            {
                // ElementAtOrDefault yields null for -1 or an index past the end, so with index -1
                // Input stays null and this lookup runs again on every read.
                _input = _videoInputs?.ElementAtOrDefault(_inputIndex);
                if (_input != null)
                {
                    // On a lazy resolve the event reports null as the old input.
                    VideoInputChanged?.Invoke(null, _input);
                    _input.PropertyChanged += _input_PropertyChanged;
                }
            }
            return _input;
        }
        set => SetValue("Input", ref _input, value, (o, n) =>
        {
            UndoStack?.Commit(UndoActionTypes.ActionSetVideoInput.ToAction(), this, "Input", o, n);
            if (o != null) o.PropertyChanged -= _input_PropertyChanged;
            if (n != null)
            {
                n.UndoStack = UndoStack;
                n.PropertyChanged += _input_PropertyChanged;
            }
            // Clearing the input stores -1, which Serialize then writes out.
            _inputIndex = n?.Index ?? -1;
            OnDataModified();
            VideoInputChanged?.Invoke(o, n);
        });
    }

    private void _input_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "IsDeviceConnected")
            DeviceConnectedChanged?.Invoke();
    }

    #endregion

    #region Public Properties

    public UndoStack UndoStack { get; set; }

    #endregion

    #region Public Events

    public event Action DataModified;

    public event Action<LiveVideo.LiveVideoInput, LiveVideo.LiveVideoInput> VideoInputChanged;

    public event Action DeviceConnectedChanged;

    #endregion

    #region Private Members

    /// <summary>
    /// -1 means no input is chosen.
    /// </summary>
    private int _inputIndex = -1;

    private readonly LiveVideo.ILiveVideoInputCollection _videoInputs;
    #endregion

    #region Constructor

    public LiveVideoProperties(LiveVideo.ILiveVideoInputCollection videoInputs)
    {
        _videoInputs = videoInputs;

        if (_videoInputs != null)
            _videoInputs.CollectionChanged += AvailableLiveVideoInputs_CollectionChanged;
    }

    /// <summary>
    /// The stored index is kept while the collection changes, so it may now point at a different
    /// input. For example, with index 1, removing element 0 moves the old element 2 into slot 1.
    /// Handlers are swapped and events are raised only when the resolved reference differs.
    /// </summary>
    private void AvailableLiveVideoInputs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (sender is LiveVideo.ILiveVideoInputCollection displays)
        {
            var old = _input;
            _input = displays.ElementAtOrDefault(_inputIndex);
            if (old != _input)
            {
                if (old != null) old.PropertyChanged -= _input_PropertyChanged;
                if (_input != null) _input.PropertyChanged += _input_PropertyChanged;
                OnPropertyChanged("Input");
                OnDataModified();
                VideoInputChanged?.Invoke(old, _input);
            }
        }
    }

    #endregion

    #region Public Methods

    public LiveVideoProperties Clone()
    {
        // The clone shares the same collection and resolved input object, and its constructor
        // subscribes it to the collection's changes.
        return new LiveVideoProperties(_videoInputs) { _input = _input, _inputIndex = _inputIndex };
    }    

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }
    #endregion

    #region Protobuf Serialization

    internal LiveVideoPropertiesProtoType Serialize()
    {
        return new()
        {
            LiveVideoIndex = _inputIndex,
        };
    }

    internal void Deserialize(LiveVideoPropertiesProtoType liveVideo)
    {
        // A negative saved index is ignored, and the current selection stays as it is.
        if (liveVideo.LiveVideoIndex < 0)
            return;

        // Clearing the cache makes the next Input read resolve the new index against the
        // collection.
        _input = null;
        _inputIndex = liveVideo.LiveVideoIndex;
    }

    #endregion
}
