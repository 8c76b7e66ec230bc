/*
 * Static helpers: one centres the mouse cursor on the main WPF window, the other turns
 * identifiable items into a dictionary keyed by ID.
 */
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Win32;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using ProPresenter.DO.Arrangements;
using Pro.Common.Components;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.Generic;
using Pro.Common;
using ProPresenter.DO.Messages;
using System.Windows.Interop;
using System.Windows;

namespace ProPresenter.Controller
{
	public static class Utility
	{
		/// <summary>
		/// Reads the main window's screen rectangle through its Win32 handle, created by
		/// EnsureHandle if needed, and moves the cursor to its centre. It needs Application.Current
		/// and MainWindow, accessed from the UI thread.
		/// </summary>
		public static void FindMyMouse()
		{
			RECT wndRect;
			WindowsFunctions.GetWindowRect(new WindowInteropHelper(Application.Current.MainWindow).EnsureHandle(), out wndRect);
			Rect<int> windowBounds = (Rect<int>)wndRect;
			WindowsFunctions.SetCursorPos(windowBounds.Center.X, windowBounds.Center.Y);
		}

        /// <summary>
        /// The first item with a given ID wins; later duplicates are logged and skipped without
        /// calling convert. Example: A(id1), B(id1), C(id2) gives {id1: convert(A), id2:
        /// convert(C)} and one error. Empty input returns an empty dictionary.
        /// </summary>
        public static Dictionary<Guid, TElement> ToElementDictionary<TSource, TElement>(this IEnumerable<TSource> items,
	        Func<TSource, TElement> convert)
	        where TSource : IIdentifiable
        {
	        var dictionary = new Dictionary<Guid, TElement>();
	        foreach (var item in items)
	        {
		        if (dictionary.TryGetValue(item.ID, out _))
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
}
