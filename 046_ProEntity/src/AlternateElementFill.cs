/*
 * Exposes the AlternateElementFill entity's two observable properties, an optional GUID and a
 * string, as read-only interface views of the OtherElementUuid_ and OtherElementName_ fields.
 * Reads, writes and change notifications all go through those property objects.
 */
using System;
using System.Collections.Concurrent;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Runtime.InteropServices;
using Pro.Common;
using Pro.Common.IO;

using Pro.Loro;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity.Factory;

namespace Pro.Entity

{
    public partial interface ISlide : IEntity
    {
        public partial class Types
        {
            public partial interface IElement : IEntity
            {
                public partial class Types
                {
                    public partial interface IDataLink : IEntity
                    {
                        public partial class Types
                        {
                            internal sealed partial class AlternateElementFill : IAlternateElementFill, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                            {
                                 
/// <summary>
/// Returns the field itself under its interface type, so every caller gets the same property object
/// and sees each change made through it.
/// </summary>
public   IObservableProperty<Guid?> OtherElementUuid { get { return OtherElementUuid_; } }
                                 
/// <summary>
/// Same pattern as OtherElementUuid: no wrapper or copy is made, and the getter hands out the field
/// as it is.
/// </summary>
public   IObservableProperty<string> OtherElementName { get { return OtherElementName_; } }
                            }
                        }
                    }
                }
            }
        }
    }
}
