/*
 * Provides the shared base for labels whose text and color can defer to a master label of the same
 * type. The getters return the master's values while linked and the label's own values otherwise.
 * The setters always write the label's own fields, commit each change to an optional undo stack
 * and raise DataModified.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Reversibility;
using System.Windows.Media;

namespace Pro.DO.Label;

public abstract class LabelBase<T> : LinkedNotifyPropertyChangedBase, ILabel, ICloneable<T> where T : LabelBase<T>
{
	public abstract T Clone();

	private string _text;
	private Color? _color;
	private T? _masterLabel;

	public T? MasterLabel
	{
		get => _masterLabel;
		// On relinking, the RaiseLinkedValues subscription moves from the old master to the new
		// one, and Text and Color are raised because their displayed values change.
		set => SetValue(nameof(MasterLabel), ref _masterLabel, value, (o, n) => { UndoStack?.Commit(UndoActionTypes.MasterLabel.ToAction(), this, nameof(MasterLabel), o, n); if (o != null) o.PropertyChanged -= RaiseLinkedValues; if (n != null) n.PropertyChanged += RaiseLinkedValues; OnPropertyChanged(nameof(Text)); OnPropertyChanged(nameof(Color)); });
	}

	public string Text
	{
		// Setting Text on a linked label changes only the hidden own value; the master's text
		// stays displayed until the label is unlinked.
		get => MasterLabel?.Text ?? _text ?? string.Empty;
		set => SetValue(nameof(Text), ref _text, value, (o, n) => { UndoStack?.Commit(UndoActionTypes.LabelText.ToAction(), this, nameof(Text), o, n); OnDataModified(); });
	}
	protected string OriginalText => _text ?? string.Empty;

	public Color? Color
	{
		get => MasterLabel?.Color ?? _color;
		set => SetValue(nameof(Color), ref _color, value, (o, n) => { UndoStack?.Commit(UndoActionTypes.LabelColor.ToAction(), this, nameof(Color), o, n); OnDataModified(); });
	}

	protected Color? OriginalColor => _color;

	public UndoStack? UndoStack { get; set; }

	public event Action? DataModified;

	protected LabelBase(string text) : this(text, null)
	{
	}

	protected LabelBase(string text, Color? color)
	{
		_text = text;
		_color = color;

		LinkProperties(nameof(Text), nameof(Text));
		LinkProperties(nameof(Color), nameof(Color));
	}

	protected void OnDataModified()
	{
		DataModified?.Invoke();
	}

	/// <summary>
	/// The fields are copied directly, without undo commits; MasterLabel goes through its setter so
	/// that the clone subscribes to the master.
	/// </summary>
	protected T CopyProperties(T clone)
	{
		((LabelBase<T>)clone)._text = _text;
		((LabelBase<T>)clone)._color = _color;
		clone.MasterLabel = _masterLabel;
		return clone;
	}

	/// <summary>
	/// Writes the fields without undo commits, change notifications or DataModified.
	/// </summary>
	protected void OnDeserialize(string text, Color? color)
	{
		_text = text;
		_color = color;
	}
}
