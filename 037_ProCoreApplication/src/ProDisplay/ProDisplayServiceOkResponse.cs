namespace Pro.CoreApplication.ProDisplay;

/// <summary>
/// The successful terminal answer of the ProDisplay service to a request, carrying its data.
/// </summary>
public sealed record ProDisplayServiceOkResponse<T>(T Data) : IProDisplayServiceResponse;
