/*
 * Records one monitor's startup screen type and screen-color flag as an analytics event. Publish
 * builds an event and hands it to EventPublisher, and Serialize turns it into a protobuf Event
 * carrying the single-screen payload. The printing, equality, hashing, copy and deconstruct
 * members defer to the base record and add no state.
 */
using System.Text;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;
using Single = Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Single;
using Google.Protobuf;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Represents a snapshot of the Startup Screen configuration on the application for a single monitor.
/// </summary>
public record StartupScreenConfigSingleEvent : StartupScreenEventBase
{
	public StartupScreenConfigSingleEvent(ProScreenType ScreenType, bool ScreenColorEnabled) : base(ScreenType, ScreenColorEnabled)
	{ }

	public static void Publish(ProScreenType screenType, bool screenColorEnabled)
	{
		EventPublisher.Publish(new StartupScreenConfigSingleEvent(screenType, screenColorEnabled));
	}

	#region Serialization

	public override IMessage Serialize()
	{
		var serializedEvent = ProtoEventExtensions.Build((Event e) =>
		{
			// ScreenType is converted through ToProtoScreenType, while the flag is stored
			// unchanged.
			e.StartupScreenConfigurationSingleScreen = new Single
			{
				ScreenType = ScreenType.ToProtoScreenType(),
				ScreenColorEnabled = ScreenColorEnabled,
			};
		});

		return serializedEvent;
	}

	#endregion

	#region ToString, Equals and GetHashCode

	public override string ToString()
	{
		StringBuilder builder = new StringBuilder();
		builder.Append(nameof(StartupScreenConfigSingleEvent));
		builder.Append(" { ");
		// A space goes before the closing brace only when PrintMembers reports that it wrote
		// something.
		if (PrintMembers(builder))
		{
			builder.Append(' ');
		}

		builder.Append('}');
		return builder.ToString();
	}

	protected override bool PrintMembers(StringBuilder builder)
	{
		return base.PrintMembers(builder);
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public virtual bool Equals(StartupScreenConfigSingleEvent? other)
	{
		// A same-reference match returns true before the base comparison runs.
		return ReferenceEquals(this, other) || base.Equals(other);
	}

	/// <summary>
	/// Copy constructor used by with-expressions; all copying is left to the base.
	/// </summary>
	protected StartupScreenConfigSingleEvent(StartupScreenConfigSingleEvent original) : base(original)
	{ }

	public void Deconstruct(out ProScreenType ScreenType, out bool ScreenColorEnabled)
	{
		ScreenType = this.ScreenType;
		ScreenColorEnabled = this.ScreenColorEnabled;
	}

	#endregion
}
