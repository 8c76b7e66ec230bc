/*
 * Models an output screen built from a grid of identical screens, up to 4 by 4, and keeps row
 * count, column count and the screen list in step, with screens laid out row by row. Bind makes
 * sure the merged screen entity holds a combined arrangement. It then attaches a second binder
 * that syncs the grid size and each screen's entity in both directions, and that binder runs
 * before the base binder's own initialization. Setting RowCount or ColumnCount clamps the value
 * and resizes the screen list to their product. The layout methods size every cell from the first
 * screen's main output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Extensions;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.ErrorReporting;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using static Pro.Entity.IProPresenterScreen.Types.IArrangement;
using Pro.Entity.Merged.Entities;
using Pro.SerializationInterop.RVProtoData;
using Google.Protobuf.Collections;

namespace ProPresenter.DO.OutputConfiguration
{
	public class CombinedScreenArrangement : ScreenArrangementBase
	{
		/// <summary>
		/// Each limit is 4, so a grid holds at most 16 screens.
		/// </summary>
		public static readonly int MaxRows = 4;
		public static readonly int MaxColumns = 4;

		public override ObjectBinder<ScreenArrangementBase, IMergedScreen> Bind(IEntityFactory entityFactory, IMergedScreen right, IErrorReporter errorReporter)
		{
			// If the screen entity holds another kind of arrangement or none, a new combined
			// arrangement is created and stored on it, so the arrangement binder always has an
			// entity to work on.
			var entity = right.Arrangement.Value as IArrangementCombined;
			if (entity == null)
			{
				entity = entityFactory.Create<IArrangementCombined>();
				right.Arrangement.Set(entity);
			}

			IReadOnlyObjectBinder arrangementBinder = CreateArrangementBinder(entity.Value, entityFactory);

			// In either direction the arrangement binder initializes before the base binder, and
			// it is disposed along with the returned binder.
			return base.Bind(entityFactory, right, errorReporter)
				.DoBeforeInitializeLeftFromRight(arrangementBinder.InitializeLeftFromRight)
				.DoBeforeInitializeRightFromLeft(arrangementBinder.InitializeRightFromLeft)
				.RegisterChildDisposable(() => arrangementBinder);
		}

		private IReadOnlyObjectBinder CreateArrangementBinder(IProPresenterScreen.Types.ICombinedArrangement entity, IEntityFactory entityFactory)
		{
			var binder = new ObjectBinder<CombinedScreenArrangement, IProPresenterScreen.Types.ICombinedArrangement>(this, entity);
			binder.Bind<System.ComponentModel.PropertyChangedEventArgs, Unit>(l => Observable.Merge(
																		   	l.WhenPropertyChanges(nameof(RowCount)),
																		   	l.WhenPropertyChanges(nameof(ColumnCount)),
																		   	l.WhenPropertyChanges(nameof(Screens))
																		   ),
																		r => Observable.Merge(
																		   	r.Rows.WhenValueChanges.ToUnit(),
																		   	r.Columns.WhenValueChanges.ToUnit(),
																		   	r.Screens.WhenCollectionChanges.ToUnit()
																		   ),
																		(l, r) =>
																		{
																			// Changes are pushed only while the grid is
																			// consistent: for example, 2 rows by 3 columns with
																			// only 4 screens is skipped until the list reaches
																			// 6.
																			if (l.RowCount * l.ColumnCount != l.Screens.Length)
																				return;

																			r.Rows.Set((uint)l.RowCount);
																			r.Columns.Set((uint)l.ColumnCount);

																			// Screens are matched by ID against Uuid. An
																			// unmatched local screen gets a new IScreen entity,
																			// which is bound to it, filled from the local screen
																			// and tied to that binder's lifetime.
																			r.Screens.SynchronizeFrom(
																				l.Screens,
																				(screen, merged) => screen.ID == merged.Uuid.Value,
																				screen =>
																				{
																					var merged = entityFactory.Create<IScreen>();

																					var screenBinder = screen.Bind(entityFactory, merged);
																					merged.RegisterLinkedDisposable(screenBinder);
																					screenBinder.InitializeRightFromLeft();
																					return merged;
																				});
																		},
																		(r, l) =>
																		{
																			if (r.Rows.Value * r.Columns.Value != r.Screens.Items.Count)
																				return;

																			// Max(1, ...) turns a zero row or column count from
																			// the entity into 1. Each setter also clamps to 1..4
																			// and resizes the screen list.
																			l.RowCount = Math.Max(1, (int)r.Rows.Value);
																			l.ColumnCount = Math.Max(1, (int)r.Columns.Value);
																			ChangeScreenCount(r.Screens.Items.Count, false, null);
																			// For each entity screen added, the local screen at
																			// the same index is bound to it and filled from the
																			// entity. Entity removals are ignored.
																			r.Screens.Items.SynchronizeTo(l.Screens,
																				(merged, screen) => merged.Uuid.Value == screen.ID,
																				(merged, i) =>
																				{
																					var screenBinder = l.Screens[i].Bind(entityFactory, merged);
																					merged.RegisterLinkedDisposable(screenBinder);
																					screenBinder.InitializeLeftFromRight();
																				},
																				(from, to) =>
																				{
																					// Move the screen

																					// Forward
																					if (from < to)
																					{
																						// A forward move shifts the screens in between one
																						// step left and drops the moved screen at the
																						// target: in A,B,C,D, moving 1 to 3 gives A,C,D,B.
																						var temp = l.Screens[from];
																						for (; from < to; from++)
																						{
																							l.Screens[from] = l.Screens[from + 1];
																						}
																						l.Screens[to] = temp;
																					}
																					else // Backward
																					{
																						// A backward move shifts right instead: in A,B,C,D,
																						// moving 3 to 1 gives A,D,B,C.
																						var temp = l.Screens[from];
																						for (; from > to; from--)
																						{
																							l.Screens[from] = l.Screens[from - 1];
																						}
																						l.Screens[to] = temp;
																					}
																				},
																				_ => { });
																		});

			return binder;
		}

		public override ScreenArrangementType ArrangementType => ScreenArrangementType.Group;

		private int _rowCount = 2;

		public int RowCount
		{
			get => _rowCount;
			set
			{
				// Clamped to 1..MaxRows; the callback then asks for the new value times
				// ColumnCount screens. For example, setting 7 with 3 columns stores 4 and requests
				// 12 screens.
				SetValue(nameof(RowCount), ref _rowCount, value.Clamp(1, MaxRows), (_, newValue) => ChangeScreenCount(newValue * ColumnCount, true, null));
			}
		}

		private int _columnCount = 2;

		public int ColumnCount
		{
			get => _columnCount;
			set
			{
				SetValue(nameof(ColumnCount), ref _columnCount, value.Clamp(1, MaxRows), (_, newValue) => ChangeScreenCount(newValue * RowCount, true, null));
			}
		}

		public CombinedScreenArrangement(ScreenTargetType screenTargetType, Screen[] oldScreens = null, Guid? screenID = null)
			: base(screenTargetType, screenID)
		{
			// If we are converting from another screen, and it is spread across multiple screens, then fit it to one row
			if (oldScreens != null && oldScreens.Length > 1)
			{
				// The fields are written directly, so no setter callback runs. Six old screens
				// become a 1 by 4 grid, and the single call below sizes the list and receives the
				// old screens.
				_rowCount = 1;
				_columnCount = oldScreens.Length.Clamp(1, MaxColumns);
			}

			ChangeScreenCount(RowCount * ColumnCount, true, oldScreens);
		}

		/// <summary>
		/// Every cell takes the first screen's main output size, and index x + y*ColumnCount runs
		/// row by row. In a 2 by 2 grid of 1920 by 1080 cells, screen 3 lands at (1920, 1080).
		/// </summary>
		protected override void UpdateScreenRects()
		{
			// Init the positions of the individual screens
			var rect = Screens[0].MainOutput.Subrect;
			for (int y = 0; y < RowCount; y++)
			{
				for (int x = 0; x < ColumnCount; x++)
				{
					Screens[x + (y * ColumnCount)].Bounds = new Rect<double>(
						new Vector2<double>(x * rect.Size.X, y * rect.Size.Y),
						rect.Size);
				}
			}

			UpdateTotalSize();
		}

		protected override void UpdateTotalSize()
		{
			var mainOutput = Screens[0].MainOutput.Subrect;

			// Re-calculate sizes
			TotalSize = new Vector2<double>(mainOutput.Size.X * ColumnCount, mainOutput.Size.Y * RowCount);
		}

		protected override void UpdateTotalSize(Vector2<double> newSize)
		{
			// Recalculate the sub rect for each screen and apply to the screens
			var size = new Vector2<double>(newSize.X / ColumnCount, newSize.Y / RowCount);

			// Update the mainoutput rect based upon the new size
			foreach (var screen in Screens)
			{
				var mainOutput = screen.MainOutput.Subrect;
				mainOutput.Size = size;
				screen.MainOutput.Subrect = mainOutput;
			}
		}

		public override ProPresenterScreen Serialize()
		{
			var screen = base.Serialize();
			var arrangement = new ProPresenterScreen.Types.CombinedArrangement
			{
				Columns = (uint)ColumnCount,
				Rows = (uint)RowCount
			};
			// Screens are written in list order, the same row-by-row order UpdateScreenRects uses.
			arrangement.Screens.AddRange(Screens.Select(s => s.Serialize()));

			screen.ArrangementCombined = arrangement;
			return screen;
		}

		public override void Deserialize(ProPresenterScreen screen)
		{
			base.Deserialize(screen);

			var arrangement = screen.ArrangementCombined;
			if (arrangement == null)
				return;

			// Columns are set before rows, and each goes through its clamping setter, so
			// DeserializeScreens is asked for the clamped product.
			ColumnCount = (int)arrangement.Columns;
			RowCount = (int)arrangement.Rows;

			if (arrangement.Screens?.Any() == true)
				DeserializeScreens(RowCount * ColumnCount, arrangement.Screens);
		}
	}
}
