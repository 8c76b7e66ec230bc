/*
 * Defines the request categories a user feedback form offers, each tied to a localized title key.
 * It also holds the privacy policy and terms and conditions addresses as string constants.
 */
using Pro.Localization;

namespace ProPresenter.UI.Feedback;

public enum FeedbackRequestType
{
	/// <summary>
	/// None maps to the no-selection title key and stands for a form with no category picked.
	/// </summary>
	[LocalizedString("USER_FEEDBACK_FORM_REQUEST_TYPE_NO_SELECTION_title")]
	None,
	[LocalizedString("USER_FEEDBACK_FORM_REQUEST_TYPE_TECHNICAL_ISSUE_title")]
	TechnicalIssue,
	[LocalizedString("USER_FEEDBACK_FORM_REQUEST_TYPE_FEATURE_REQUEST_title")]
	FeatureRequest,
	[LocalizedString("USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_BEFORE_PURCHASING_title")]
	QuestionBeforePurchasing,
	[LocalizedString("USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title")]
	QuestionAboutRecentOrder,
	[LocalizedString("USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_LICENSE_title")]
	QuestionAboutExistingLicence,
	[LocalizedString("USER_FEEDBACK_FORM_REQUEST_TYPE_OTHER_QUESTION_title")]
	DifferentQuestionOrOtherFeedback
}

/// <summary>
/// These are public const fields, so any referencing assembly copies their values at build time and
/// must be rebuilt if they change.
/// </summary>
public static class Constants
{
	public const string PRIVACY_POLICY_URL = "https://company.example/about/privacy-policy/";
	public const string TERMS_AND_CONDITIONS_URL = "https://company.example/about/terms-and-conditions/";
}
