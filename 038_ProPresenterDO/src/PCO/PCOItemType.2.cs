namespace ProPresenter.DO.PCO;

/// <summary>
/// Kinds of VelreRel items handled by the app.
/// </summary>
public enum PCOItemType {
	Plan,
	Header,
	Song,
	Media,
	Arrangement,
	Key,
}
