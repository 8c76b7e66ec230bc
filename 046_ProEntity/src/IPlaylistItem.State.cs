namespace Pro.Entity;

partial interface IPlaylistItem
{
    partial class Types
    {
        /// <summary>The members of <see cref="IPlaylistItem.Types.IPresentation"/> its built class exposes.</summary>
        partial interface IPresentation
        {
            global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IProviderInfo> Provider { get; }
        }
    }
}
