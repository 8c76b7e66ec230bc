/*
 * Wraps observables as read-only reactive properties whose values are observed on the UI
 * scheduler, so view-model bindings update there. The overloads differ only in how the initial
 * value and the mode are supplied.
 */
using System;
using Pro.Common.Dispatcher;
using Reactive.Bindings;
using System.Reactive.Linq;

namespace ProPresenter.ViewModels.DispatchingExtensions;
public static class ReactiveBindingExtensions
{
	/// <summary>
	/// Restricted to value types and given no explicit initial value; equal consecutive values are
	/// suppressed and each new subscriber receives the latest value.
	/// </summary>
	public static ReadOnlyReactivePropertySlim<T> ToReadOnlyReactivePropertySlim<T>(this IObservable<T> observable, IUiScheduler uiScheduler) where T : struct =>
		observable
			.ObserveOn(uiScheduler.Scheduler)
			.ToReadOnlyReactivePropertySlim(mode: ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe);

	public static ReadOnlyReactivePropertySlim<T> ToReadOnlyReactivePropertySlim<T>(this IObservable<T> observable, IUiScheduler uiScheduler, T initialValue) =>
		observable
			.ObserveOn(uiScheduler.Scheduler)
			.ToReadOnlyReactivePropertySlim(initialValue, mode: ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe);

	/// <summary>
	/// Leaves the mode entirely to the caller.
	/// </summary>
	public static ReadOnlyReactivePropertySlim<T> ToReadOnlyReactivePropertySlim<T>(this IObservable<T> observable, IUiScheduler uiScheduler, T initialValue, ReactivePropertyMode mode) =>
		observable
			.ObserveOn(uiScheduler.Scheduler)
			.ToReadOnlyReactivePropertySlim(initialValue, mode: mode);
}
