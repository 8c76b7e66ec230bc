/*
 * Application event record that carries a sequence of audience looks.
 */
using System.Collections.Generic;
using ProPresenter.DO.Looks;

namespace ProPresenter.DO.Events;

public record LooksUpdated(IEnumerable<AudienceLook> Looks) : IApplicationEvent;
