using System;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ILibrary
{
    public partial class Types
    {
        public interface ILibraryArray : IEntity, IDisposable
        {
            IComplexCollection<ILibrary> Libraries { get; }
        }
        public interface ILibraryItems : IEntity, IDisposable
        {
            IComplexCollection<ILibraryItem> Items { get; }
        }
    }
}
