/*
 * Maps each registered type to a constructor and builds instances on request. Registering a type
 * twice throws from Dictionary.Add, and requesting an unregistered type throws
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;

namespace Pro.EntityFramework.Impl;

public abstract class ObjectFactoryBase<S> where S: class
{
    private readonly Dictionary<Type, Func<S>> _ctorMap = new();

    protected ObjectFactoryBase()
    {
        
    }

    protected void Register<T>(Func<S> ctor)
    {
        _ctorMap.Add(typeof(T), ctor);
    }

    public T Generate<T>() where T: class, S
    {
        if (_ctorMap.TryGetValue(typeof(T), out var ctor))
        {
            var result = ctor();
            return (T)result;
        }

        throw new NotSupportedException();
    }
}
