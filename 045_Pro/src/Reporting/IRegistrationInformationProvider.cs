namespace Pro.Reporting
{
    /// <summary>
    ///     Provides user registration related info for pro applications.
    /// </summary>
    public interface IRegistrationInformationProvider
    {
        /// <summary>
        ///     Returns registration info
        /// </summary>
        RegistrationInfo Get();
    }
}
