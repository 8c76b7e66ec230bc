// Part of the stand-in for the Bonjour (DNS service discovery) classes: the error the service calls report.
using System;

namespace ProPresenter.BO.LicenseControl
{
    /// <summary>
    /// A failure of the DNS service (announcing or browsing a service).
    /// </summary>
    public class DNSServiceException : Exception
    {
        public DNSServiceException(string message)
            : base(message)
        {
        }
    }
}
