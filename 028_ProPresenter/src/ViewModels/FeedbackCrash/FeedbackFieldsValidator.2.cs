/*
 * Lists the rules the feedback form must pass: a valid email, a chosen request type, and a
 * non-empty name, description and subject. A ticket ID is also required in one case. Every failure
 * except the email reports the generic required-field tooltip.
 */
using FluentValidation;
using Pro.Common.Strings;
using Pro.Localization;
using ProPresenter.UI.Feedback;
using ProPresenter.ViewModels.FeedbackCrash;

namespace ProPresenter.ViewModels.FeedbackCrash;

public class FeedbackFieldsValidator : AbstractValidator<FeedbackVM>
{
    /// <summary>
    /// The ticket ID is required only for a Bugs request with a previous ticket selected. For
    /// example, a Bugs request without PreviousTicketSelected passes with an empty ID.
    /// </summary>
    public FeedbackFieldsValidator()
    {
        // Email: need a valid email
        RuleFor(vm => vm.Email)
            .Must(e => e.IsValidEmail())
            .WithMessage(vm => LocalizedStrings.Get("USER_FEEDBACK_EMAIL_INVALID_tooltip"));

        // Name: non-empty
        RuleFor(vm => vm.Name)
            .NotEmpty()
            .WithMessage(vm => LocalizedStrings.Get("USER_FEEDBACK_FIELD_REQUIRED_tooltip"));

        // Service type
        RuleFor(vm => vm.RequestType)
            .Must(e => e != FeedbackRequestType.None)
            .WithMessage(vm => LocalizedStrings.Get("USER_FEEDBACK_FIELD_REQUIRED_tooltip"));

        // Description of Problem
        RuleFor(vm => vm.Description)
            .NotEmpty()
            .WithMessage(vm => LocalizedStrings.Get("USER_FEEDBACK_FIELD_REQUIRED_tooltip"));

        // Subject
        RuleFor(vm => vm.Subject)
            .NotEmpty()
            .WithMessage(vm => LocalizedStrings.Get("USER_FEEDBACK_FIELD_REQUIRED_tooltip"));

        // if follow up from existing ticket, need ticket id
        RuleFor(vm => vm.TicketId)
            .Must((vm, i) => vm.RequestType != FeedbackRequestType.Bugs || !vm.PreviousTicketSelected || !string.IsNullOrEmpty(i))
            .WithMessage(vm => LocalizedStrings.Get("USER_FEEDBACK_FIELD_REQUIRED_tooltip"));
    }
}
