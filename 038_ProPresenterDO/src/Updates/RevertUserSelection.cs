/*
 * Two choices: continue on the beta, or install the last supported release.
 */
namespace ProPresenter.DO.Updates;

public enum RevertUserSelection
{
    ContinueBeta,

    InstallLastSupportedRelease
}
