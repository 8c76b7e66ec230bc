namespace Pro.CoreApplication.ProDisplay;

/// <summary>
/// The terminal answer of the ProDisplay service to a request (see IProDisplayServiceErrorResponse).
/// </summary>
public interface IProDisplayServiceResponse
{
}
