namespace Pro.Common.SourceGenerator.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Property|global::System.AttributeTargets.Field, AllowMultiple = true)]
    internal class ActionLinkAttribute : global::System.Attribute
    {
        public ActionLinkAttribute(string sourcePropertyName, string destinationActionName)
        {
            SourcePropertyName = sourcePropertyName;
            DestinationActionName = destinationActionName;
        }

        public string SourcePropertyName { get; }
        public string DestinationActionName { get; }
    }
}

namespace Pro.Common.SourceGenerator.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Class, AllowMultiple = false)]
    internal class AsyncDisposableAttribute : global::System.Attribute
    {
        public AsyncDisposableAttribute(string asyncExedcutorFiledName, string disposeCallbackMethodName, params string[] disposedItems)
        {
            DisposedItems = disposedItems;
            AsyncExedcutorFiledName = asyncExedcutorFiledName;
            DisposeCallbackMethodName = disposeCallbackMethodName;
        }

        public string[] DisposedItems { get; }
        public string AsyncExedcutorFiledName { get; }
        public string DisposeCallbackMethodName { get; }
    }
}

namespace Pro.Common.SourceGenerator.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Field, AllowMultiple = false)]
    internal class AumidAttribute : global::System.Attribute
    {
        public string FileName { get; }
        public AumidAttribute(string fileName = null)
        {
            FileName = fileName;
        }
    }
}

namespace Pro.Common.SourceGenerator.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Class, AllowMultiple = false)]
    internal class DisposableAttribute : global::System.Attribute
    {
        public DisposableAttribute(params string[] disposedItems)
        {
            DisposedItems = disposedItems;
        }

        public string[] DisposedItems { get; }
    }
}

namespace Pro.Common.SourceGenerator.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Class, AllowMultiple = true)]
    internal class MapEnumAttribute : global::System.Attribute
    {
        public string[] UnmatchedSourceNames { get; init; } = global::System.Array.Empty<string>();
        public string[] UnmatchedDestinationNames { get; init; } = global::System.Array.Empty<string>();
        public string[] ExcludeSourceNames { get; init; } = global::System.Array.Empty<string>();
        public string[] ExcludeDestinationNames { get; init; } = global::System.Array.Empty<string>();

        public MapEnumAttribute(global::System.Type source, global::System.Type destination)
        {
            Source = source;
            Destination = destination;
        }

        public global::System.Type Source { get; }
        public global::System.Type Destination { get; }
        public string SourceToDestinationMethodName { get; init; }
        public string DestinationToSourceMethodName { get; init; }
        public string SourceDefaultValue { get; init; }
        public string DestinationDefaultValue { get; init; }
    }
}

namespace Pro.Common.SourceGenerator.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Property|global::System.AttributeTargets.Field, AllowMultiple = true)]
    internal class NotifyCanExecuteChangedLinkAttribute : global::System.Attribute
    {
        public NotifyCanExecuteChangedLinkAttribute(string sourcePropertyName, string commandName)
        {
            SourcePropertyName = sourcePropertyName;
            CommandName = commandName;
        }

        public string SourcePropertyName { get; }
        public string CommandName { get; }
    }
}

namespace Pro.Common.SourceGenerator.Attributes
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Property|global::System.AttributeTargets.Field, AllowMultiple = true)]
    internal class PropertyLinkAttribute : global::System.Attribute
    {
        public PropertyLinkAttribute(string sourcePropertyName, string destinationPropertyName)
        {
            SourcePropertyName = sourcePropertyName;
            DestinationPropertyName = destinationPropertyName;
        }

        public string SourcePropertyName { get; }
        public string DestinationPropertyName { get; }
    }
}
