/*
 * Wraps clipboard access as typed contains, get and set calls, plus image checks that return a
 * string.
 */
using System.Collections.Generic;

namespace ProPresenter.ViewModels.Editor
{
	public interface IClipboardProvider
	{
		bool ContainsData<T>();
		bool ContainsImage();
		IEnumerable<T> GetData<T>();
		void SetData<T>(T data);
		string GetImage();
	}
}
