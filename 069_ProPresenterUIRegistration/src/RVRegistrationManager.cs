/*
 * Runs the startup licence check, decides whether the application stays in demo mode, and reacts
 * to later server-side registration checks. StartupVerification reads the stored registration
 * through the RVRegistrationServices singleton and shows the register dialog when it finds none.
 * For Standard licences it checks for a tampered clock and for expiry, then starts the instance
 * listener and hands the caller's callback to the Disabler's server check. Shared state is
 * IsDemoMode on that singleton, the static register window and the random timer. After a
 * successful registration, ShowRegisterProDialog calls StartupVerification again with
 * RegistrationStateUpdated as the callback, so the two methods recurse through the dialog.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using ProPresenter.BO.Common;
using ProPresenter.BO.LicenseManager;
using ProPresenter.BO.Registration;
using ProPresenter.BO.Registration.Enums;
using ProPresenter.BO.Session;
using ProPresenter.Common;
using ProPresenter.UI.AutoUpdate;
using ProPresenter.UI.Common;
using ProPresenter.UI.Registration.Resources;
using System.Windows.Controls;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.UI.Registration
{
    public static class RVRegistrationManager
    {
        /// <summary>
        /// The warning threshold is counted in whole days: a licence with 5 days 23 hours left
        /// floors to 5 and still shows the warning.
        /// </summary>
        private const int SHOW_LICENSE_TO_EXPIRE_DAYS = 5;
        private const int LICENSE_ACTIVATION_GRACE_DAYS = 30;

        /// <summary>
        /// Copied from the register window's IsRegistrationSuccess each time the three-argument
        /// ShowRegisterProDialog shows it.
        /// </summary>
        public static bool _isRegistrationSuccessful = false;
        /// <summary>
        /// Set when the class loads and replaced with whatever GetInstance returns on every
        /// ShowRegisterProDialog call.
        /// </summary>
        public static RVRegisterProWindow registerPro = RVRegisterProWindow.GetInstance();

        /// <summary>
        /// Set to true only by the one-argument ShowRegisterProDialog overload, which is the path
        /// reached from ShowRegistrationInfo.
        /// </summary>
        public static bool _accessFromProMenu = false;

        /// <summary>
        /// Created on the first failed licence check and kept after that; every tick restarts it
        /// with a new random interval.
        /// </summary>
        static DispatcherTimer randomMessageTimer;

        #region Methods

        /// <summary>
        /// The callback is invoked only through the Disabler's CheckRegistrationState, and only
        /// when the method ends outside demo mode with no kill date stored; on every other path
        /// this method never calls it.
        /// </summary>
        public static void StartupVerification(Action startupVerificationCallback)
        {
            bool newVersionCheckForStartup = true;

            if (newVersionCheckForStartup)
            {
                RVRegistrationServices registrationServices = RVRegistrationServices.GetInstance();

                // Demo mode is the default; later branches clear it only once a licence is found,
                // and set it again on clock tampering or expiry.
                registrationServices.IsDemoMode = true;

                // Stored info is used when present, and also when there is no internet, in which
                // case GetLicenseInfo decides from whatever info is stored.
                if (ValidRegistration() || !RVInternetAccessChecks.IsInternetAvailable())
                {
                    RVRegistrationInfo regInfo = registrationServices.RegistrationInfo;
                    RVLicenseInfo licenseInfo = RVLicenseInfo.GetLicenseInfo(regInfo);

                    // Null means the stored info yields no licence; the dialog opens topmost and
                    // in the taskbar, and cancelling it ends the process.
                    if (licenseInfo == null)
                    {
                        ShowRegisterProDialog(true, true, true);
                    }
                    else
                    {
                        registrationServices.IsDemoMode = false;
                        if (licenseInfo.Type == RVLicenseType.Standard)
                        {
                            if (registrationServices.IsSystemDateTimeTampered())
                            {
                                registrationServices.IsDemoMode = true;
                                RVMessageBox.Show(RVRegistrationResources.MESSAGE_LICENSE_SYSTEM_TIME_ABUSE);
                            }
                        }

                        if (!registrationServices.IsDemoMode)
                        {
                            if (licenseInfo.Type == RVLicenseType.Standard)
                            {
                                // A result above zero means the current time is past ExpiresOn.
                                if (DateTime.Compare(DateTime.Now, licenseInfo.ExpiresOn) > 0)
                                {
                                    registrationServices.IsDemoMode = true;
                                    RVMessageBox.Show(RVRegistrationResources.MESSAGE_LICENSE_EXPIRED);
                                }
                                else
                                {
                                    TimeSpan timeRemain = licenseInfo.ExpiresOn.Subtract(DateTime.Now);
                                    // Flooring drops partial days: with 2.7 days left, daysRemain
                                    // is 2 and the message reports 2.
                                    int daysRemain = (int)Math.Floor(timeRemain.TotalDays);

                                    if (daysRemain <= SHOW_LICENSE_TO_EXPIRE_DAYS)
                                    {
                                        RVMessageBox.Show(string.Format(Thread.CurrentThread.CurrentCulture, RVRegistrationResources.MESSAGE_LICENSE_TO_EXPIRE, daysRemain));
                                    }
                                }
                            }
                        }

                        // Any valid licence outside demo mode starts the listener, except
                        // StandardDailyUse.
                        if (!registrationServices.IsDemoMode && licenseInfo.Type != RVLicenseType.StandardDailyUse)
                        {
                            StartPro4Listener();
                        }
                    }
                }
                else
                {
                    ShowRegisterProDialog(true, true, true);
                }

                // Also reached after the register dialog returns, which may already have run a
                // nested StartupVerification on success.
                if (!registrationServices.IsDemoMode)
                {
                    // This local shadows the static registerPro field; the flag is reset on the
                    // window that GetInstance returns.
                    var registerPro = RVRegisterProWindow.GetInstance();
                    registerPro.UserCancelled = false;
                    DateTime killDate = registrationServices.Disabler.GetKillDate();
                    // MinValue means no kill date is stored; only then does the server check start
                    // with the callback, otherwise the method returns without invoking it.
                    if (killDate == DateTime.MinValue)
                    {
                        registrationServices.Disabler.CheckRegistrationState(new Action(() => startupVerificationCallback.Invoke()));
                        return;
                    }
                }
            }
            else
            {
                // Asks about updates; if the user accepts, it runs the update check with the
                // version the preferences say to skip, then ends the process.
                RVAutoUpdateDialogBox dlg = new RVAutoUpdateDialogBox();
                dlg.ShowDialog();

                if (dlg.CheckForUpdate)
                {
                    RVUpdateProgressWindow updateWindow = RVUpdateProgressWindow.GetInstance();
                    updateWindow.ShowMessages = false;
                    updateWindow.CheckForUpdate(RVPreferencesGeneral.GetInstance().VersionToSkip);
                    Environment.Exit(0);
                }
            }
        }

        /// <summary>
        /// Shows the Disabler's message after a failed licence check and starts the random timer
        /// once, then shows one message box for each module error entry.
        /// </summary>
        public static void RegistrationStateUpdated()
        {
            var regServices = RVRegistrationServices.GetInstance();

            // The incomplete-check test adds nothing, because the equality check already excludes
            // it. The message and timer appear only after a server check that found the licence
            // disabled.
            if (regServices.Disabler.RegistrationState != ServerCheckStatus.CHECK_INCOMPLETE && regServices.Disabler.RegistrationState == ServerCheckStatus.CHECK_FAILED)
            {
                var regService = RVRegistrationServices.GetInstance();
                RVMessageBox.Show(regService.Disabler.Message);

                if (randomMessageTimer == null)
                {
                    randomMessageTimer = new DispatcherTimer();
                    // Next(5, 15) returns 5 to 14 inclusive, so the first tick comes after 5 to 14
                    // minutes.
                    int randNum = new Random().Next(5, 15);
                    randomMessageTimer.Interval = TimeSpan.FromMinutes(randNum);
                    randomMessageTimer.Tick += randomMessageTimer_Tick;
                    randomMessageTimer.Start();
                }
            }

            // Each dictionary key is passed as RVMessageBox.Show's first argument and its value as
            // the second.
            if (regServices.Disabler.ModuleRegistrationState != ServerCheckStatus.CHECK_INCOMPLETE && regServices.Disabler.ModuleRegistrationState == ServerCheckStatus.CHECK_FAILED)
            {
                Dictionary<string, string> moduleErrorMessage = regServices.Disabler.ModuleErrorMessages;
                foreach (string key in moduleErrorMessage.Keys)
                {
                    RVMessageBox.Show(key, moduleErrorMessage[key]);
                }
            }
        }

        /// <summary>
        /// If DoesDeactivatorExist returns null, a failed state creates the deactivator and runs
        /// ActNow, and an incomplete state re-runs the server check; otherwise ActNow runs on every
        /// tick.
        /// </summary>
        static void randomMessageTimer_Tick(object sender, EventArgs e)
        {
            var regService = RVRegistrationServices.GetInstance();

            if (regService.Disabler.DoesDeactivatorExist() == null)
            {

                if (regService.Disabler.RegistrationState == ServerCheckStatus.CHECK_FAILED)
                {
                    regService.Disabler.CreateDeactivator();//this shall run the deactivation process only once
                    ActNow();
                }
                else if (regService.Disabler.RegistrationState == ServerCheckStatus.CHECK_INCOMPLETE)
                {
                    // This overload passes no callback, so RegistrationStateUpdated is not
                    // triggered from here.
                    regService.Disabler.CheckRegistrationState();
                }
            }
            else
            {
                ActNow();
            }

            //reset the random message timer
            if (randomMessageTimer != null)
            {
                randomMessageTimer.Stop();
                // Same 5 to 14 minute range as the first interval, built as TimeSpan(0, randNum,
                // 0).
                int randNum = new Random().Next(5, 15);
                randomMessageTimer.Interval = new TimeSpan(0, randNum, 0);
                randomMessageTimer.Start();
            }

        }

        /// <summary>
        /// Acts only when a kill date is stored: if DaysToDie is zero or below, it deletes the
        /// stored registration and enters demo mode, otherwise it shows the Disabler's message
        /// under the title "Important".
        /// </summary>
        private static void ActNow()
        {
            var regService = RVRegistrationServices.GetInstance();
            DateTime killDate = regService.Disabler.GetKillDate();
            if (killDate != DateTime.MinValue)
            {
                DateTime.Compare(DateTime.Now.Date, killDate.Date);
                if (regService.Disabler.DaysToDie <= 0)
                {
                    DeleteRegistration();
                    regService.IsDemoMode = true;
                }
                else
                {
                    RVMessageBox.Show(regService.Disabler.Message, "Important");
                }
            }
        }

        /// <summary>
        /// A tampered clock marks the beta as expired. Otherwise, if a beta expiry date is set
        /// (later than MinValue), the current time in US Eastern is compared with it. The result is
        /// true while IsBetaVersionExpired is false; this method never clears that flag.
        /// </summary>
        private static bool StartUpBetaTimeExpireVerification()
        {
            RVRegistrationServices registrationServices = RVRegistrationServices.GetInstance();

            if (registrationServices.IsSystemDateTimeTampered())
            {
                registrationServices.IsBetaVersionExpired = true;
                RVMessageBox.Show(RVRegistrationResources.MESSAGE_LICENSE_SYSTEM_TIME_ABUSE);
            }
            else
            {
                DateTime beta_expires_date = registrationServices.GetBetaExpirationDate();

                if (DateTime.Compare(DateTime.MinValue, beta_expires_date) < 0)
                {
                    // "Eastern Standard Time" is the Windows zone ID for US Eastern time, daylight
                    // saving included; ConvertTime treats DateTime.Now as local time.
                    DateTime easternTimeZone = TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time"));
                    if (DateTime.Compare(easternTimeZone, beta_expires_date) > 0)
                        registrationServices.IsBetaVersionExpired = true;
                }
            }

            return !registrationServices.IsBetaVersionExpired;
        }

        /// <summary>
        /// A registered user sees the info dialog; otherwise the register dialog opens, and
        /// cancelling it does not end the process.
        /// </summary>
        public static void ShowRegistrationInfo()
        {
            if (ValidRegistration())
            {
                ShowRegistrationInfoDialog();
            }
            else
            {
                ShowRegisterProDialog(false);
            }
        }

        /// <summary>
        /// Stops the instance listener before saving the registration through the services
        /// singleton.
        /// </summary>
        public static void ShutDownVerification()
        {
            StopPro4Listener();

            RVRegistrationServices registrationServices = RVRegistrationServices.GetInstance();
            registrationServices.Save();
        }

        public static void DeleteRegistration()
        {
            RVRegistrationServices registrationServices = RVRegistrationServices.GetInstance();
            registrationServices.DeleteRegistrationInfo();
        }

        /// <summary>
        /// -1, -2 and any code not listed share the invalid-licence message; -3 means expired, -4
        /// means no seats left, -5 means no internet.
        /// </summary>
        public static string GetErrorDescription(int errorCode)
        {
            switch (errorCode)
            {
                case -2:
                    return RVRegistrationResources.MESSAGE_INVALID_LICENSE;
                case -3:
                    return RVRegistrationResources.MESSAGE_LICENSE_EXPIRED;
                case -1:
                    return RVRegistrationResources.MESSAGE_INVALID_LICENSE;
                case -4:
                    return RVRegistrationResources.MESSAGE_NO_MORE_SEATS_UNLOCK_CODE;
                case -5:
                    return RVRegistrationResources.MESSAGE_NO_INTERNET_CONNECTION;
                default:
                    return RVRegistrationResources.MESSAGE_INVALID_LICENSE;
            }
        }

        /// <summary>
        /// Any nonzero code counts as an error, positive ones included.
        /// </summary>
        public static bool IsError(int returnCode)
        {
            if (returnCode == 0)
                return false;
            else
                return true;
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Checks only that RegistrationInfo is not empty; the licence itself is not examined here.
        /// </summary>
        private static bool ValidRegistration()
        {
            RVRegistrationServices registrationServices = RVRegistrationServices.GetInstance();

            return !registrationServices.RegistrationInfo.IsEmpty;
        }

        /// <summary>
        /// Menu path: sets _accessFromProMenu and opens the dialog neither topmost nor in the
        /// taskbar.
        /// </summary>
        private static void ShowRegisterProDialog(bool exitOnCancel)
        {
            _accessFromProMenu = true;
            ShowRegisterProDialog(exitOnCancel, false, false);
        }

        /// <summary>
        /// ShowDialog blocks until the window closes. Cancelling ends the process only if
        /// exitOnCancel is true. On success, StartupVerification runs again with
        /// RegistrationStateUpdated as the callback, so a new licence goes through the same checks.
        /// </summary>
        private static void ShowRegisterProDialog(bool exitOnCancel, bool topmost, bool showInTaskbar)
        {
            registerPro = RVRegisterProWindow.GetInstance();
            registerPro.Topmost = topmost;
            registerPro.ShowInTaskbar = showInTaskbar;

            registerPro.ShowDialog();

            if (registerPro.UserCancelled)
                if (exitOnCancel)
                    Environment.Exit(0);

            _isRegistrationSuccessful = registerPro.IsRegistrationSuccess;

            if (registerPro.IsRegistrationSuccess)
                StartupVerification(new Action(() => RegistrationStateUpdated()));
        }

        private static void ShowRegistrationInfoDialog()
        {
            RVRegistrationWindow registrationInfo = RVRegistrationWindow.GetInstance();
            registrationInfo.ShowDialog();
        }
        private static void StartPro4Listener()
        {
            // If the session has no manager, nothing starts.
            LicenseControlManager pro4InstanceManager = RVSessionManager.GetPro4InstanceManager();
            if (pro4InstanceManager != null)
            {
                pro4InstanceManager.StartPro4InstanceListener();
            }
        }

        private static void StopPro4Listener()
        {
            // If the session has no manager, nothing is stopped.
            LicenseControlManager pro4InstanceManager = RVSessionManager.GetPro4InstanceManager();
            if (pro4InstanceManager != null)
            {
                pro4InstanceManager.StopPro4InstanceListener();
            }
        }

        #endregion
    }
}
