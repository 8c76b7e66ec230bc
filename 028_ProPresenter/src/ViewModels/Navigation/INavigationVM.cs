using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.ViewModels.Navigation
{
    /// <summary>
    /// Back and forward history over items of type T, with a single active item.
    /// </summary>
    public interface INavigationVM<T>
    {
        /// <summary>
        /// The currently selected item.
        /// </summary>
        T ActiveItem { get; }

        /// <summary>
        /// Moves the navigation backwards.
        /// </summary>
        IRelayCommand GoBackCommand { get; }

        /// <summary>
        /// Moves the navigation forwards.
        /// </summary>
        IRelayCommand GoForwardCommand { get; }

        /// <summary>
        /// Sets the active item from outside; unlike Navigate, it is not stated to add a history
        /// step.
        /// </summary>
        void UpdateActiveItem(T activeItem);

        void Navigate(T item);

        void RemoveItem(T item);
    }
}
