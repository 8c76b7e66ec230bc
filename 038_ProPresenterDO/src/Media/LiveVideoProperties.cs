/*
 * Keeps the selected live video input as an index into OutputVault.AvailableLiveVideoInputs and
 * resolves it to an object on the first read of Input or when the collection given to the
 * constructor changes. The current input carries this object's PropertyChanged handler, so a
 * change of its IsDeviceConnected is forwarded as DeviceConnectedChanged. Setting Input commits an
 * undo entry, moves that handler and raises DataModified and VideoInputChanged; only the index is
 * serialized.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO;
using Pro.DO.Effects;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using static Pro.SerializationInterop.RVProtoData.Media.Types;
using ProPresenter.DO.LiveVideo;

namespace ProPresenter.DO.Media
{
	public class LiveVideoProperties : NotifyPropertyChangedBase, ICloneable<LiveVideoProperties>
	{
		public event Action DataModified;
		public event Action<LiveVideoInput, LiveVideoInput> VideoInputChanged;
		public event Action DeviceConnectedChanged;

		private LiveVideoInput _input;
		private readonly LiveVideoInputCollection _videoInputs;
		/// <summary>
		/// -1 means no input; ElementAtOrDefault returns null for it, as for any index past the end
		/// of the list.
		/// </summary>
		private int _inputIndex = -1;

		public UndoStack UndoStack { get; set; }

		public LiveVideoInput Input
		{
			get
			{
				// If this has not been updated yet, update it.
				if (_input is null)
				{
					_input = OutputVault.AvailableLiveVideoInputs?.ElementAtOrDefault(_inputIndex);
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
					UndoStack?.Commit(UndoActionTypes.ActionSetVideoInput.ToAction(), this, nameof(Input), o, n, null, null, false);
					
					if (o is not null)
					{
						o.PropertyChanged -= _input_PropertyChanged;
					}
					if (n is not null)
					{
						// The new input is given this object's undo stack.
						n.UndoStack = UndoStack;
						n.PropertyChanged += _input_PropertyChanged;
					}
					
					// A null input stores -1, which Serialize writes and Deserialize then ignores.
					_inputIndex = n?.Index ?? -1;
					OnDataModified();
					
					VideoInputChanged?.Invoke(o, n);
				});
			}
		}

		private void _input_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(LiveVideoInput.IsDeviceConnected))
			{
				DeviceConnectedChanged?.Invoke();
			}
		}

		public LiveVideoProperties(LiveVideoInputCollection videoInputs)
		{
			if (videoInputs is not null)
			{
				_videoInputs = videoInputs;
				videoInputs.CollectionChanged += AvailableLiveVideoInputs_CollectionChanged;
			}
		}

		/// <summary>
		/// Looks up the stored index again after any change of the collection; events fire only
		/// when a different object now sits at that index, such as after inputs are removed or
		/// reordered.
		/// </summary>
		private void AvailableLiveVideoInputs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			var oldValue = _input;
			
			// update the _input if it has changed.
			_input = OutputVault.AvailableLiveVideoInputs?.ElementAtOrDefault(_inputIndex);
			if (oldValue != _input)
			{
				if (oldValue is not null)
				{
					oldValue.PropertyChanged -= _input_PropertyChanged;
				}
				if (_input is not null)
				{
					_input.PropertyChanged += _input_PropertyChanged;
				}

				OnPropertyChanged(nameof(Input));
				OnDataModified();

				VideoInputChanged?.Invoke(oldValue, _input);
			}
		}

		/// <summary>
		/// Return a deep copy of this video properties.
		/// </summary>
		public LiveVideoProperties Clone() => new(_videoInputs)
		{
			_input = _input,
			_inputIndex = _inputIndex,
		};

		#region Event Handlers

		private void OnDataModified()
		{
			DataModified?.Invoke();
		}

		#endregion

		#region Serialization

		internal Pro.SerializationInterop.RVProtoData.Media.Types.LiveVideoProperties Serialize() => new()
		{
			LiveVideoIndex = _inputIndex,
		};

		internal void Deserialize(Pro.SerializationInterop.RVProtoData.Media.Types.LiveVideoProperties liveVideo)
		{
			// A null message or negative index keeps the current selection. Otherwise the cached
			// input is dropped without raising events, so the next Input read resolves the new
			// index.
			if (liveVideo is null || liveVideo.LiveVideoIndex < 0)
			{
				return;
			}

			_input = null;
			_inputIndex = liveVideo.LiveVideoIndex;
		}
		#endregion
	}
}
