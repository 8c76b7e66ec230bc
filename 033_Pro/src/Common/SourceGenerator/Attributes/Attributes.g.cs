#pragma warning disable CS8019
using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Common;
using Pro.Common.ErrorReporting;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using CoreRegistrationClient;
using Pro.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData;
namespace Pro.Common.SourceGenerator.Attributes
{
    [AttributeUsage((AttributeTargets.Property | AttributeTargets.Field), AllowMultiple=true)]
    class ActionLinkAttribute : Attribute
    {
        public ActionLinkAttribute (string sourcePropertyName, string destinationActionName)
        {
            SourcePropertyName = sourcePropertyName;
            DestinationActionName = destinationActionName;
        }

        public string SourcePropertyName { get; }
        public string DestinationActionName { get; }
    }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=false)]
    class AsyncDisposableAttribute : Attribute
    {
        public AsyncDisposableAttribute (string asyncExedcutorFiledName, string disposeCallbackMethodName, params string[] disposedItems)
        {
            DisposedItems = disposedItems;
            AsyncExedcutorFiledName = asyncExedcutorFiledName;
            DisposeCallbackMethodName = disposeCallbackMethodName;
        }

        public string[] DisposedItems { get; }
        public string AsyncExedcutorFiledName { get; }
        public string DisposeCallbackMethodName { get; }
    }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=false)]
    class DisposableAttribute : Attribute
    {
        public DisposableAttribute (params string[] disposedItems)
        {
            DisposedItems = disposedItems;
        }

        public string[] DisposedItems { get; }
    }
    [AttributeUsage((AttributeTargets.Property | AttributeTargets.Field), AllowMultiple=true)]
    class NotifyCanExecuteChangedLinkAttribute : Attribute
    {
        public NotifyCanExecuteChangedLinkAttribute (string sourcePropertyName, string commandName)
        {
            SourcePropertyName = sourcePropertyName;
            CommandName = commandName;
        }

        public string SourcePropertyName { get; }
        public string CommandName { get; }
    }
    [AttributeUsage((AttributeTargets.Property | AttributeTargets.Field), AllowMultiple=true)]
    class PropertyLinkAttribute : Attribute
    {
        public PropertyLinkAttribute (string sourcePropertyName, string destinationPropertyName)
        {
            SourcePropertyName = sourcePropertyName;
            DestinationPropertyName = destinationPropertyName;
        }

        public string SourcePropertyName { get; }
        public string DestinationPropertyName { get; }
    }
}
