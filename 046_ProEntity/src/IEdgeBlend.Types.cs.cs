/*
 * Declares the nested IEdgeBlend.Types.IScreen interface, which is disposable and carries its own
 * empty nested Types class.
 */
using System;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface IEdgeBlend : IDisposable
    {
        public partial class Types
        {            
            public interface IScreen : IDisposable
            {
                public class Types
                {
                }
            }
        }
    }
}
