/*
 * Declares the document entity as a disposable partial interface whose nested Types class uses new
 * to hide any inherited Types member, and holds no members.
 */
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Loro.Standard;
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.IO.Compression;
using System.Reactive;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using static Pro.Entity.ComponentSchema.ChangedEvent;
using static Pro.Entity.FragmentSchema;

namespace Pro.Entity;

public partial interface IRalvaviaDocument : IDisposable
{
    public new class Types
    {

    }
}
