/*
 * Maps logo types by name, in both directions, between the domain LogoType enum and the protobuf
 * LogoType enum.
 */
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.TestPattern.State;

public static class LogoTypeExtensions
{
	public static RVProtoData.LogoType ToProtoLogoType(this LogoType logoType)
		=> logoType switch
		{
			LogoType.None => RVProtoData.LogoType.None,
			LogoType.Propresenter => RVProtoData.LogoType.Propresenter,
			LogoType.User => RVProtoData.LogoType.User,
			_ => RVProtoData.LogoType.None,
		};

	/// <summary>
	/// Any value other than the three named members, such as an unrecognized wire value, becomes
	/// None instead of throwing.
	/// </summary>
	public static LogoType ToLogoType(this RVProtoData.LogoType protoLogoType)
		=> protoLogoType switch
		{
			RVProtoData.LogoType.None => LogoType.None,
			RVProtoData.LogoType.Propresenter => LogoType.Propresenter,
			RVProtoData.LogoType.User => LogoType.User,
			_ => LogoType.None,
		};
}
