/*
 * Carries a callback that receives a T; unlike most records here, it is not an IApplicationEvent.
 */
using System;

namespace ProPresenter.DO.Events;

public record PlaylistProtoRequest<T>(Action<T> Callback);
