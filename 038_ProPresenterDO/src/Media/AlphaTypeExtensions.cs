namespace ProPresenter.DO.Media
{
	/// <summary>
	/// Extension class to convert to/from <see cref="global::ProPresenter.DO.Media.AlphaType"/>
	/// </summary>
	[global::Pro.Common.SourceGenerator.Attributes.MapEnum(typeof(global::ProPresenter.DO.Media.AlphaType), typeof(global::Pro.SerializationInterop.RVProtoData.AlphaType), SourceToDestinationMethodName = "ToProtoAlphaType", DestinationToSourceMethodName = "ToAlphaType", SourceDefaultValue = "Straight", DestinationDefaultValue = "Straight", ExcludeDestinationNames = new string[] { "Unknown" })]
	[global::Pro.Common.SourceGenerator.Attributes.MapEnum(typeof(global::ProPresenter.DO.Media.AlphaType), typeof(global::Pro.Entity.AlphaType), SourceToDestinationMethodName = "ToEntityAlphaType", DestinationToSourceMethodName = "ToAlphaType", SourceDefaultValue = "Straight", DestinationDefaultValue = "Straight", ExcludeDestinationNames = new string[] { "Unknown" })]
	public static partial class AlphaTypeExtensions
	{
	}
}
