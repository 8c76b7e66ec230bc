namespace Pro.Entity;

public partial interface IAudioInput
{
    public partial class Types
    {
        public partial interface IBehaviorMode : System.IDisposable
        {
            public partial class Types
            {
                public partial interface IMode : System.IDisposable
                {
                    internal partial class On : System.IDisposable
                    {
                    }

                    internal partial class Off : System.IDisposable
                    {
                    }

                    internal partial class AutoOn : System.IDisposable
                    {
                    }

                    internal partial class AutoOff : System.IDisposable
                    {
                    }

                }
            }
        }
    }

}
