using Pro.Common.Components;
using System;

namespace ProPresenter.DO.TestPattern
{
    /// <summary>
    /// Base for every test pattern: settings raise change notification through SetValue, and each
    /// subclass must report its type and produce an independent copy.
    /// </summary>
    public abstract class PatternBase : NotifyPropertyChangedBase, ICloneable<PatternBase>
    {
        /// <summary>
        /// Get the test pattern represented by this subclass
        /// </summary>
        public abstract TestPatternType TestPatternType { get; }

        /// <summary>
        /// Creates new TestPatternBase as copy of this pattern instance
        /// </summary>
        /// <returns></returns>
        public abstract PatternBase Clone();
    }

}
