/*
 * Tracks which live video input a media item uses, keeping both a resolved input object and its
 * index into an optional shared input collection. The index is the lasting value: the binder,
 * Serialize and Deserialize read or write it, and the input object is found from it lazily in the
 * Input getter or eagerly when the collection changes. Attach and Detach add and remove the
 * subscriptions to the collection and to the current input. Input changes raise VideoInputChanged
 * and DataModified, and a connected-device change on the input is passed on as
 * DeviceConnectedChanged.
 */
#nullable enable
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using static Pro.Entity.IMedia.Types;
using ProPresenter.DO.LiveVideo;
using ProtoLiveVideoProperties = Pro.SerializationInterop.RVProtoData.Media.Types.LiveVideoProperties;

namespace ProPresenter.DO.Media.Properties;

public class LiveVideoProperties : NotifyPropertyChangedBase, ICloneable<LiveVideoProperties>
{

    /// <summary>
    /// Fired when the <see cref="Input"/> changes
    /// </summary>
    public event Action<LiveVideoInput?, LiveVideoInput?>? VideoInputChanged;

    public event Action? DeviceConnectedChanged;

	/// <summary>
	/// When Input changes, the left-to-right direction writes the resolved input's index, or the
	/// stored index if nothing is resolved yet. The right-to-left direction drops the cached input
	/// and stores the new index, so the next read of Input resolves it again.
	/// </summary>
	public static ObjectBinder<LiveVideoProperties, ILiveVideoProperties> CreateBinder(LiveVideoProperties left, ILiveVideoProperties right)
    {
        ObjectBinder<LiveVideoProperties, ILiveVideoProperties> binder = new(left, right);
        binder.Bind(
			(l) => l.WhenPropertyChanges(nameof(Input)),
			(r) => r.LiveVideoIndex.WhenValueChanges,
			(l, r) =>
			{
				r.LiveVideoIndex.Set(l.Input?.Index ?? l._inputIndex);
            }, (r, l) =>
            {
				if (l._input != null)
					l._input.PropertyChanged -= l._input_PropertyChanged;
                l._inputIndex = r.LiveVideoIndex.Value;
				l._input = null;
                l.OnPropertyChanged(nameof(Input));
                l.OnDataModified();
            });
        return binder;
    }

    public LiveVideoInput? Input
    {
        get
        {
            // Resolution waits until Input is read. While detached, the getter returns whatever is
            // cached, which may be null. An index of -1 makes ElementAtOrDefault return null, so
            // nothing is subscribed.
            if (_input is null && _isAttached)
            {
                _input = _videoInputs?.ElementAtOrDefault(_inputIndex);
                if (_input is not null)
				{
					VideoInputChanged?.Invoke(null, _input);
                    _input.PropertyChanged += _input_PropertyChanged;
				}
            }
            return _input;
        }
        set
        {
            SetValue(nameof(Input), ref _input, value, (o, n) =>
            {
                UndoStack?.Commit(
                    UndoActionTypes.ActionSetVideoInput.ToAction(),
                    this,
                    nameof(Input),
                    o,
                    n);
                if (o is not null)
                    o.PropertyChanged -= _input_PropertyChanged;
                if (n is not null && _isAttached)
                {
                    // An input that is not part of the shared collection is given this object's
                    // undo stack.
                    if (_videoInputs?.Contains(n) != true)
                        n.UndoStack = UndoStack;

                    n.PropertyChanged += _input_PropertyChanged;
                }
                // Clearing the input stores -1. Serialize then writes -1, which Deserialize
                // ignores.
                _inputIndex = n?.Index ?? -1;
                OnDataModified();
				VideoInputChanged?.Invoke(o, n);
            });
        }
    }

    private void _input_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(LiveVideoInput.IsDeviceConnected))
		{
            DeviceConnectedChanged?.Invoke();
        }
    }

	public UndoStack? UndoStack { get; set; }

    public event Action? DataModified;

	private LiveVideoInput? _input;
	private readonly ILiveVideoInputCollection? _videoInputs;
	private int _inputIndex = -1;
    private bool _isAttached;

    public LiveVideoProperties(ILiveVideoInputCollection? videoInputs)
    {
        _videoInputs = videoInputs;

        Attach();
    }

    internal void Attach()
    {
        // A repeated call returns early, so the handlers are not subscribed twice.
        if (_isAttached) return;

        _isAttached = true;

        if (_videoInputs is not null)
            ((INotifyCollectionChanged)_videoInputs).CollectionChanged += AvailableLiveVideoInputs_CollectionChanged;

        if (_input is not null)
        {
            if (_videoInputs is not null)
            {
                // With a collection present, the cached input is replaced by whatever now sits at
                // the stored index.
                UpdateInput();
            }
            else
            {
                // With no collection to resolve from, the cached input is kept and only
                // subscribed.
                _input.PropertyChanged += _input_PropertyChanged;
            }
        }
    }

    internal void Detach()
    {
        if (!_isAttached) return;

        if (_videoInputs is not null)
            ((INotifyCollectionChanged)_videoInputs).CollectionChanged -= AvailableLiveVideoInputs_CollectionChanged;

        if (_input is not null) _input.PropertyChanged -= _input_PropertyChanged;

        _isAttached = false;
    }

    private void AvailableLiveVideoInputs_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        UpdateInput();
    }

    private void UpdateInput()
    {
        if (_videoInputs is not null)
        {
            LiveVideoInput? oldInput = _input;

            if (oldInput is not null)
                oldInput.PropertyChanged -= _input_PropertyChanged;

            // After a collection change, the same index can point at another object. For example,
            // removing item 0 moves the former item 2 to index 1.
            _input = _videoInputs.ElementAtOrDefault(_inputIndex);

            if (_input is not null)
                _input.PropertyChanged += _input_PropertyChanged;

            // Property and input events fire only when the resolved reference actually differs.
            if (oldInput != _input)
            {
				OnPropertyChanged(nameof(Input));
                OnDataModified();
                VideoInputChanged?.Invoke(oldInput, _input);
            }
        }
    }

    public LiveVideoProperties Clone()
    {
        // The constructor has already attached the clone. The cached input is copied and
        // subscribed directly, so the clone passes on device events by itself.
        LiveVideoProperties clone = new LiveVideoProperties(_videoInputs)
        {
            _input = this._input,
            _inputIndex = this._inputIndex
        };

        if (clone._input is not null)
            clone._input.PropertyChanged += clone._input_PropertyChanged;

        return clone;
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    internal ProtoLiveVideoProperties Serialize()
    {
        return new()
        {
            LiveVideoIndex = this._inputIndex,
        };
    }

    internal void Deserialize(ProtoLiveVideoProperties liveVideo)
    {
        // A negative stored index leaves the current input and index unchanged.
        if (liveVideo.LiveVideoIndex < 0) return;

        if (_input is not null)
            _input.PropertyChanged -= _input_PropertyChanged;

        // Clearing the cache forces the next read of Input to resolve again. No events are raised
        // here.
        this._input = null;
        this._inputIndex = liveVideo.LiveVideoIndex;
    }
}
