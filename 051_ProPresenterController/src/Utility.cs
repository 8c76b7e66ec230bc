/*
 * Gives two static helpers with no shared state. One moves the mouse cursor to the centre of the
 * application's main window. The other is an extension method that turns a sequence of
 * identifiable items into a dictionary keyed by Guid ID.
 */
using System.Reactive;
using System.Reactive.Linq;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.Events;
using ProPresenter.DO.Cues.Events.Media;
using ProPresenter.DO.Cues.Events.Presentation;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Utility;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Hardware.Types;
using ProPresenterCore.ProCore.Interop.Streaming.Types;
using ProPresenterCore.ProCore.Interop.Utility;
using ProPresenterCore.ProCore.Interop.Video.Types;
using Pro.Common.Cloud;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Keyboard;
using Pro.Common.Licensing;
using Pro.Common.Messaging;
using Pro.Common.Messaging.Messages;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Win32;
using Pro.Serialization.Utility;
using Pro.ssAPI.Collections;
using Pro.ssAPI.DataModel.V1.V1.Look.Types;
using Newtonsoft.Json;
using System.IO.Compression;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using DependencyPropertyHelper = Pro.Common.Utilities.DependencyPropertyHelper;
using Keyboard = Pro.Common.Keyboard.Keyboard;

namespace ProPresenter.Controller;

public static class Utility
{
    /// <summary>
    /// Find mouse on screen.
    /// </summary>
    public static void FindMyMouse()
    {
	    // EnsureHandle gives the main window a Win32 handle even if it has not been shown yet, so
	    // GetWindowRect has a handle to read. Application.Current and its MainWindow must not be
	    // null.
	    WindowsFunctions.GetWindowRect(new WindowInteropHelper(Application.Current.MainWindow).EnsureHandle(), out var rect);
	    var bounds = (Rect<int>) rect;
	    WindowsFunctions.SetCursorPos(bounds.Center.X, bounds.Center.Y);
    }

    /// <summary>
    /// Convert an array of <see cref="TSource"/> to a Dictionary of Guid -> <see cref="TElement"/>.
    /// </summary>
    /// <param name="items">The array of items to turn into a Dictionary.</param>
    /// <param name="convert">The converter function used to convert <see cref="TSource"/> to <see cref="TElement"/>.</param>
    public static Dictionary<Guid, TElement> ToElementDictionary<TSource, TElement>(this IEnumerable<TSource> items, Func<TSource, TElement> convert) where TSource: IIdentifiable
    {
	    Dictionary<Guid, TElement> dictionary = new Dictionary<Guid, TElement>();

	    // Each ID is checked before convert runs, so the first item with a given ID wins. For A
	    // (ID 1), B (ID 2) and C (ID 1), the result is {1: convert(A), 2: convert(B)}. Convert is
	    // never called for C, and one error is logged for it. An empty sequence gives an empty
	    // dictionary.
	    foreach (TSource item in items)
	    {
		    if (dictionary.TryGetValue(item.ID, out TElement existing))
		    {
			    Log.Error("Duplicate ID found for {0} with ID - {1}", typeof(TSource).FullName, item.ID);
		    }
		    else
		    {
			    dictionary.Add(item.ID, convert(item));
		    }
	    }

	    return dictionary;
    }
}
