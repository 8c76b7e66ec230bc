/*
 * Declares the stored state of the layer blending entities: Blending, the Matte and Standard
 * settings under it, the Alpha, Luma and White matte kinds, and the IMatteType wrappers with their
 * factory. Every entity that reports changes keeps the same set of fields: a LoroMap, a scheduler,
 * a values factory, a change sink link, an optional string subject and a CompositeDisposable. On
 * top of these it holds one typed observable property per setting. Each IMatteType wrapper holds a
 * single complex property, typed as the interface that the matching matte class implements. The
 * factory keeps only a scheduler and a values factory.
 */
namespace Pro.Entity;

partial interface ILayer
{
    partial class Types
    {
        /// <summary>The state of <see cref="ILayer.Types.Blending"/>.</summary>
        partial class Blending : global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Blending keeps only the shared entity fields and no setting property, unlike Matte
            /// and Standard below, which add typed properties to the same set.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// Declared nullable, so any code that publishes or subscribes through it must allow
            /// for its absence; a Subject passes each string it receives to every current
            /// subscriber.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            /// <summary>
            /// Disposing a CompositeDisposable disposes every item added to it, and an item added
            /// after that is disposed at once; in the IMedia entities of this document,
            /// RegisterLinkedDisposable fills this kind of field and Dispose releases it last.
            /// </summary>
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }
    }
}

partial interface ILayer
{
    partial class Types
    {
        partial interface IBlending
        {
            partial class Types
            {
                partial interface IMatte
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="ILayer.Types.IBlending.Types.IMatte.Types.Alpha"/>.</summary>
                        partial class Alpha : global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IAlpha, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            /// <summary>
                            /// Alpha implements IMatteType.IAlpha, so an instance is what the
                            /// IMatteType.Alpha wrapper's complex property carries; beyond the
                            /// shared fields it keeps a single inverted flag.
                            /// </summary>
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// A plain bool property rather than an optional one, so the flag reads
                            /// as true or false, never as unset; Luma declares the same field.
                            /// </summary>
                            private global::Pro.Entity.Properties.BoolObservableProperty Inverted_;
                        }
                    }
                }
            }
        }
    }
}

partial interface ILayer
{
    partial class Types
    {
        partial interface IBlending
        {
            partial class Types
            {
                partial interface IMatte
                {
                    partial class Types
                    {
                        partial interface IMatteType
                        {
                            /// <summary>The state of <see cref="ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.Alpha"/>.</summary>
                            partial class Alpha : global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// The IMatteType.Alpha wrapper keeps no change sink, field subject
                                /// or linked disposables, only this one complex property over the
                                /// map, typed as IAlpha, which the matte Alpha class implements;
                                /// the Luma and White wrappers below follow the same shape.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IAlpha> _Alpha_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }
            }
        }
    }
}

partial interface ILayer
{
    partial class Types
    {
        partial interface IBlending
        {
            partial class Types
            {
                partial interface IMatte
                {
                    partial class Types
                    {
                        partial interface IMatteType
                        {
                            /// <summary>The state of <see cref="ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.Luma"/>.</summary>
                            partial class Luma : global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Same shape as the Alpha wrapper, with the property typed as
                                /// ILuma, which the matte Luma class implements.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.ILuma> _Luma_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }
            }
        }
    }
}

partial interface ILayer
{
    partial class Types
    {
        partial interface IBlending
        {
            partial class Types
            {
                partial interface IMatte
                {
                    partial class Types
                    {
                        partial interface IMatteType
                        {
                            /// <summary>The state of <see cref="ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.White"/>.</summary>
                            partial class White : global::Pro.Entity.IInternalEntity
                            {
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                                /// <summary>
                                /// Typed as IWhite, which the matte White class implements; unlike
                                /// Alpha and Luma, that class has no setting property, so the
                                /// wrapped value carries only shared entity fields.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IWhite> _White_;
                            }
                        }
                    }
                }
            }
        }
    }
}

partial interface ILayer
{
    partial class Types
    {
        partial interface IBlending
        {
            partial class Types
            {
                partial interface IMatte
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="ILayer.Types.IBlending.Types.IMatte.Types.Luma"/>.</summary>
                        partial class Luma : global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.ILuma, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            /// <summary>
                            /// Luma matches the matte Alpha class field for field and implements
                            /// IMatteType.ILuma, so an instance fills the IMatteType.Luma wrapper.
                            /// </summary>
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            private global::Pro.Entity.Properties.BoolObservableProperty Inverted_;
                        }
                    }
                }
            }
        }
    }
}

partial interface ILayer
{
    partial class Types
    {
        partial interface IBlending
        {
            partial class Types
            {
                partial interface IMatte
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="ILayer.Types.IBlending.Types.IMatte.Types.MatteTypeFactory"/>.</summary>
                        partial class MatteTypeFactory
                        {
                            /// <summary>
                            /// The factory keeps no map, change sink or setting property of its
                            /// own, only these two shared services.
                            /// </summary>
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                        }
                    }
                }
            }
        }
    }
}

partial interface ILayer
{
    partial class Types
    {
        partial interface IBlending
        {
            partial class Types
            {
                partial interface IMatte
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="ILayer.Types.IBlending.Types.IMatte.Types.White"/>.</summary>
                        partial class White : global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType.IWhite, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            /// <summary>
                            /// The matte White class declares no setting of its own; its state is
                            /// the same shared set of fields that Blending keeps.
                            /// </summary>
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                        }
                    }
                }
            }
        }
    }
}

partial interface ILayer
{
    partial class Types
    {
        partial interface IBlending
        {
            partial class Types
            {
                /// <summary>The state of <see cref="ILayer.Types.IBlending.Types.Matte"/>.</summary>
                partial class Matte : global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// Matte is the only blending entity here whose setting is a union; Standard
                    /// stores a plain enum and a number instead.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// An optional union over IMatteType, so a matte may carry no type at all; when
                    /// one is set, its variants declared here are Alpha, Luma and White.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.ILayer.Types.IBlending.Types.IMatte.Types.IMatteType> MatteType_;
                }
            }
        }
    }
}

partial interface ILayer
{
    partial class Types
    {
        partial interface IBlending
        {
            partial class Types
            {
                /// <summary>The state of <see cref="ILayer.Types.IBlending.Types.Standard"/>.</summary>
                partial class Standard : global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Standard pairs this blend mode with an opacity stored as a double; neither
                    /// is optional or wrapped in a union.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ILayer.Types.BlendMode> Mode_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty Opacity_;
                }
            }
        }
    }
}
