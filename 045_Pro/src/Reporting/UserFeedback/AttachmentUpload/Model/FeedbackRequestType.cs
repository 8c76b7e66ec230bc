namespace Pro.Reporting.UserFeedback.AttachmentUpload.Model
{
    /// <summary>
    /// The kind of request a feedback report carries; the form's choice maps onto it by name.
    /// </summary>
    public enum FeedbackRequestType
    {
        None,
        TechnicalIssue,
        FeatureRequest,
        QuestionBeforePurchasing,
        QuestionAboutRecentOrder,
        QuestionAboutExistingLicence,
        DifferentQuestionOrOtherFeedback
    }
}
