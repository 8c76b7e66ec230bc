/*
 * Declares attributes that only record member names, types and options given at their use sites.
 * None of them contains logic beyond storing its constructor arguments and init or set values. The
 * linking attributes target properties and fields, the mapping and disposal attributes target
 * classes, and Aumid targets fields.
 */
#nullable enable
#pragma warning restore CS1591

namespace Pro.Common.SourceGenerator.Attributes
{
    using System;

    /// <summary>
    /// AllowMultiple lets one property or field carry several links, each pairing a source property
    /// name with a destination property name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    class PropertyLinkAttribute : Attribute
    {
        public PropertyLinkAttribute(string sourcePropertyName, string destinationPropertyName)
        {
            SourcePropertyName = sourcePropertyName;
            DestinationPropertyName = destinationPropertyName;
        }

        /// <summary>
        /// Links the source property to the destination property of the same name.
        /// </summary>
        public PropertyLinkAttribute(string propertyName) : this(propertyName, propertyName) { }

        public string SourcePropertyName { get; }
        public string DestinationPropertyName { get; }
    }

    /// <summary>
    /// Pairs a source property name with the name of an action. It can be repeated on the same
    /// member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    class ActionLinkAttribute : Attribute
    {
        public ActionLinkAttribute(string sourcePropertyName, string destinationActionName)
        {
            SourcePropertyName = sourcePropertyName;
            DestinationActionName = destinationActionName;
        }

        public string SourcePropertyName { get; }
        public string DestinationActionName { get; }
    }

    /// <summary>
    /// Pairs a source property name with a command name. It can be repeated on the same member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    class NotifyCanExecuteChangedLinkAttribute : Attribute
    {
        public NotifyCanExecuteChangedLinkAttribute(string sourcePropertyName, string commandName)
        {
            SourcePropertyName = sourcePropertyName;
            CommandName = commandName;
        }

        public string SourcePropertyName { get; }
        public string CommandName { get; }
    }

    /// <summary>
    /// Repeatable on a class, so one class can declare mappings for several source and destination
    /// enum pairs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    class MapEnumAttribute : Attribute
    {
        public Type Source { get; }
        public Type Destination { get; }
        /// <summary>
        /// The four name lists default to empty arrays when the usage does not set them.
        /// </summary>
        public string[] UnmatchedSourceNames { get; init; } = [];
        public string[] UnmatchedDestinationNames { get; init; } = [];
        public string[] ExcludeSourceNames { get; init; } = [];
        public string[] ExcludeDestinationNames { get; init; } = [];
        /// <summary>
        /// The method names and default values are optional and stay null when omitted.
        /// </summary>
        public string? SourceToDestinationMethodName { get; init; }
        public string? DestinationToSourceMethodName { get; init; }
        public string? SourceDefaultValue { get; init; }
        public string? DestinationDefaultValue { get; init; }

        public MapEnumAttribute(Type source, Type destination)
        {
            Source = source;
            Destination = destination;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    class DisposableAttribute : Attribute
    {
        /// <summary>
        /// Because of params, writing the attribute with no arguments yields an empty DisposedItems
        /// array, not null. Only one is allowed per class.
        /// </summary>
        public DisposableAttribute(params string[] disposedItems)
        {
            DisposedItems = disposedItems;
        }

        public string[] DisposedItems { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    class AsyncDisposableAttribute : Attribute
    {
        /// <summary>
        /// Same params behaviour as DisposableAttribute. The callback and executor field names are
        /// optional and stay null unless assigned.
        /// </summary>
        public AsyncDisposableAttribute(params string[] disposedItems)
        {
            DisposedItems = disposedItems;
        }

        public string[] DisposedItems { get; }
        public string? DisposeCallbackMethodName { get; set; }
        public string? AsyncExecutorFieldName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    class AumidAttribute : Attribute
    {
        public string? FileName { get; }

        /// <summary>
        /// The file name is optional and is null when the attribute is applied without an argument.
        /// </summary>
        public AumidAttribute(string? fileName = null)
        {
            FileName = fileName;
        }
    }
}
