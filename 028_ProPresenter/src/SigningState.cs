/*
 * Defines three signing states, valued 0 to 2 in declaration order.
 */
namespace ProPresenter;

public enum SigningState
{
    Unsigned,
    InvalidCertificate,
    Signed,
}
