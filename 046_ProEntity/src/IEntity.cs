/*
 * Every entity is disposable and accepts extra disposables through RegisterLinkedDisposable.
 */
using System;

namespace Pro.Entity;

public interface IEntity : IDisposable
{
    IDisposable RegisterLinkedDisposable(IDisposable disposable);
}
