/*
 * Starts registration and accepts operations whose requests the client then sends.
 */
using System.Threading.Tasks;
using Pro.Registration.Interaction;

namespace Pro.Registration;

public interface IRegistrationClient
{
    public Task StartAsync();
    public void Add(IRegistrationOperation operation);
}
