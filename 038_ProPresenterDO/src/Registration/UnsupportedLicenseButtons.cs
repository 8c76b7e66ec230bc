/*
 * Flags for registration buttons, each tied to a localized title key. Power-of-two values let
 * buttons be combined.
 */
using Pro.Localization;
using System;

namespace ProPresenter.DO.Registration
{
  [Flags]
  public enum UnsupportedLicenseButtons
  {
    [LocalizedString("REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title")]
    Continue = 1,
    [LocalizedString("REGISTRATION_LICENSE_VERSION_PURCHASE_BUTTON_title")]
    Purchase = 2,
    [LocalizedString("REGISTRATION_LICENSE_VERSION_DOWNGRADE_BUTTON_title")]
    Downgrade = 4,
  }
}
