using System;

namespace ProPresenter.DO.Themes;

/// <summary>
/// Represents a model for keeping track of a RecentlyAppliedTemplateSlide
/// </summary>
public class RecentlyAppliedTemplateSlideModel
{
	public Guid TemplateSlideId { get; }
	public DateTime AppliedDateTime { get; }
	
	/// <summary>
	/// Stores the id and time as given; nothing here validates an empty Guid or a default DateTime.
	/// </summary>
	public RecentlyAppliedTemplateSlideModel(Guid templateSlideID, DateTime appliedDateTime)
	{
		TemplateSlideId = templateSlideID;
		AppliedDateTime = appliedDateTime;
	}
}
