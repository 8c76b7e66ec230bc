/*
 * Application event record listing layouts as Guid and name tuples; record equality compares the
 * sequence object itself, not its items.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Components;

namespace ProPresenter.DO.Events;

public record StageLayoutsUpdated(IEnumerable<(Guid Id, string Name)> Layouts)
    : IApplicationEvent;
