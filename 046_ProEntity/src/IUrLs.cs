/*
 * Public contract exposing a single collection of Url entries.
 */
using System;
using Pro.Entity.Collections;

namespace Pro.Entity;

public interface IUrLs : IDisposable
{
    Pro.Entity.Collections.ICollection<Url> Urls { get; }
}
