/*
 * Lets a TextBlock's inlines be bound as a collection of Run objects. Assigning Runs rebuilds
 * Inlines and moves the CollectionChanged subscription from the old collection to the new one,
 * where either raises that event. Later collection changes then keep Inlines in step. Each
 * instance starts with its own empty observable collection.
 */
using Pro.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Pro.Common.Collections;

namespace Pro.UI.Controls
{
    public partial class BindableTextBlock : TextBlock
    {
        public static readonly DependencyProperty RunsProperty =
            DependencyProperty.Register(nameof(Runs), typeof(IEnumerable<Run>),
                typeof(BindableTextBlock), new FrameworkPropertyMetadata(default, OnRunsPropertyChanged));

        public IEnumerable<Run> Runs
        {
            get { return (IEnumerable<Run>)GetValue (RunsProperty); }
            set { SetValue (RunsProperty, value); }
        }

        static void OnRunsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var bindableTextBlock = (BindableTextBlock)d;
            bindableTextBlock.SetInlines(e.OldValue as IEnumerable<Run>, e.NewValue as IEnumerable<Run>);
        }
        /// <summary>
        /// SetCurrentValue gives each instance its own collection without overriding a later
        /// binding or local value; a collection placed in the metadata default would be shared by
        /// all instances.
        /// </summary>
        public BindableTextBlock() => SetCurrentValue(RunsProperty, new ObservableCollection<Run>());

        void SetInlines(IEnumerable<Run> oldValue, IEnumerable<Run> newValue)
        {
            // Clearing first leaves Inlines holding only the new runs; a null value leaves the
            // block empty.
            Inlines.Clear();

            // Unsubscribing stops a collection that is no longer assigned from changing this
            // control's inlines.
            if (oldValue is INotifyCollectionChanged occOld) occOld.CollectionChanged -= Runs_CollectionChanged;
            if (newValue is INotifyCollectionChanged occNew) occNew.CollectionChanged += Runs_CollectionChanged;

            Inlines.AddRange(newValue ?? Enumerable.Empty<Run>());
        }
        /// <summary>
        /// A removal takes the runs out; any other change rebuilds the inlines from the collection.
        /// </summary>
        void Runs_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (Run r in e.OldItems!)
                    RemoveRun(r);
                return;
            }

            // Add, Replace, Move and Reset all rebuild every inline from the sender, which must be
            // the subscribed Runs collection.
            Inlines.Clear();
            Inlines.AddRange((IEnumerable<Run>)sender!);
        }
        void RemoveRun(Run r) => Inlines.Remove(r);
    }
}
