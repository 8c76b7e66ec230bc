/*
 * Holds one automation failure: a short code, a readable message and optional JSON details.
 */
using Pro.CoreApplication.Automation;

namespace ProPresenter.Controller.Automation;

public sealed record AutomationError(
  string Code,
  string Message,
  AutomationPayload? Details = null);
