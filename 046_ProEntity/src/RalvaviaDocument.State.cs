namespace Pro.Entity;

/// <summary>The state of <see cref="RalvaviaDocument"/>.</summary>
partial class RalvaviaDocument : global::Pro.Entity.IRalvaviaDocument, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    /// <summary>
    /// Has no LoroMap, scheduler or values factory field of its own, unlike PropDocument.
    /// </summary>
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IRalvaviaDocument.Types.DisplayType> DisplayType_;
    private global::Pro.Entity.Properties.BoolObservableProperty EnableRalvaviaDisplay_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICopyrightLayout> Layout_;
    private global::Pro.Entity.Properties.StringObservableProperty RalvaviaLicense_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITemplate.Types.ISlide> Template_;
}
