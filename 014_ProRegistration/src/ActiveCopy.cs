namespace Pro.Registration
{
    /// <summary>
    /// Public view over an interop active copy: another machine using one of the licence's copies.
    /// </summary>
    public class ActiveCopy
    {
        private readonly InteropData.ActiveCopy _activeCopy;
        public string DisplayName => _activeCopy.DisplayName;
        public string Hostname => _activeCopy.Hostname;

        internal ActiveCopy(InteropData.ActiveCopy activeCopy)
        {
            _activeCopy = activeCopy;
        }
    }
}
