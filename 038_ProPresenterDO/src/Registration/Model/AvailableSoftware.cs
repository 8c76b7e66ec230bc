/*
 * Holds release notes, a non-production flag and the offered builds, and prints them all as
 * readable text.
 */
using System.Linq;

namespace ProPresenter.DO.Registration.Model;

public record AvailableSoftware(
    string ReleaseNotes,
    bool IsNonProductionActive,
    BuildInformation[] BuildInformation)
{
    /// <summary>
    /// Lists each build's own text in brackets, because a default record would print only the
    /// array's type name; no builds gives "[]".
    /// </summary>
    public override string ToString() =>
        $"{nameof(AvailableSoftware)} {{ {nameof(ReleaseNotes)} = {ReleaseNotes}, {nameof(IsNonProductionActive)} = {IsNonProductionActive}, {nameof(BuildInformation)} = [{string.Join(", ", BuildInformation.Select(b => b.ToString()))}] }}";
}
