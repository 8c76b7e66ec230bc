/*
 * Models a group label with text, color and a hotkey, where text, color and hotkey can all come
 * from a master group label. CreateBinder keeps ID, master link, color, hotkey key and name in
 * sync with an entity IGroup, and resolves the master link by ID in a supplied collection. The
 * constructor subscribes to the label's own hotkey, so edits to it raise a Hotkey change and
 * DataModified. Serialize and Deserialize convert to and from the proto Group message.
 */
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using System.Reactive.Linq;
using Color = System.Windows.Media.Color;
using Key = System.Windows.Input.Key;

namespace Pro.DO.Label;

public class GroupLabel : LabelBase<GroupLabel>, IIdentifiable
{
	/// <summary>
	/// The label's own hotkey; the Hotkey property returns the master's hotkey instead whenever
	/// MasterLabel is set.
	/// </summary>
	private Hotkey _hotkey;

	public static ObjectBinder<GroupLabel, IGroup> CreateBinder(IUiScheduler scheduler, GroupLabel left, IGroup right, IEnumerable<GroupLabel> mainCollection)
	{
		return new ObjectBinder<GroupLabel, IGroup>(left, right)
			.Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges, (l, r) => r.Uuid.Set(l.ID), (r, l) => l.ID = r.Uuid.Value)
			.Bind(l => l.WhenPropertyChanges(nameof(MasterLabel)), r => r.ApplicationGroupIdentifier.WhenValueChanges, (l, r) => r.ApplicationGroupIdentifier.Set(l.MasterLabel?.ID ?? l.ID), (r, l) => {
				// A null identifier or an ID missing from mainCollection yields null, which
				// unlinks the label.
				var m = mainCollection.FirstOrDefault(a => r.ApplicationGroupIdentifier.Value is not null && a.ID == r.ApplicationGroupIdentifier.Value);
				// Leaves the link untouched when it already points at the master with that ID.
				if (m != null && l.MasterLabel != null && l.MasterLabel.ID == m.ID)
					return;

				l.MasterLabel = m;
			}, null, scheduler.Scheduler)
			.Bind(l => l.WhenPropertyChanges(nameof(Color)), r => r.Color.WhenValueChanges, (l, r) => r.Color.Set(l.Color?.ToEntityColor()), (r, l) => l.Color = r.Color.Value?.ToColor())
			.Bind(l => l.WhenPropertyChanges(nameof(Hotkey)), r => r.HotKey.WhenAnyValueChanges, (l, r) => r.HotKey.Value.Code.Set(HotkeyHelper.ToEntityKeyCode(l.Hotkey.Key).GetValueOrDefault()), (r, l) => l.Hotkey.Key = HotkeyHelper.ToKey(r.HotKey.Value.Code).GetValueOrDefault())
			.Bind(l => l.WhenPropertyChanges(nameof(Text)), r => r.Name.WhenValueChanges, (l, r) => r.Name.Set(l.Text), (r, l) => l.Text = r.Name.Value)
			;
	}

	public string Name
	{
		get => Text;
		set => Text = value;
	}
	public Hotkey Hotkey => MasterLabel?.Hotkey ?? _hotkey;

	public GroupLabel() : this(string.Empty)
	{
	}

	public GroupLabel(string text) : this(text, null, null)
	{
	}

	public GroupLabel(string text, Color? color, Key key) : this(text, color, new Hotkey(key))
	{
	}

	public Guid ID { get; private set; } = Guid.NewGuid();


	/// <summary>
	/// MasterLabel is still null here, so Hotkey is _hotkey and takes this label's color, or
	/// Transparent when there is no color.
	/// </summary>
	public GroupLabel(string text, Color? color, Hotkey? hotkey = null) : base(text, color)
	{
		_hotkey = hotkey ?? new(Key.None);
		_hotkey.PropertyChanged += Hotkey_PropertyChanged;
		Hotkey.Color = Color ?? Colors.Transparent;
		LinkProperties(nameof(Hotkey), nameof(Hotkey), null);
	}

	public override GroupLabel Clone()
	{
		var clone = CopyProperties(new GroupLabel());
		// Copies the label's own hotkey; a clone of a linked group still shows the master's key
		// through the copied MasterLabel.
		clone._hotkey.PropertyChanged -= clone.Hotkey_PropertyChanged;
		clone._hotkey = _hotkey.Clone();
		clone._hotkey.PropertyChanged += clone.Hotkey_PropertyChanged;
		return clone;
	}

	private void Hotkey_PropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		OnPropertyChanged(nameof(Hotkey));
		OnDataModified();
	}

	public void Deserialize(Pro.SerializationInterop.RVProtoData.Group protoGroupLabel)
	{
		// Undo recording is paused for the whole load and resumed by StopIgnoring at the end.
		UndoStack?.StartIgnoring();

		// A missing message or Uuid gives Guid.Empty as the ID.
		ID = protoGroupLabel?.Uuid?.ToGuid() ?? Guid.Empty;

		if (protoGroupLabel?.HotKey != null)
			Hotkey?.Deserialize(protoGroupLabel.HotKey);

		var color = protoGroupLabel?.Color?.ToColor();

		// An empty or missing name leaves both text and color unchanged, even when the message
		// carries a color.
		if (protoGroupLabel != null && !string.IsNullOrEmpty(protoGroupLabel.Name))
			OnDeserialize(protoGroupLabel.Name, color);

		UndoStack?.StopIgnoring();
	}

	public Pro.SerializationInterop.RVProtoData.Group Serialize()
	{
		return new Pro.SerializationInterop.RVProtoData.Group
		{
			ApplicationGroupIdentifier = (MasterLabel?.ID ?? ID).ToUUID(),
			ApplicationGroupName = Text,
			Color = OriginalColor?.ToProtoColor(),
			HotKey = _hotkey.Serialize(),
			Name = OriginalText,
			Uuid = ID.ToUUID(),
		};
	}
}
