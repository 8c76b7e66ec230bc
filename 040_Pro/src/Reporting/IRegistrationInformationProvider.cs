/*
 * Declares one method, Get, that returns a RegistrationInfo value.
 */
using System.Management;

namespace Pro.Reporting
{
	public interface IRegistrationInformationProvider
	{
		RegistrationInfo Get();
	}
}
