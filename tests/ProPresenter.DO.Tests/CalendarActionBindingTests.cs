/*
 * Builds a stored calendar event record holding one macro action and binds a new Event to it with
 * a UI scheduler that never runs. It then checks that the initial read alone fills the event's
 * name and its MacroAction, including the macro's and the parent collection's ids and names. Other
 * test classes here use the nested helpers too. InlineScheduler runs each entity change at once on
 * the caller, SilentErrorReporter drops every report, and ImmediateUi runs UI work on the calling
 * thread.
 */
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.DO.Triggering;
using Pro.Loro;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Calendar;
using static ProPresenter.DO.Tests.OutputAndServicesTests;

namespace ProPresenter.DO.Tests;

// A calendar event's action read from its stored record. (Writing one goes through the action's
// saved form, whose label colour needs WPF, so only the reading side runs here.)
public class CalendarActionBindingTests
{
    [Fact]
    public void Calendar_event_record_naming_a_macro_gives_the_event_that_macro_action()
    {
        var values = new Pro.Entity.ValuesFactory(new SilentErrorReporter(), new InlineScheduler());
        Guid macroId = Guid.NewGuid(), groupId = Guid.NewGuid();
        var record = values.Create<Pro.Entity.ICalendar.Types.IEvent>();
        record.Name.Set("Sunday");
        var macro = values.Create<Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IMacro>();
        macro.Identification.Value.ParameterUuid.Set(macroId);
        macro.Identification.Value.ParameterName.Set("Walk-in");
        var group = values.Create<Pro.Entity.ICollectionElementType>();
        group.ParameterUuid.Set(groupId);
        group.ParameterName.Set("Service");
        // The parent collection is a record of its own set into the macro's identification, so
        // reading the group id and name means following that nested value.
        macro.Identification.Value.ParentCollection.Set(group);
        var stored = values.Create<Pro.Entity.ICalendar.Types.IEvent.Types.IAction>();
        stored.Macro.Set(macro);
        record.Actions.Add(stored);

        // The action factory is swapped in only for this using block. The Macro type is registered
        // inside it so the binder can build a MacroAction, whose arguments are ignored here.
        using (ActionFactory.SetFactory(new ActionFactoryService()))
        {
            ActionType.Macro.RegisterActionType((_, _) => new MacroAction(() => null!));
            var loaded = new Event();
            // The UI queue is not run: the record is read once, by the initialization, as when the
            // calendar binds a new event before the UI thread gets to the queued updates.
            using var binder = Event.CreateBinder(new QueuedUi(), values, Inert.Of<IActionBinderFactory>(), loaded, record);
            // Copies the record into the event once, and this is the only read, so the asserts
            // show what the initialization sets by itself.
            binder.InitializeLeftFromRight();

            var read = Assert.IsType<MacroAction>(loaded.EventAction);
            Assert.Equal((macroId, "Walk-in", groupId, "Service"), (read.MacroID, read.MacroName, read.MacroParentCollectionID, read.MacroParentCollectionName));
            Assert.Equal("Sunday", loaded.Name);
        }
    }

    private sealed class QueuedUi : IUiScheduler
    {
        /// <summary>
        /// A HistoricalScheduler runs queued work only when its virtual clock is advanced, and
        /// nothing here advances it, so work put on this UI queue never runs.
        /// </summary>
        public System.Reactive.Concurrency.IScheduler Scheduler { get; } = new System.Reactive.Concurrency.HistoricalScheduler();
    }

    internal sealed class ImmediateUi : IUiScheduler
    {
        public System.Reactive.Concurrency.IScheduler Scheduler => System.Reactive.Concurrency.ImmediateScheduler.Instance;
    }

    /// <summary>Runs every scheduled change at once on the calling thread.</summary>
    internal sealed class InlineScheduler : IEntityScheduler
    {
        /// <summary>
        /// Nested calls save and restore the outer value, so the flag turns false only when the
        /// outermost call returns. For example, an Invoke inside an Invoke restores true in its
        /// finally.
        /// </summary>
        public bool IsRunningAction { get; private set; }

        public T Invoke<T>(Func<T> toCall)
        {
            var outer = IsRunningAction;
            IsRunningAction = true;
            try { return toCall(); }
            finally { IsRunningAction = outer; }
        }

        /// <summary>
        /// The void form goes through the generic one with a dummy result, so both share the flag
        /// handling.
        /// </summary>
        public void Invoke(Action toCall) => Invoke(() => { toCall(); return 0; });

        /// <summary>
        /// The work runs synchronously on the caller, and the task is complete before it is
        /// returned.
        /// </summary>
        public Task<T> InvokeAsync<T>(Func<T> toCall) => Task.FromResult(Invoke(toCall));

        public Task InvokeAsync(Action toCall) { Invoke(toCall); return Task.CompletedTask; }
    }

    internal sealed class SilentErrorReporter : IErrorReporter
    {
        /// <summary>
        /// Every overload is empty, so errors reported during a test are neither shown nor thrown.
        /// </summary>
        public void Error(Exception e, string message, params object[] args) { }
        public void Error(NativeError error) { }
        public void FatalError(NativeError error) { }
        public void Error(string message, params object[] args) { }
        public void FatalError(Exception e, string message, params object[] args) { }
        public void FatalError(string message, params object[] args) { }
    }
}
