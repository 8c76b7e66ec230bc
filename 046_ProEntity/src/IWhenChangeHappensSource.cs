/*
 * Anything that signals, without a payload, that a change has happened.
 */
using System;
using System.Reactive;

namespace Pro.Entity;

internal interface IWhenChangeHappensSource
{
    IObservable<Unit> WhenChangeHappens { get; }
}
