/*
 * What's New dialog contract: the version, a settable accent color and feature list, link and
 * get-started commands, and auto-show state. The get-started command receives an ICloseable;
 * MarkShown records that the dialog was shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.ViewModels.WhatsNew;

public interface IWhatsNewV2VM
{
    Version Version { get; }
    Color AccentColor { get; set; }

    IEnumerable<IFeatureItemVM> Features { get; set; }

    IRelayCommand GotoLinkCommand { get; }

    IRelayCommand<ICloseable> GetStartedCommand { get; }

    bool ShouldAutoShowWhatsNew { get; }
    bool? ShowAfterOnboarding { get; set; }

    void MarkShown();
}
