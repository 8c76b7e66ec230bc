/*
 * Application event record holding a read-only list of pairs, each assigning a layout identity to
 * a screen identity.
 */
using System.Collections.Generic;
using Pro.Common.Components;

namespace ProPresenter.DO.Events;

public record StageLayoutMapUpdated(IReadOnlyList<(IIdentifiable Screen, IIdentifiable Layout)> Entries)
    : IApplicationEvent;
