using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using static Pro.Entity.IProPresenterScreen.Types;
using Collection = System.Collections.Generic;

namespace ProPresenter.DO.OutputConfiguration
{
    /// <summary>
    /// Represents a group of screens arranged in a grid presented across multiple displays
    /// </summary>
    public class CombinedScreenArrangement : ScreenArrangementBase
    {
        public override ObjectBinder<ScreenArrangementBase, IMergedScreen> Bind(
            IEntityFactory entityFactory,
            IMergedScreen right,
            Pro.Common.ErrorReporting.IErrorReporter errorReporter)
        {
            // Obtain actual arrangement entity and preserve reference to it if possible.
            var arrangement = right.Arrangement.Value as IArrangement.IArrangementCombined;
            // Reuse the stored combined arrangement so existing bindings keep pointing at it. If
            // the stored arrangement is missing or of another kind, a new one is created and
            // assigned to the screen through the callback below.
            var arrangementEntity = arrangement ?? entityFactory.Create<IArrangement.IArrangementCombined>();
            // Bind this data object to entity's properties
            return WithArrangement(
                base.Bind(entityFactory, right, errorReporter),
                CreateArrangementBinder(arrangementEntity.Value, entityFactory),
                arrangement == null ? () => right.Arrangement.Set(arrangementEntity) : null);
        }

        private IReadOnlyObjectBinder CreateArrangementBinder(
            ICombinedArrangement entity,
            IEntityFactory entityFactory)
        {
            var screenArrangementBinder = new ObjectBinder<CombinedScreenArrangement, ICombinedArrangement>(
                this, entity);

            screenArrangementBinder.Bind(
                l => Observable.Merge(
                    l.WhenPropertyChanges(nameof(RowCount)),
                    l.WhenPropertyChanges(nameof(ColumnCount)),
                    l.WhenPropertyChanges(nameof(Screens))),
                _ => Observable.Never<Unit>(),
                (l, r) =>
                {
                    // Although we are using the same collection type, the indexed screens are not the same type, so they can't be bound directly

                    if (l.RowCount * l.ColumnCount != l.Screens.Length)
                    {
                        // Only a consistent grid is written. For example, a 2x3 grid holding 5
                        // screens is skipped until the screen count catches up, so the entity
                        // never stores a partial grid.
                        return;
                    }

                    r.Rows.Set((uint)l.RowCount);
                    r.Columns.Set((uint)l.ColumnCount);

                    r.Screens.SynchronizeFrom(
                        l.Screens,
                        (m, e) => m.ID == e.Uuid.Value,
                        m =>
                        {
                            // A screen with no matching entity gets a new one filled from the
                            // screen. The binder lives as long as that entity.
                            var newScreen = entityFactory.Create<IScreen>();
                            var newBinder = m.Bind(entityFactory, newScreen);
                            newScreen.RegisterLinkedDisposable(newBinder);
                            newBinder.InitializeRightFromLeft();
                            return newScreen;
                        });
                },
                (r, l) =>
                {
                    // Although we are using the same collection type, the indexed screens are not the same type, so they can't be bound directly

                    if (r.Rows.Value * r.Columns.Value != r.Screens.Items.Count)
                    {
                        // A stored grid whose rows times columns differs from its screen count is
                        // ignored rather than partly applied.
                        return;
                    }

                    // Stored zero rows or columns become 1. The setters then clamp the value
                    // again.
                    l.RowCount = Math.Max(1, (int)r.Rows.Value);
                    l.ColumnCount = Math.Max(1, (int)r.Columns.Value);
                    // The local screen array is resized first, so l.Screens[i] exists in the
                    // insert callback below.
                    ChangeScreenCount(r.Screens.Items.Count, update: false);

                    r.Screens.Items.SynchronizeTo(
                        l.Screens,
                        (e, m) => e.Uuid.Value == m.ID,
                        (e, i) =>
                        {
                            // The screen already at index i is bound to the entity instead of
                            // being replaced, so it adopts the entity's data.
                            var newBinder = l.Screens[i].Bind(entityFactory, e);
                            e.RegisterLinkedDisposable(newBinder);
                            newBinder.InitializeLeftFromRight();
                        },
                        (@from, to) =>
                        {
                            // We assume a shift by (max|min) 1 for move, but let's handle more than that just to be safe
                            if (@from < to) {
                                // Moving forward rotates the range left. With [A,B,C,D], from 1 to
                                // 3 gives [A,C,D,B].
                                var screen = l.Screens[@from];
                                for (; @from < to; @from++) {
                                    l.Screens[@from] = l.Screens[@from + 1];
                                }
                                l.Screens[to] = screen;
                            } else {
                                // Moving backward rotates the range right. With [A,B,C,D], from 3
                                // to 1 gives [A,D,B,C].
                                var screen = l.Screens[@from];
                                for (; @from > to; @from--) {
                                    l.Screens[@from] = l.Screens[@from - 1];
                                }
                                l.Screens[to] = screen;
                            }
                        },
                        _ => {});
                },
                initialize: true);

            return screenArrangementBinder;
        }

