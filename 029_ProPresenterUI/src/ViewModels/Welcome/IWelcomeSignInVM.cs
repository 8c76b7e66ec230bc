/*
 * Sign-in page contract that is disposable and raises change notifications: network and sign-in
 * state, which buttons to show, and commands for sign-up, sign-in, free trial, continue and skip.
 */
using System;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Welcome;

public interface IWelcomeSignInVM : INotifyPropertyChanged, IDisposable
{
    bool HasNoNetwork { get; }
    bool IsSignedIn { get; }
    bool IsWaitingForSignIn { get; }

    bool ShowSignInButtons { get; }
    bool ShowContinueButton { get; }
    bool ShowSkipButton { get; }

    IRelayCommand SignUpCommand { get; }
    IRelayCommand SignInCommand { get; }
    IRelayCommand StartFreeTrialCommand { get; }
    IRelayCommand ContinueCommand { get; }
    IRelayCommand SkipCommand { get; }
}
