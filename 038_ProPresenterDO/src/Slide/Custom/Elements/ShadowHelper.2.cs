using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using ProPresenter.DO.Slide.Custom.Elements.Shadows;

namespace ProPresenter.DO.Slide.Custom.Elements;

public static class ShadowHelper
{
	/// <summary>
	/// Only DropShadow is supported; any other type throws NotSupportedException.
	/// </summary>
	public static IShadow GenerateShadow(this ShadowType type)
	{
		return type switch
		{
			ShadowType.DropShadow => new DropShadow(),
			_ => throw new NotSupportedException(),
		};
	}

	/// <summary>
	/// Creates a new instance of an <see cref="IShadow"/> based on a proto type
	/// </summary>
	/// <param name="type"></param>
	/// <returns></returns>
	/// <exception cref="NotSupportedException"></exception>
	private static IShadow GenerateShadow(Shadow.Types.Style type)
	{
		return type switch
		{
			Shadow.Types.Style.DropShadow => new DropShadow(),
			_ => throw new NotSupportedException("Unknown shadow type"),
		};
	}

	/// <summary>
	/// Deserializes a given protobuf type into an instance of an <see cref="IShadow"/>
	/// </summary>
	/// <param name="protoShadow"></param>
	/// <returns></returns>
	/// <exception cref="NotSupportedException"></exception>
	public static IShadow DeserializeShadow(this Shadow protoShadow)
	{
		// The concrete shadow is chosen from the stored style before its fields are read, so an
		// unknown style throws before any data is applied.
		IShadow shadow = GenerateShadow(protoShadow.Style);
		shadow.Deserialize(protoShadow);
		return shadow;
	}

	/// <summary>
	/// Gets the protobuf shadow type for the given <see cref="ShadowType"/>
	/// </summary>
	/// <param name="type"></param>
	/// <returns></returns>
	/// <exception cref="NotSupportedException"></exception>
	public static Shadow.Types.Style GetProtoShadowType(ShadowType type)
	{
		// Must stay in step with the style switch used by DeserializeShadow, or a serialized
		// shadow may fail to load.
		return type switch
		{
			ShadowType.DropShadow => Shadow.Types.Style.DropShadow,
			_ => throw new NotSupportedException("Unknown shadow type")
		};
	}
}