        public override ScreenArrangementType ArrangementType => ScreenArrangementType.Group;

        public static readonly int MaxRows = 4;

        public static readonly int MaxColumns = 4;

        private int _rowCount = 2;

        public int RowCount
        {
            get => _rowCount;
            // A change resizes the screen list to rows times columns. Setting 3 rows on a 2x2 grid
            // gives 6 screens.
            set => SetValue(
                nameof(RowCount),
                ref _rowCount,
                value.Clamp(1, MaxRows),
                (_, n) => ChangeScreenCount(n * ColumnCount, true));
        }

        private int _columnCount = 2;

        public int ColumnCount
        {
            get => _columnCount;
            set => SetValue(
                nameof(ColumnCount),
                ref _columnCount,
                value.Clamp(1, MaxRows),
                (_, n) => ChangeScreenCount(n * RowCount, true));
        }

        public CombinedScreenArrangement(
            ScreenTargetType screenTargetType,
            Screen[]? oldScreens = null,
            Guid? screenID = null)
            : base(screenTargetType, screenID)
        {
            // More than one old screen is laid out as a single row, capped at MaxColumns. Six old
            // screens give a 1x4 grid.
            if (oldScreens is { Length: > 1 })
            {
                _rowCount = 1;
                _columnCount = oldScreens.Length.Clamp(1, MaxColumns);
            }
            // With no old screens, or only one, the default 2x2 grid is used.
            ChangeScreenCount(RowCount * ColumnCount, true, oldScreens);
        }

        /// <summary>
        /// Screens keep their row and column when that cell still exists. The rest fill the empty
        /// cells in index order, and any cells still left get new screens.
        /// </summary>
        public void Reshape(int rows, int columns)
        {
            rows = rows.Clamp(1, MaxRows);
            columns = columns.Clamp(1, MaxColumns);

            var newScreens = new Screen[rows * columns];

            // Screens that no longer fit at the current position (e.g. their row or column
            // is about to be removed). They will be placed into the newly available cells.
            var displaced = new Collection.Queue<Screen>();
            for (var index = 0; index < Screens.Length; index++)
            {
                // This uses the old column count, so the fields are only updated after this loop.
                var row = index / ColumnCount;
                var column = index % ColumnCount;
                if (row < rows && column < columns)
                {
                    // Keep the screen at its current row/column position
                    newScreens[row * columns + column] = Screens[index];
                }
                else
                {
                    displaced.Enqueue(Screens[index]);
                }
            }

            // Written to the fields directly so the setters do not resize the screens a second
            // time. Notifications are raised after the screens are replaced. Going from 2x2
            // [A,B,C,D] to 1x3 gives [A,B,C].
            _rowCount = rows;
            _columnCount = columns;

            ReplaceScreens(
                newScreens
                    .Select(cell => cell ?? (displaced.TryDequeue(out var screen) ? screen : new Screen()))
                    .ToArray());

            OnPropertyChanged(nameof(RowCount));
            OnPropertyChanged(nameof(ColumnCount));
        }

