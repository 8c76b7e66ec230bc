/*
 * Content signals a request to stay open through one parameterless event.
 */
using System;

namespace Pro.UI.Components;

public interface IStayOpenContent
{
    event Action StayOpenRequested;
}
