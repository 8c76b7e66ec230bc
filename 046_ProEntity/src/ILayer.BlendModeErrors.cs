using Pro.Entity.Factory;
using Pro.Loro;
using System.Reactive;
using AutoCodeGeneratorGenerated = Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ILayer
{
    public partial class Types
    {
    }
}
