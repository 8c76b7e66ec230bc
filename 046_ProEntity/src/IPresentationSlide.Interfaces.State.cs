namespace Pro.Entity;

/// <summary>The members of <see cref="IPresentationSlide"/> its built class exposes.</summary>
partial interface IPresentationSlide
{
    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IProviderInfo> Provider { get; }
}
