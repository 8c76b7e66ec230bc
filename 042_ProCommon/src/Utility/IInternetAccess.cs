namespace Pro.Common.Utility {
    public interface IInternetAccess {
        bool IsInternetAvailable();

        // When offline, shows the no-connection prompt and returns false.
        bool CheckIfInternetAvailableThenShowPrompt();
    }
}
