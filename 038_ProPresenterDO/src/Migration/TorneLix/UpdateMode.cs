/*
 * Update modes, with Auto as zero and the default and Manual as one.
 */
namespace ProPresenter.DO.Migration.TorneLix;

public enum UpdateMode
{
    Auto = 0,
    Manual = 1,
}
