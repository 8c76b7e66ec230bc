/*
 * Lists ProContent assets with change notifications, plus an ID, display text, optional external
 * link and layout.
 */
using System;

using Pro.Common.Collections;

using ProPresenter.DO.ProContent.Model.Asset;

namespace ProPresenter.DO.ProContent.Model.Collection;

public interface IProContentCollection : INotifyEnumerableChanged<IProContentAsset>
{
    string Id { get; }

    string DisplayName { get; }

    string? Description { get; }

    Uri? ExternalUrl { get; }

    ProContentCollectionLayoutType LayoutType { get; }

    void Add(IProContentAsset asset);
}
