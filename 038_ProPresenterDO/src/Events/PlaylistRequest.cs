/*
 * Carries a callback that receives a T; like PlaylistProtoRequest, it is not an IApplicationEvent.
 */
using System;

namespace ProPresenter.DO.Events;

public record PlaylistRequest<T>(Action<T> Callback);
