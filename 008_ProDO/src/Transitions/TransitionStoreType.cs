/*
 * Names the three stores under which transition parameters are read and stored.
 */
namespace Pro.DO.Transitions
{
    public enum TransitionStoreType
    {
        Cut, Auto, Advanced
    }
}
