using System.Windows.Data;

using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;

using Pro.Common.Collections;

namespace ProPresenter.UI.PresentationView;
public static class PresentationCollectionSynchronization
{
    public static void Register()
    {
        // Removing before adding keeps repeated calls from attaching the handler twice, so
        // Register can be called more than once safely.
        BindingOperations.CollectionRegistering -= OnCollectionRegistering;
        BindingOperations.CollectionRegistering += OnCollectionRegistering;
    }

    private static void OnCollectionRegistering(object? sender, CollectionRegisteringEventArgs e)
    {
        // WARNING: This type enumeration is brittle and will need to be updated when new types are added:
        //          Fortunately, the types only need to be added here, and the userControl can intrinsically handle the rest
        if (e.Collection is ArrangementCollection or ProPresenter.DO.Arrangements.CueCollection or IImmutableObservableCollection<ArrangedCue>)
        {
            // Each collection gets its own lock object, so bindings on different collections never
            // contend with one another.
            BindingOperations.EnableCollectionSynchronization(e.Collection, new object());
        }
    }
}
