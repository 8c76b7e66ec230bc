/*
 * An immutable value that pairs a layer index with a resource's Guid.
 */
using System;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Cues;

public readonly record struct PlaylistStreamTarget(ProLayerIndex Layer, Guid ResourceId);
