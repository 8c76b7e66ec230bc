/*
 * Carries three registration flags (registered, build supported and active seat) fixed at
 * construction; the class does not derive from EventArgs.
 */
namespace Pro.Registration
{
    public class RegistrationChangedEventArgs
    {
        public bool IsRegistered { get; }
        public bool IsBuildSupported { get; }
        public bool IsActiveSeat { get; }

        public RegistrationChangedEventArgs(bool isRegistered, bool isBuildSupported, bool isActiveSeat)
        {
            IsRegistered = isRegistered;
            IsBuildSupported = isBuildSupported;
            IsActiveSeat = isActiveSeat;
        }
    }
}
