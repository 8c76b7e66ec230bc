namespace Pro.Entity;

public partial interface IEffect
{
    public partial class Types
    {
        public partial interface IEffectVariable
        {
            public partial class Types
            {
                // The value kinds of the grouping, motion and motion-style variables (EffectGrouping,
                // EffectMotion, EffectMotionStyle in IEffect.cs). No caller, stored default or comment
                // names a member, so none is listed; a stored value is kept as its number.
                public partial interface IEffectGrouping : IEntity
                {
                    public partial class Types
                    {
                        public enum EffectGrouping
                        {
                        }
                    }
                }

                public partial interface IEffectMotion : IEntity
                {
                    public partial class Types
                    {
                        public enum EffectMotion
                        {
                        }
                    }
                }

                public partial interface IEffectMotionStyle : IEntity
                {
                    public partial class Types
                    {
                        public enum EffectMotionStyle
                        {
                        }
                    }
                }
            }
        }
    }
}
