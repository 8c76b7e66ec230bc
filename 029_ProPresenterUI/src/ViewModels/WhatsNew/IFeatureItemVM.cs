/*
 * One What's New feature entry: a title and description, a link URI and label with a flag telling
 * whether a link exists, an icon that can be colorized, and a link command.
 */
using System;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.WhatsNew;

public interface IFeatureItemVM
{
    string Title { get; }
    string Description { get; }

    Uri FeatureLinkUri { get; }
    string FeatureLinkText { get; }
    bool FeatureContainsLink { get; }

    bool ColorizeImage { get; }
    ImageSource Icon { get; }

    IRelayCommand GotoLinkCommand { get; }
}
