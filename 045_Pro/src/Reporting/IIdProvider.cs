/*
 * Exposes one Guid identifier, which BugsnagUserInfo keeps across runs.
 */
using System;
using JetBrains.Annotations;

namespace Pro.Reporting
{
    [PublicAPI]
    public interface IIdProvider
    {
        System.Guid Id { get; }
    }
}
