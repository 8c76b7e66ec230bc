/*
 * Declares a disposable playlist document contract with an empty nested Types class.
 */
using System;

namespace Pro.Entity;

public partial interface IPlaylistDocument : IDisposable
{
    public class Types
    {
    }
}
