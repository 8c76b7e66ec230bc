/*
 * Declares the disposable ICue entity interface with an empty nested Types class.
 */
using Pro.Entity.Event;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Entity.Utilities;
using Pro.Loro;
using System;
using System.Collections.Immutable;

namespace Pro.Entity;

public interface ICue : IDisposable
{
    public class Types
    {
    }
}
