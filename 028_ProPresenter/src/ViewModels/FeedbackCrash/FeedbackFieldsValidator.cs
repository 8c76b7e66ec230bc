/*
 * Validates the feedback form with FluentValidation. It checks the email format, requires name,
 * subject and description, requires a chosen request type, and requires a ticket id in one case.
 * Every failure shows a localized tooltip message.
 */
using FluentValidation;
using Pro.Common.Strings;
using Pro.Localization;
using ProPresenter.UI.Feedback;

namespace ProPresenter.ViewModels.FeedbackCrash;

public class FeedbackFieldsValidator : AbstractValidator<FeedbackVM>
{
    public FeedbackFieldsValidator()
    {
        RuleFor(vm => vm.Email).Must(e => e.IsValidEmail(false))
            .WithMessage(_ => LocalizedStrings.Get("USER_FEEDBACK_EMAIL_INVALID_tooltip"));

        RuleFor(vm => vm.Name).NotEmpty()
            .WithMessage(_ => LocalizedStrings.Get("USER_FEEDBACK_FIELD_REQUIRED_tooltip"));

        // None counts as a missing value.
        RuleFor(vm => vm.RequestType).Must(e => e != FeedbackRequestType.None)
            .WithMessage(_ => LocalizedStrings.Get("USER_FEEDBACK_FIELD_REQUIRED_tooltip"));

        RuleFor(vm => vm.Description).NotEmpty()
            .WithMessage(_ => LocalizedStrings.Get("USER_FEEDBACK_FIELD_REQUIRED_tooltip"));

        RuleFor(vm => vm.Subject).NotEmpty()
            .WithMessage(_ => LocalizedStrings.Get("USER_FEEDBACK_FIELD_REQUIRED_tooltip"));

        // A ticket id is required only for TechnicalIssue with a previous ticket selected. For
        // example, TechnicalIssue plus PreviousTicketSelected and an empty TicketId fails, while
        // any other request type passes whatever TicketId holds.
        RuleFor(vm => vm.TicketId).Must((vm, i) => vm.RequestType != FeedbackRequestType.TechnicalIssue || !vm.PreviousTicketSelected || !string.IsNullOrEmpty(i))
            .WithMessage(_ => LocalizedStrings.Get("USER_FEEDBACK_FIELD_REQUIRED_tooltip"));
    }
}
