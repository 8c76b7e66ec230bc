/*
 * Three connection states backed by int; Connected is zero, so default reads Connected.
 */
namespace Pro.CoreApplication.Media.CoreInteraction
{

    public enum ConnectionStatus : int
    {
        Connected = 0,
        Disconected = 1,
        Unresponsive = 2
    }
}
