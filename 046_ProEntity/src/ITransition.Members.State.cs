namespace Pro.Entity;

/// <summary>The members of <see cref="ITransition"/> its built class exposes.</summary>
partial interface ITransition
{
    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.ITransition.Types.ITextAnimation> TextAnimation { get; }
}
