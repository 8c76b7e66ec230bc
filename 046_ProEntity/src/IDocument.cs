/*
 * Document that imports data, reports its version vector and signals each change it can export.
 */
using System;

namespace Pro.Entity;

public interface IDocument : ICanExportSnapshot, IDisposable
{
    void Import(byte[] data);

    byte[] GetVersionVector();

    IObservable<(ICanExportSnapshot source, bool asyncShouldNotify)> WhenChangeHappened { get; }
}
