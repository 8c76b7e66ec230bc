
/*
 * Holds the free and purchased bible sets for registration; None holds both empty.
 */
namespace ProPresenter.DO.Registration.State.Bible;

public record RegistrationBibles(
    Metadata[] Free,
    Purchased[] Purchased
) {
    public static RegistrationBibles None { get; } = new([], []);
}
