/*
 * A named, optionally colored label that converts to and from a pipe-separated string and a
 * protobuf label message; Name is another view of Text.
 */
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.SerializationInterop;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Utility;
using System;
using System.Windows.Media;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;

namespace Pro.DO.Label
{
	public class ActionLabel : LabelBase<ActionLabel>, IIdentifiable
	{
		public string Name
		{
			get => Text;
			set => Text = value;
		}

		private ActionLabel()
			: this(string.Empty)
		{
		}

		public ActionLabel(string text)
			: this(text, null)
		{
		}

		public Guid ID { get; private set; } = Guid.NewGuid();

		public ActionLabel(string text, Color? color)
			: base(text, color)
		{
		}

		/// <summary>
		/// The clone gets a new ID; only the text, the color and the master link are copied.
		/// </summary>
		public override ActionLabel Clone() => CopyProperties(new ActionLabel());

		/// <summary>
		/// Example: text "Intro" without a color encodes as "Intro|", which Decode reads back as
		/// having no color.
		/// </summary>
		public string Encode() => Text + "|" + (Color?.EncodeColor() ?? string.Empty);

		public static ActionLabel Decode(string label)
		{
			var pieces = label.Split('|');
			var name = pieces[0];
			var color = !string.IsNullOrEmpty(pieces[1])
				? (Color?)pieces[1].DecodeColor()
				: null;
			return new ActionLabel(name, color);
		}

		public void Deserialize(RVProtoData.Action.Types.Label data)
		{
			var text = data.Text;
			Color? color = data.Color?.ToColor();
			// Sets the stored fields directly, so loading records no undo entry and raises no
			// change notification.
			OnDeserialize(text, color);
		}

		public RVProtoData.Action.Types.Label Serialize()
		{
			var protoLabel = new RVProtoData.Action.Types.Label
			{
				Text = Text ?? string.Empty,
				Color = OriginalColor?.ToProtoColor()
			};

			return protoLabel;
		}
	}
}
