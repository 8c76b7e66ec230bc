/*
 * Creates an ApplicationException from a serialized application Error.
 */
namespace Pro.CoreApplication;

public interface IApplicationExceptionFactory
{
    ApplicationException Create(Pro.SerializationInterop.RVProtoData.Application.Error error);
}
