namespace Pro.Entity;

/// <summary>The members of <see cref="IMedia"/> its built class exposes.</summary>
partial interface IMedia
{
    global::Pro.Entity.Properties.IObservableProperty<global::System.Guid?> AssetId { get; }
    global::Pro.Entity.Properties.IObservableProperty<string> IdentitySchemaVersion { get; }
    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IProviderInfo> Provider { get; }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The members of <see cref="IMedia.Types.IAudioTypeProperties"/> its built class exposes.</summary>
        partial interface IAudioTypeProperties
        {
            global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.ISourceInfo> Source { get; }
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The members of <see cref="IMedia.Types.IImageTypeProperties"/> its built class exposes.</summary>
        partial interface IImageTypeProperties
        {
            global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.ISourceInfo> Source { get; }
        }
    }
}

partial interface IMedia
{
    partial class Types
    {
        /// <summary>The members of <see cref="IMedia.Types.IVideoTypeProperties"/> its built class exposes.</summary>
        partial interface IVideoTypeProperties
        {
            global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.ISourceInfo> Source { get; }
        }
    }
}
