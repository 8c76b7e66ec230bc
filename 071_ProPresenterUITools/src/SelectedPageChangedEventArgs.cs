/*
 * Carries the path of the newly saved one-page PDF to SelectedPageChanged handlers.
 */
using System;

namespace ProPresenter.UI.Tools
{
    public class SelectedPageChangedEventArgs : EventArgs
    {
		private string _path = string.Empty;
		public string SelectedPath
		{
			get
			{
				return _path;
			}
		}

		public SelectedPageChangedEventArgs(string selectedPath)
        {
			_path = selectedPath;
        }

    }
}
