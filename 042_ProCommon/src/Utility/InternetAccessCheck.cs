using System;
using System.Net.NetworkInformation;

namespace Pro.Common.Utility {
    public sealed class InternetAccessCheck : IInternetAccess {
        private readonly Action _showNoInternetPrompt;

        public InternetAccessCheck(Action showNoInternetPrompt) {
            _showNoInternetPrompt = showNoInternetPrompt;
        }

        public static bool IsInternetAvailable() => NetworkInterface.GetIsNetworkAvailable();

        bool IInternetAccess.IsInternetAvailable() => IsInternetAvailable();

        public bool CheckIfInternetAvailableThenShowPrompt() {
            if (IsInternetAvailable())
                return true;

            _showNoInternetPrompt();
            return false;
        }
    }
}
