/*
 * Checks a per-epoch set of unavailable presentation locators. The set is replaced wholesale for
 * the current epoch and matched regardless of separator style, trailing slash and case. A
 * relocation moves an entry to its new path, and Clear empties the set, after which replacements
 * that carry the earlier epoch are refused.
 */
using ProPresenter.DO.Documents;

namespace ProPresenter.DO.Tests;

// 038's availability overlay of library rows: Core's unavailable locators for one epoch.
public class PresentationAvailabilityTests
{
    [Fact]
    public void Unavailable_locators_are_replaced_per_epoch_and_follow_a_relocation()
    {
        var availability = new PresentationAvailability();
        var epoch = availability.Epoch;

        Assert.True(availability.ReplaceUnavailable(epoch, ["Songs/Amazing Grace/"]));
        // Separator style and case do not make a different locator.
        Assert.True(availability.IsUnavailable("songs\\amazing grace"));
        // Returns false because the normalized set is already identical, so a replacement that
        // changes nothing reports no change.
        Assert.False(availability.ReplaceUnavailable(epoch, ["Songs\\Amazing Grace"]));

        availability.Relocate(epoch, "Songs/Amazing Grace", "Hymns/Amazing Grace");
        Assert.False(availability.IsUnavailable("Songs/Amazing Grace"));
        Assert.True(availability.IsUnavailable("Hymns/Amazing Grace"));
    }

    [Fact]
    public void Clear_drops_unavailable_locators_and_a_stale_epoch_is_ignored()
    {
        var availability = new PresentationAvailability();
        var stale = availability.Epoch;
        availability.ReplaceUnavailable(stale, ["Songs/A"]);

        availability.Clear();

        Assert.False(availability.IsUnavailable("Songs/A"));
        // After Clear the captured epoch no longer counts, so this replacement is ignored and adds
        // nothing.
        Assert.False(availability.ReplaceUnavailable(stale, ["Songs/B"]));
        Assert.False(availability.IsUnavailable("Songs/B"));
    }
}
