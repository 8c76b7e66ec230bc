/*
 * A group label that adds a hotkey to the shared label text and color, and converts to and from a
 * protobuf group message. Like text and color, the hotkey is read from the master label when one
 * is set. Any change inside the label's own hotkey is reported as a Hotkey property change and as
 * DataModified.
 */
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.SerializationInterop;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Utility;
using System;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;
using Key = System.Windows.Input.Key;

namespace Pro.DO.Label
{
	public class GroupLabel : LabelBase<GroupLabel>, IIdentifiable
	{
		public string Name
		{
			get => Text;
			set => Text = value;
		}

		private Hotkey _hotkey;

		public Hotkey Hotkey
		{
			get => MasterLabel != null ? MasterLabel.Hotkey : _hotkey;
			private set => SetValue(nameof(Hotkey), ref _hotkey, value,
				(o, n) =>
				{
					if (o != null)
						o.PropertyChanged -= Hotkey_PropertyChanged;
					if (n != null)
						n.PropertyChanged += Hotkey_PropertyChanged;
					OnDataModified();
				});
		}

		public GroupLabel()
			: this(string.Empty)
		{
		}

		public GroupLabel(string text)
			: this(text, null, null)
		{
		}

		public GroupLabel(string text, Color? color, Key key)
			: this(text, color, new Hotkey(key))
		{
		}

		public Guid ID { get; private set; } = Guid.NewGuid();

		public GroupLabel(string text, Color? color, Hotkey hotkey = null)
			: base(text, color)
		{
			_hotkey = hotkey ?? new Hotkey(Key.None);
			// Tints the new hotkey with the label's own color, or transparent when it has none; no
			// master is set yet at this point.
			Hotkey.Color = Color ?? Colors.Transparent;
			_hotkey.PropertyChanged += Hotkey_PropertyChanged;
			LinkProperties(nameof(Hotkey), nameof(Hotkey), null);
		}

		public override GroupLabel Clone()
		{
			var clone = CopyProperties(new GroupLabel());
			// Assigned through the private setter, which moves the change subscription from the
			// default hotkey the constructor made to the cloned one.
			clone.Hotkey = _hotkey.Clone();
			return clone;
		}

		private void Hotkey_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged(nameof(Hotkey));
			OnDataModified();
		}

		public void Deserialize(RVProtoData.Group protoGroupLabel)
		{
			UndoStack?.StartIgnoring();

			ID = protoGroupLabel?.Uuid?.ToGuid() ?? Guid.Empty;
			if (protoGroupLabel?.HotKey != null)
				Hotkey?.Deserialize(protoGroupLabel.HotKey);

			Color? color = protoGroupLabel?.Color?.ToColor();
			// Text and color are applied only when a non-empty name is present; otherwise both
			// keep their current values.
			if (protoGroupLabel?.Name != null && !string.IsNullOrEmpty(protoGroupLabel.Name))
				OnDeserialize(protoGroupLabel.Name, color);
			UndoStack?.StopIgnoring();
		}

		public RVProtoData.Group Serialize()
		{
			// The group identifier and group name follow the master label when one is set, while
			// Name, Color and HotKey hold this label's own values.
			var protoGroup = new RVProtoData.Group
				{
					ApplicationGroupIdentifier = (MasterLabel?.ID ?? ID).ToUUID(),
					ApplicationGroupName = Text,
					Color = OriginalColor?.ToProtoColor(),
					HotKey = _hotkey.Serialize(),
					Name = OriginalText,
					Uuid = ID.ToUUID()
				};
			return protoGroup;
		}
	}
}
