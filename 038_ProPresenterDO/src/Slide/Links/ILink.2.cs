/*
 * Common contract for data links: a kind (text, fill or visibility), two change events, render
 * comparison, cloning and serialization to a DataLink.
 */
using System;
using Pro.Common.Components;
using Rve = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;

namespace ProPresenter.DO.Slide.Links
{
    public interface ILink : IRenderEquatable<ILink>, IRenderHashable, ICloneable<ILink>
    {
        LinkType LinkType { get; }

        event Action LinkObjectUpdated;

        event Action VisualInvalidated;

        Rve.DataLink Serialize();
    }
}
