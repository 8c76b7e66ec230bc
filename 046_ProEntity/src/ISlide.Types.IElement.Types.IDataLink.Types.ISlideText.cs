/*
 * Declares ISlideText as a disposable nested interface whose own body holds only an empty nested
 * Types class.
 */
using System;
using Pro.Entity.Factory.Values;

namespace Pro.Entity;

public partial interface ISlide
{
    public partial class Types
    {
        public partial interface IElement
        {
            public partial class Types
            {
                public partial interface IDataLink
                {
                    public partial class Types
                    {
                        /// <summary>
                        /// Being non-partial, the only member this interface requires is Dispose.
                        /// </summary>
                        public interface ISlideText : IDisposable
                        {
                            public class Types
                            {
                            }
                        }
                    }
                }
            }
        }
    }
}
