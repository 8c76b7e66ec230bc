// Stand-in for DirectShowLib's DVD navigator state: a state that holds nothing (nothing plays).
namespace DirectShowLib.Dvd
{
    /// <summary>A bookmark of the DVD navigator's position.</summary>
    public interface IDvdState
    {
    }
}

namespace DirectShowLib
{
    /// <summary>The DVD navigator state object that a saved bookmark is read into.</summary>
    public class DVDState : Dvd.IDvdState
    {
    }
}
