/*
 * Describes a module by its type, name, info text, registration status and two codes.
 */
using ProPresenter.BO.Registration.Enums;

namespace ProPresenter.BO.Registration.Modules
{
    public interface IRVProPresenterModule
    {
        RVProPresenterModuleType Type { get; }
        string Name { get; }
        string ModuleInfo { get; }
        /// <summary>
        /// RegistrationStatus is the only member that callers can set.
        /// </summary>
        RVRegistrationStatus RegistrationStatus { get; set; }
        string MaskedCode { get; }
        string UnlockCode { get; }
    }
}
