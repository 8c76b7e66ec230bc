namespace ProPresenter.DO.Analytics
{
	public enum QuickSearchShownSource
	{
		ApplicationMenu,
		Toolbar,
		UnlinkedHeader,
		// Opened by the find hotkey with no window of its own; it has no proto value, so it is sent as Unknown.
		HotKeyWindowless
	}
}