        /// <summary>
        /// Captures the counts now. The returned action restores them without touching the screens.
        /// </summary>
        protected override Action CaptureLayoutDefinition()
        {
            var rows = RowCount;
            var columns = ColumnCount;
            return () =>
            {
                _rowCount = rows;
                _columnCount = columns;
                OnPropertyChanged(nameof(RowCount));
                OnPropertyChanged(nameof(ColumnCount));
            };
        }

        /// <summary>
        /// Screens stack down their own column. With column widths 100 and 200, the columns start
        /// at x 0 and 100 and the total width is 300. The total height is the tallest column.
        /// </summary>
        protected override void UpdateScreenRects()
        {
            // Each column has a width determined by its largest screen
            var columnWidths = new double[ColumnCount];
            for (var index = 0; index < Screens.Length; index++)
            {
                var size = Screens[index].MainOutput.Subrect.Size;
                var column = index % ColumnCount;
                columnWidths[column] = Math.Max(columnWidths[column], size.X);
            }

            // Each column has an x value determined by the x value of the column to the left + the width of that column
            var columnXValues = new double[ColumnCount];
            for (var column = 1; column < ColumnCount; column++)
            {
                columnXValues[column] = columnXValues[column - 1] + columnWidths[column - 1];
            }

            // Each screen in a column is placed below the screen above it in that column
            var rowYValues = new double[ColumnCount];

            // Each screen has a position determined by the x value of its column and the heights of the screens above it
            for (var index = 0; index < Screens.Length; index++)
            {
                var column = index % ColumnCount;
                var size = Screens[index].MainOutput.Subrect.Size;
                Screens[index].Bounds = new Rect<double>(new Vector2<double>(columnXValues[column], rowYValues[column]), size);
                rowYValues[column] += size.Y;
            }

            // Total width is the sum of the column widths
            var width = columnWidths.Sum();

            // Total height is the maximum of the column heights
            var height = rowYValues.Max();

            // Define total size of this object
            TotalSize = new Vector2<double>(
                width,
                height);
        }

        /// <summary>
        /// Intentionally empty.
        /// </summary>
        protected override void UpdateTotalSize(Vector2<double> newSize)
        {
            // Handled in UpdateScreenRects(), since we don't define a max width/height for the resizer vertices
        }

        protected override Vector2<double> GetPlaceholderSize(Screen screen)
        {
            return screen.MainOutput.Subrect.Size;
        }

        /// <summary>
        /// Writes arrangement data to a proto message container.
        /// Only subclasses should need to override this.
        /// </summary>
        public override ProPresenterScreen Serialize()
        {
            var screen = base.Serialize();

            var combinedArrangement = new ProPresenterScreen.Types.CombinedArrangement
            {
                Columns = (uint)ColumnCount,
                Rows = (uint)RowCount,
            };
            combinedArrangement.Screens.AddRange(Screens.Select(s => s.Serialize()));
            screen.ArrangementCombined = combinedArrangement;

            return screen;
        }

        /// <summary>
        /// Assigns values from serialized message to this object.
        /// Only subclasses should need to override this.
        /// </summary>
        public override void Deserialize(ProPresenterScreen screen)
        {
            base.Deserialize(screen);

            var data = screen.ArrangementCombined;
            if (data == null)
            {
                // Without combined data, only the base values are applied.
                return;
            }

            // Each setter resizes the screens, so the count matches the grid only after both are
            // set.
            ColumnCount = (int)data.Columns;
            RowCount = (int)data.Rows;

            // An empty screen list keeps the screens created by the setters.
            if (data.Screens?.Any() != true)
            {
                return;
            }

            DeserializeScreens(RowCount * ColumnCount, data.Screens);
        }
    }
}
