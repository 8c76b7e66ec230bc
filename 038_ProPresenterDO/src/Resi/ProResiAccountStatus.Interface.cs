/*
 * Maps the interop account status onto AccountStatus by name; anything other than Active, InValid
 * or InActive, including undefined numeric values, becomes Unknown.
 */
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Resi;

public static class AccountStatusExtensions
{
    public static AccountStatus ToAccountStatus(this ProResiAccountStatus proResiAccountStatus)
    {
        return proResiAccountStatus switch
        {
            ProResiAccountStatus.Active => AccountStatus.Active,
            ProResiAccountStatus.InValid => AccountStatus.Invalid,
            ProResiAccountStatus.InActive => AccountStatus.Inactive,
            _ => AccountStatus.Unknown,
        };
    }
}
