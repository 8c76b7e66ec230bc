/*
 * Models an action label whose text and optional color can follow a master label, built on
 * LabelBase. CreateBinder keeps Text and Color in two-way sync with an entity ILabel. Encode and
 * Decode convert to and from a pipe-separated string, and Serialize and Deserialize convert to and
 * from the proto Action label message.
 */
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Utility;
using System.Windows.Media;
using System.Reactive.Linq;
using Color = System.Windows.Media.Color;

namespace Pro.DO.Label;

public class ActionLabel : LabelBase<ActionLabel>, IIdentifiable
{
	public static ObjectBinder<ActionLabel, IAction.Types.ILabel> CreateBinder(ActionLabel left, IAction.Types.ILabel right)
	{
		// A null entity text becomes an empty string, and a null color stays null in both
		// directions.
		return new ObjectBinder<ActionLabel, IAction.Types.ILabel>(left, right)
			.Bind(l => l.WhenPropertyChanges(nameof(Text)), r => r.Text.WhenValueChanges, (l, r) => r.Text.Set(l.Text), (r, l) => l.Text = r.Text.Value ?? string.Empty)
			.Bind(l => l.WhenPropertyChanges(nameof(Color)), r => r.Color.WhenValueChanges, (l, r) => r.Color.Set(l.Color?.ToEntityColor()), (r, l) => l.Color = r.Color.Value?.ToColor())
			;
	}

	public string Name
	{
		get => Text;
		set => Text = value;
	}

	/// <summary>
	/// Used only by Clone, which then fills the new instance through CopyProperties.
	/// </summary>
	private ActionLabel() : this(string.Empty)
	{
	}

	public ActionLabel(string text) : this(text, null)
	{
	}

	public Guid ID { get; private set; } = Guid.NewGuid();

	public ActionLabel(string text, Color? color) : base(text, color)
	{
	}

	public override ActionLabel Clone()
	{
		return CopyProperties(new ActionLabel());
	}

	public string Encode()
	{
		// For example, text "Intro" with no color encodes as "Intro|".
		return Text + "|" + (Color != null ? Color.Value.EncodeColor() : string.Empty);
	}

	public static ActionLabel Decode(string label)
	{
		// Expects the Encode form: text, then '|', then the color part.
		var parts = label.Split('|');

		var name = parts[0];
		// An empty part after the '|' means the label has no color.
		var color = !string.IsNullOrEmpty(parts[1]) ? parts[1].DecodeColor() : null as Color?;

		return new ActionLabel(name, color);
	}

	public void Deserialize(Pro.SerializationInterop.RVProtoData.Action.Types.Label data)
	{
		var textProperty = data.Text;
		var colorProperty = data.Color?.ToColor();

		// Writes the fields directly, so no undo entry, change notification or DataModified is
		// raised.
		OnDeserialize(textProperty, colorProperty);
	}

	public Pro.SerializationInterop.RVProtoData.Action.Types.Label Serialize()
	{
		return new Pro.SerializationInterop.RVProtoData.Action.Types.Label
		{
			Text = Text,
			Color = OriginalColor?.ToProtoColor() 
		};
	}
}
