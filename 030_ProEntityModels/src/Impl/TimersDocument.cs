/*
 * Defines the top-level document of the timers model, holding application info, a clock and an
 * array of timers, with the same two-way key mapping the entities use.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl
{
    internal class TimersDocument : DocumentBase, ITimersDocument
    {
        public IApplicationInfo ApplicationInfo { get => GetEntity<IApplicationInfo>(); set => SetEntity(value); }
        public IClock Clock { get => GetEntity<IClock>(); set => SetEntity(value); }
        public IArrayField<ITimer> Timers { get; }

        public TimersDocument(bool enableCRDT) : base(enableCRDT)
        {
            // The array is created once here under its property name, which PropNameToKey maps to
            // "timers__3"; the property has no setter.
            Timers = CreateArray<ITimer>(nameof(Timers));
        }

        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                nameof(ApplicationInfo) => $"application_info__1",
                nameof(Clock) => $"clock__2",
                nameof(Timers) => $"timers__3",
                _ => throw new InvalidOperationException("Unknown property name"),
            };
        }

        protected override string? KeyToPropName(string key)
        {
            // Unknown keys give null rather than an exception.
            return key switch
            {
                 $"application_info__1" => nameof(ApplicationInfo),
                 $"clock__2" => nameof(Clock),
                 $"timers__3" => nameof(Timers),
                _ => null,
            };
        }
    }
}
