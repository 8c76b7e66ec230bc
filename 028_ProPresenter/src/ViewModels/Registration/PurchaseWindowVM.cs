/*
 * Tracks response headers from the in-app purchase web view and turns them into purchase state.
 * Each new header collection is checked as it arrives. The purchase and trial flags can only be
 * set, never cleared. The registration name and unlock code are copied only when both keys are
 * present together.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Utility;
using ProPresenter.UI.ViewModels.Registration;

namespace ProPresenter.ViewModels.Registration
{
    /// <summary>
    /// WebView2 View Model for initiating a purchase through the In App Purchase system.
    /// </summary>
    public sealed partial class PurchaseWindowVM : ObservableObject, IPurchaseWindowVM
    {
        private const string RegistrationNameKey = "rvregname";
        private const string UnlockCodeKey = "rvpro7unlockcode";
        private const string PurchaseCompleteKey = "purchasecomplete";
        private const string TrialSuccessfulKey = "trialsuccessful";

        /// <summary>
        /// Indicates whether the trial has completed.
        /// </summary>
        public bool IsTrialComplete { get; private set; }

        /// <summary>
        /// Gets the registration name.
        /// </summary>
        public string RegistrationName { get; private set; } = string.Empty;

        /// <summary>
        /// Gets the unlock code.
        /// </summary>
        public string UnlockCode { get; private set; } = string.Empty;

        [ObservableProperty]
        private NameValueCollection? _currentHeaders;

        [ObservableProperty]
        private bool _isPurchaseComplete;

        partial void OnCurrentHeadersChanged(NameValueCollection? value)
        {
            // The compound OR keeps a completion seen earlier even when later headers lack the
            // key; the value must be exactly "true".
            IsPurchaseComplete |= value?.Get(PurchaseCompleteKey) == "true";
            // Only the key's presence matters for the trial flag, not its value.
            IsTrialComplete |= value?.AllKeys.Contains(TrialSuccessfulKey) ?? false;
            
            // Requiring both keys keeps the name and code from the same response.
            if (value is not null && value.AllKeys.ContainsAll(RegistrationNameKey, UnlockCodeKey))
            {
                RegistrationName = value.Get(RegistrationNameKey) ?? string.Empty;
                UnlockCode = value.Get(UnlockCodeKey) ?? string.Empty;
            }
        }
    }
}
