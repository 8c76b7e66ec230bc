/*
 * Handles the "screens.arrangement.set" automation command. It validates the requested kind and
 * counts into a NativeArrangement plan, and rejects any non-single plan for a stage screen. It
 * then either returns a preview or applies the plan inside _changes.Change on the screen
 * collection's undo stack. A change of kind rebuilds the arrangement through the collection and
 * keeps the surviving outputs' configuration. A count change within the same kind commits a
 * before/after layout snapshot instead. The public parse overloads and Description convert between
 * automation arrangement descriptions and plans.
 */
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Automation operation that changes a screen's arrangement through the
/// native screen arrangement model.
/// </summary>
public sealed class ScreenArrangementOperations : IAutomationOperations
{
    private readonly AutomationChanges _changes;
    private readonly AutomationScreens _screens;

    public ScreenArrangementOperations(AutomationChanges changes, AutomationScreens screens)
    {
        _changes = changes;
        _screens = screens;
    }

    /// <summary>
    /// Produces the same kind strings that ParseNativeArrangement accepts. Any type not listed,
    /// Single included, maps to "single".
    /// </summary>
    public static string Kind(ScreenArrangementType type) => type switch
    {
        ScreenArrangementType.Mirror => "mirrored",
        ScreenArrangementType.Group => "grouped",
        ScreenArrangementType.EdgeBlend => "edge_blend",
        _ => "single"
    };

    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<ScreenArrangementSetArgs>(
            "screens.arrangement.set",
            (args, context) =>
            {
                // This local is captured by the change closure and reassigned there, because a
                // kind change returns a different arrangement object that the result must
                // describe.
                var screen = _screens.NativeScreen(AutomationArguments.RequireText(args.Id, "id"));
                var plan = ParseNativeArrangement(
                    args.Kind, args.Outputs, args.Rows, args.Columns);
                if (screen.ScreenTargetType == ScreenTargetType.Stage
                    && plan.Type != ScreenArrangementType.Single)
                {
                    throw new AutomationException(
                        "not_supported",
                        "Stage screens are always single.");
                }
                // Described before any change so the result can report both the old and the new
                // state.
                var previous = AutomationScreens.NativeScreenDescription(screen);
                // A dry run returns here, before the collection or its undo stack is touched.
                if (context.DryRun)
                {
                    return AutomationResult.Success(AutomationPayload.Of(
                        AutomationArguments.PreviewOf(
                            new ScreenArrangementPreview(previous, plan.Description()))));
                }
                var collection = _screens.NativeScreenCollection(screen);
                _changes.Change(collection.UndoStack, context, () =>
                {
                    screen = ApplyNativeArrangement(collection, screen, plan);
                });
                return AutomationResult.Success(AutomationPayload.Of(new ScreenArrangementResult(
                    AutomationScreens.NativeScreenDescription(screen), previous)));
            });
    }

    public static NativeArrangement ParseNativeArrangement(
        AutomationScreenArrangementDescription arrangement) => ParseNativeArrangement(
        arrangement.Kind, arrangement.Outputs, arrangement.Rows, arrangement.Columns);

    public static NativeArrangement ParseNativeArrangement(
        string kind,
        int? outputs = null,
        int? rows = null,
        int? columns = null)
    {
        // A missing value or one outside the inclusive range throws invalid_arguments. For
        // example, mirrored with outputs = 1 fails because the minimum is 2.
        int Count(int? count, string name, int minimum, int maximum)
        {
            if (!count.HasValue || count < minimum || count > maximum)
                throw new AutomationException(
                    "invalid_arguments",
                    $"{name} must be from {minimum} to {maximum}.");
            return count.Value;
        }

        NativeArrangement Grouped()
        {
            var rowCount = Count(rows, "rows", 1, CombinedScreenArrangement.MaxRows);
            var columnCount = Count(columns, "columns", 1, CombinedScreenArrangement.MaxColumns);
            // Rows and columns are each at least 1, so this only rejects 1 x 1. For example, rows
            // 2 and columns 3 pass and give a plan with 6 outputs.
            if (rowCount * columnCount < 2)
                throw new AutomationException(
                    "invalid_arguments",
                    "A grouped screen needs at least two outputs.");
            return new NativeArrangement(
                ScreenArrangementType.Group,
                rowCount * columnCount,
                rowCount,
                columnCount);
        }

        // Only the counts that a kind uses are read. "single" ignores all three, and mirrored and
        // edge_blend ignore rows and columns and fix them at 1.
        return AutomationArguments.RequireText(kind, "kind") switch
        {
            "single" => new NativeArrangement(ScreenArrangementType.Single, 1, 1, 1),
            "mirrored" => new NativeArrangement(
                ScreenArrangementType.Mirror,
                Count(outputs, "outputs", 2, SingleScreenArrangement.MaxMirroredScreens),
                1,
                1),
            "edge_blend" => new NativeArrangement(
                ScreenArrangementType.EdgeBlend,
                Count(outputs, "outputs", 2, EdgeBlendScreenArrangement.MaxScreens),
                1,
                1),
            "grouped" => Grouped(),
            _ => throw new AutomationException(
                "invalid_arguments",
                "kind must be single, mirrored, grouped, or edge_blend.")
        };
    }

    public static ScreenArrangementBase ApplyNativeArrangement(
        ScreenArrangementCollectionBase collection,
        ScreenArrangementBase screen,
        NativeArrangement plan)
    {
        // A kind change builds a new arrangement through the collection, sets its counts, then
        // copies configuration for as many outputs as both have. For example, a 4-output mirror
        // becoming a 2 x 1 group copies outputs 0 and 1.
        if (screen.ArrangementType != plan.Type)
        {
            return collection.ChangeScreenArrangementType(
                screen, plan.Type, next =>
                {
                    SetNativeArrangementCounts(next, plan);
                    // Preserve the configuration of the outputs that remain.
                    for (var i = 0; i < Math.Min(screen.Screens.Length, next.Screens.Length); i++)
                        next.Screens[i].CopyConfigurationFrom(screen.Screens[i], true);
                    next.RecalculateLayout();
                });
        }
        // Same output count and, for a grouped arrangement, the same rows and columns means
        // nothing to do, so no undo entry is committed.
        var unchanged = screen.Screens.Length == plan.Outputs
            && (screen is not CombinedScreenArrangement combined
                || combined.RowCount == plan.Rows && combined.ColumnCount == plan.Columns);
        if (unchanged) return screen;
        // Snapshots are taken on both sides of the mutation so the undo stack records exactly this
        // layout change.
        var previousLayout = screen.CaptureLayoutState();
        SetNativeArrangementCounts(screen, plan);
        collection.UndoStack.Commit(previousLayout, screen.CaptureLayoutState());
        return screen;
    }

    private static void SetNativeArrangementCounts(ScreenArrangementBase screen, NativeArrangement plan)
    {
        // Arrangement types not matched here are left unchanged.
        switch (screen)
        {
            case SingleScreenArrangement single:
                single.ScreenCount = plan.Outputs;
                break;
            case EdgeBlendScreenArrangement blend:
                blend.ScreenCount = plan.Outputs;
                break;
            case CombinedScreenArrangement combined:
                combined.Reshape(plan.Rows, plan.Columns);
                break;
        }
    }

    /// <summary>
    /// Every field is nullable so a missing argument reaches RequireText or Count and is reported
    /// as an automation error.
    /// </summary>
    internal sealed record ScreenArrangementSetArgs(
        string? Id = null,
        string? Kind = null,
        int? Outputs = null,
        int? Rows = null,
        int? Columns = null);
    internal sealed record ScreenArrangementPreview(
        AutomationScreenDescription Screen,
        AutomationScreenArrangementDescription Arrangement);
    internal sealed record ScreenArrangementResult(
        AutomationScreenDescription Screen,
        AutomationScreenDescription Previous);

    public sealed record NativeArrangement(
        ScreenArrangementType Type,
        int Outputs,
        int Rows,
        int Columns)
    {
        /// <summary>
        /// A grouped plan is described by rows and columns; every other kind is described by its
        /// kind string and output count.
        /// </summary>
        public AutomationScreenArrangementDescription Description() => Type
            == ScreenArrangementType.Group
            ? new AutomationScreenArrangementDescription(
                "grouped",
                Rows,
                Columns)
            : new AutomationScreenArrangementDescription(Kind(Type), Outputs: Outputs);
    }
}
