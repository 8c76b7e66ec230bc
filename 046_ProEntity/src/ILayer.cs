/*
 * Declares the layer interface as disposable and gives its Types container a public parameterless
 * constructor.
 */
using Pro.Entity.Factory;
using Pro.Loro;
using System;
using System.Reactive;
using AutoCodeGeneratorGenerated = Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ILayer : IDisposable
{
    public partial class Types
    {
        public Types()
        {
        }
    }
}
