/*
 * Abstract base for a cue's completion target; each subclass reports its CompletionTargetType
 * through Type.
 */
using System;
using Pro.Common.Components;

namespace Pro.DO.Triggering
{
    public abstract class CompletionTargetBase : NotifyPropertyChangedBase
    {
        protected CompletionTargetBase()
        {
        }

        public abstract CompletionTargetType Type { get; }
    }
}
