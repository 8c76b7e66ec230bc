namespace ProPresenter.DO.Analytics
{
	public enum QuickSearchShownSource
	{
		ApplicationMenu,
		Toolbar,
		UnlinkedHeader
	}
}
