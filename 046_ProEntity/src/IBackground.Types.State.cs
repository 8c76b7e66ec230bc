namespace Pro.Entity;

/// <summary>The members of <see cref="IBackground"/> its built class exposes.</summary>
partial interface IBackground
{
    global::Pro.Entity.Properties.IObservableProperty<bool> IsEnabled { get; }
    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IBackground.Types.IFill> Fill { get; }
}
