/*
 * An immutable record of one transfer row's display values; FailedFiles defaults to empty.
 */
using System;

namespace ProPresenter.UI.ViewModels.AccountCenter
{
    public sealed record CloudTransferRowViewModel(bool IsUpload, String Label, String Percent, double Fraction, String Detail, bool HasIssues, String FailedFiles = "");
}
