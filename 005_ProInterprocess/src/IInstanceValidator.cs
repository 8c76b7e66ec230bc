/*
 * Contract for telling whether this process is the only running instance.
 */
using System;

namespace Pro.Interprocess;

public interface IInstanceValidator : IDisposable
{
    bool IsUnique { get; }
}
