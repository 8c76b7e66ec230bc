/*
 * Validates the crash-report view model. An email and a name are required only when a support
 * follow-up is selected. Both rules report the same localized required-field tooltip.
 */
using FluentValidation;
using Pro.Common.Strings;
using Pro.Localization;
using ProPresenter.ViewModels.FeedbackCrash;

namespace ProPresenter.ViewModels.FeedbackCrash;

public class CrashReportFieldsValidator : AbstractValidator<CrashReportingVM>
{
    public CrashReportFieldsValidator()
    {
        bool emailEmpty = false;
        bool emailValid = false;

        // Email: need a valid email if a follow-up is selected
        RuleFor(vm => vm.Email)
            .Must((vm, i) =>
            {
                // Without a follow-up the email is not checked at all, so an empty or malformed
                // address passes.
                if (!vm.SupportFollowupSelected)
                {
                    return true;
                }

                emailEmpty = string.IsNullOrWhiteSpace(vm.Email);
                emailValid = i.IsValidEmail();
                return !emailEmpty & emailValid;
            })
            .WithMessage(vm => LocalizedStrings.Get("CRASH_REPORT_FIELD_REQUIRED_tooltip"));

        // Name: need a valid name if a follow-up is selected
        RuleFor(vm => vm.Name)
            .Must((vm, i) => !vm.SupportFollowupSelected || !string.IsNullOrEmpty(i))
            .WithMessage(vm => LocalizedStrings.Get("CRASH_REPORT_FIELD_REQUIRED_tooltip"));
    }
}
