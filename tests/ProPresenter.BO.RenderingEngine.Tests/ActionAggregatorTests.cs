/*
 * Tests ActionAggregator through reflection: an action registered while ExecuteActions is running
 * an earlier action is kept, not lost. Register and ExecuteActions are invoked as static methods
 * with a null target.
 */
using ProPresenter.BO.RenderingEngine.Entities.Enum;

namespace ProPresenter.BO.RenderingEngine.Tests;

public class ActionAggregatorTests
{
    private sealed class Element : ISynchronizable { public bool IsValidDrawingState { get; set; } }

    [Fact]
    public void Work_registered_while_a_queued_action_runs_is_kept_for_the_next_call()
    {
        var aggregator = typeof(ISynchronizable).Assembly.GetType("ProPresenter.BO.RenderingEngine.ActionAggregator")!;
        void Register(Element e, Action a) => aggregator.GetMethod("Register")!.Invoke(null, new object[] { e, a, ActionType.RefreshImage });
        void Execute() => aggregator.GetMethod("ExecuteActions")!.Invoke(null, null);
        var ran = false;

        // When this action runs, it registers a second action that sets ran; ran is checked after
        // both ExecuteActions calls.
        Register(new Element(), () => Register(new Element(), () => ran = true));
        Register(new Element(), () => { });
        Execute();
        Execute();

        Assert.True(ran);
    }
}
