/*
 * Application event record that carries a sequence of macros.
 */
using System.Collections.Generic;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Events;

public record MacrosUpdated(IEnumerable<Macro> Macros) : IApplicationEvent;
