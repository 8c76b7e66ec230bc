using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reactive.Linq;

namespace Pro.Common.Utility {
    public static class ObservableHelpers {
        // Changes of one property of `source`.
        public static IObservable<PropertyChangedEventArgs> WhenPropertyChanges(this INotifyPropertyChanged source, string propertyName) =>
            Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(h => source.PropertyChanged += h, h => source.PropertyChanged -= h)
                .Select(e => e.EventArgs)
                .Where(e => string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == propertyName);

        // Changes of the property that `property` names (e.g. s => s.Gamma).
        public static IObservable<PropertyChangedEventArgs> WhenPropertyChanges<T, TProperty>(this T source, System.Linq.Expressions.Expression<Func<T, TProperty>> property) where T : INotifyPropertyChanged =>
            source.WhenPropertyChanges(((System.Linq.Expressions.MemberExpression)property.Body).Member.Name);

        // Changes of any property of `source`.
        public static IObservable<PropertyChangedEventArgs> WhenAnyPropertyChanges(this INotifyPropertyChanged source) =>
            Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(h => source.PropertyChanged += h, h => source.PropertyChanged -= h)
                .Select(e => e.EventArgs);

        public static IObservable<NotifyCollectionChangedEventArgs> WhenCollectionChangeArgs(this INotifyCollectionChanged collection) =>
            Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(h => collection.CollectionChanged += h, h => collection.CollectionChanged -= h)
                .Select(e => e.EventArgs);

        // Changes of any of the named properties of `source`.
        public static IObservable<PropertyChangedEventArgs> WhenPropertyChanges(this INotifyPropertyChanged source, params string[] propertyNames) =>
            Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(h => source.PropertyChanged += h, h => source.PropertyChanged -= h)
                .Select(e => e.EventArgs)
                .Where(e => string.IsNullOrEmpty(e.PropertyName) || Array.IndexOf(propertyNames, e.PropertyName) >= 0);

        // The collection itself, each time it changes.
        public static IObservable<T> WhenCollectionChanges<T>(this T collection) where T : INotifyCollectionChanged =>
            collection.WhenCollectionChangeArgs().Select(_ => collection);

        // The collection itself, each time it changes, named by its item type.
        public static IObservable<Pro.Common.Collections.IImmutableObservableCollection<T>> WhenCollectionChanges<T>(this Pro.Common.Collections.IImmutableObservableCollection<T> collection) =>
            collection.WhenCollectionChangeArgs().Select(_ => collection);

        // Adds `item` to `disposables` (disposed with them) and returns it.
        public static T DisposeWith<T>(this T item, ICollection<IDisposable> disposables) where T : IDisposable {
            disposables.Add(item);
            return item;
        }

        // Each value becomes Unit: a bare "something changed" signal.
        public static IObservable<System.Reactive.Unit> ToUnit<T>(this IObservable<T> source) =>
            source.Select(_ => System.Reactive.Unit.Default);
    }
}
