/*
 * Pairs an event's argument with an extra parameter, both untyped objects.
 */
namespace ProPresenter.ViewModel
{
    public struct EventModel
    {
        public object EventArg;
        public object EventParameter;
    }
}
