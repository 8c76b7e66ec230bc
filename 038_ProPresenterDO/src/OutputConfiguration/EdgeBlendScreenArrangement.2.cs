/*
 * Lays out two to MaxScreens screens side by side with overlapping blend regions. It keeps one
 * EdgeBlendOptions between each pair of neighbouring screens, and two-way binders mirror the
 * screen count, screens and blends to an entity. ChangeScreenCount resizes the blend array and
 * rewires its events. A blend width change reruns UpdateScreenRects, which places every screen and
 * then recomputes TotalSize. Deserialize sets _ignoreScreenChanges so rect updates are skipped
 * until the count, screens and blends are all restored.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reactive.Linq;

using Google.Protobuf.Collections;

using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Entity = Pro.Entity;

using Pro.Common.ObjectBinding;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.Common.ErrorReporting;

using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;

namespace ProPresenter.DO.OutputConfiguration
{
	public class EdgeBlendScreenArrangement : ScreenArrangementBase
	{
		/// <summary>
		/// Starts at 2, the smallest count that ScreenCount and ChangeScreenCount allow.
		/// </summary>
		private int _screenCount = 2;
		/// <summary>
		/// Holds one entry fewer than Screens once ChangeScreenCount has run; entry i blends
		/// Screens[i] with Screens[i + 1].
		/// </summary>
		private EdgeBlendOptions[] _edgeBlends = Array.Empty<EdgeBlendOptions>();
		private Vector2<double> _totalSize = Vector2<double>.Zero;
		/// <summary>
		/// While true, UpdateScreenRects returns at once, so state that is only partly restored is
		/// not laid out.
		/// </summary>
		private bool _ignoreScreenChanges = false;

		public static readonly int MaxScreens = 5;

		public override ObjectBinder<ScreenArrangementBase, Entity.Merged.Entities.IMergedScreen> Bind(IEntityFactory entityFactory, Entity.Merged.Entities.IMergedScreen right, IErrorReporter errorReporter)
		{
			// If the entity holds some other arrangement kind, a new edge blend arrangement is
			// created and replaces it.
			var edgeBlendArrangement = right.Arrangement.Value as Entity.IProPresenterScreen.Types.IArrangement.IArrangementEdgeBlend;

			if (edgeBlendArrangement == null)
			{
				edgeBlendArrangement = entityFactory.Create<Entity.IProPresenterScreen.Types.IArrangement.IArrangementEdgeBlend>();
				right.Arrangement.Set(edgeBlendArrangement);
			}

			var blendBinder = this.CreateArrangementBinder(edgeBlendArrangement.Value, entityFactory);

			// The blend binder runs before the base binder's initialization in both directions,
			// and it is disposed along with the returned binder.
			return base.Bind(entityFactory, right, errorReporter)
				.DoBeforeInitializeLeftFromRight(blendBinder.InitializeLeftFromRight)
				.DoBeforeInitializeRightFromLeft(blendBinder.InitializeRightFromLeft)
				.RegisterChildDisposable(new System.Reactive.Disposables.CompositeDisposable() { blendBinder });
		}

		protected IReadOnlyObjectBinder CreateArrangementBinder(Entity.IProPresenterScreen.Types.IEdgeBlendArrangement entity, IEntityFactory entityFactory)
		{
			var binder = new ObjectBinder<EdgeBlendScreenArrangement, Entity.IProPresenterScreen.Types.IEdgeBlendArrangement>(this, entity);

			// Entity to model passes false, so ChangeScreenCount resizes without raising
			// OnScreensChanged.
			binder.Bind(
				leftSelector: p => p.WhenPropertyChanges(nameof(EdgeBlendScreenArrangement.ScreenCount)),
				rightSelector: p => p.ScreenCount.WhenValueChanges,
				onLeftToRight: (l, r) => r.ScreenCount.Set((uint)l.ScreenCount),
				onRightToLeft: (r, l) => l.ChangeScreenCount((int)r.ScreenCount.Value, false));

			binder.Bind(
				leftSelector: p => Observable.Merge(
					p.WhenPropertyChanges(nameof(EdgeBlendScreenArrangement.Screens)).ToUnit(),
					p.WhenPropertyChanges(nameof(EdgeBlendScreenArrangement.EdgeBlends)).ToUnit()),
				rightSelector: (p) => Observable.Merge(
					p.EdgeBlends.WhenCollectionChanges.ToUnit(),
					p.Screens.WhenCollectionChanges.ToUnit()),
				onLeftToRight: (l, r) =>
				{
					// Skips the sync while the arrays are mid-change, for example when Screens has
					// grown but EdgeBlends has not yet. Only the rule blends = screens - 1 lets
					// the sync run.
					if (l.Screens.Length - 1 != l.EdgeBlends.Length) return;

					// Screens are matched by ID against the entity UUID. An unmatched model screen
					// gets a new entity that is bound, tied to the entity's lifetime and filled
					// from the model.
					r.Screens.SynchronizeFrom(l.Screens,
						(m, p) => m.ID == p.Uuid.Value,
						(m) =>
						{
							var newEntity = entityFactory.Create<Entity.IScreen>();
							var b = m.Bind(entityFactory, newEntity);
							newEntity.RegisterLinkedDisposable(b);
							b.InitializeRightFromLeft();
							return newEntity;
						});

					// Blends are matched by their first screen's ID, so each blend takes its
					// identity from its left-hand screen.
					r.EdgeBlends.SynchronizeFrom(l.EdgeBlends,
						(m, p) => m.FirstScreen.Screen.ID == p.Uuid.Value,
						(m) =>
						{
							var newEntity = entityFactory.Create<Entity.IEdgeBlend>();
							var b = m.Bind(entityFactory, newEntity);
							newEntity.RegisterLinkedDisposable(b);
							b.InitializeRightFromLeft();
							return newEntity;
						});
				},
				onRightToLeft: (r, l) =>
				{
					if (r.Screens.Items.Count - 1 != r.EdgeBlends.Items.Count) return;

					// The model arrays are resized before the sync so that the index i passed to
					// the callbacks below exists in l.Screens and l.EdgeBlends.
					l.ChangeScreenCount(r.Screens.Items.Count, false);

					r.Screens.Items.SynchronizeTo(l.Screens,
						(e, m) => e.Uuid.Value == m.ID,
						(e, i) =>
						{
							// Binds the model screen at position i to entity e and then loads the
							// model from the entity.
							var b = l.Screens[i].Bind(entityFactory, e);
							e.RegisterLinkedDisposable(b);
							b.InitializeLeftFromRight();
						},
						(from, to) =>
						{
							// Moves one item by shifting the items between the two positions one
							// step. For example, from 0 to 2 on [A,B,C] gives [B,C,A], and from 2
							// to 0 gives [C,A,B].
							if (from < to)
							{
								var temp = l.Screens[from];

								for (; from < to; from++)
								{
									l.Screens[from] = l.Screens[from + 1];
								}

								l.Screens[to] = temp;
							}
							else
							{
								var temp = l.Screens[from];

								for (; from > to; from--)
								{
									l.Screens[from] = l.Screens[from - 1];
								}

								l.Screens[to] = temp;
							}
						},
						_ => { });

					r.EdgeBlends.Items.SynchronizeTo(l.EdgeBlends,
						(e, m) => e.Uuid.Value == m.FirstScreen.Screen.ID,
						(e, i) =>
						{
							var b = l.EdgeBlends[i].Bind(entityFactory, e);
							e.RegisterLinkedDisposable(b);
							b.InitializeLeftFromRight();
						},
						(from, to) =>
						{
							// Performs the same rotation as for screens, applied to blends.
							if (from < to)
							{
								var temp = l.EdgeBlends[from];

								for (; from < to; from++)
								{
									l.EdgeBlends[from] = l.EdgeBlends[from + 1];
								}

								l.EdgeBlends[to] = temp;
							}
							else
							{
								var temp = l.EdgeBlends[from];

								for (; from > to; from--)
								{
									l.EdgeBlends[from] = l.EdgeBlends[from - 1];
								}

								l.EdgeBlends[to] = temp;
							}
						},
						_ => { });
				});

			return binder;
		}

		public override ScreenArrangementType ArrangementType => ScreenArrangementType.EdgeBlend;

		public int ScreenCount
		{
			get => _screenCount;
			set
			{
				// Counts below 2 throw. Counts above MaxScreens are clamped to MaxScreens before
				// they are stored.
				if (value < 2)
				{
					throw new ArgumentOutOfRangeException(nameof(ScreenCount));
				}

				this.SetValue(nameof(ScreenCount), ref _screenCount, MathHelper.Clamp(value, 2, MaxScreens), (o, n) => ChangeScreenCount(n));
			}
		}

		public EdgeBlendOptions[] EdgeBlends
		{
			get => _edgeBlends;
			private set => this.SetValue(nameof(EdgeBlends), ref _edgeBlends, value);
		}

		public EdgeBlendScreenArrangement(ScreenTargetType screenTargetType, Screen[] oldScreens = null, Guid? screenID = null)
			: base(screenTargetType, screenID)
		{
			// A single old screen is ignored for the count, though it is still passed on.
			// ChangeScreenCount clamps the count either way.
			if (oldScreens != null && oldScreens.Length > 1)
			{
				_screenCount = oldScreens.Length;
			}

			ChangeScreenCount(ScreenCount, true, oldScreens);
		}

		protected override void ChangeScreenCount(int newCount, bool update = true, Screen[] oldScreens = null)
		{
			// Read before the base resize, because it decides which blends are removed and which
			// are created.
			var oldCount = Screens.Length;
			newCount = MathHelper.Clamp(newCount, 2, MaxScreens);
			_screenCount = newCount;
			base.ChangeScreenCount(newCount, false, oldScreens);

			// Detaches handlers from blends about to be cut off. For example, going from 4 screens
			// to 2 detaches blends 1 and 2.
			for (int i = newCount - 1; i < Math.Max(oldCount - 1, 0); i++)
			{
				EdgeBlends[i].WidthChanged -= UpdateScreenRects;
				EdgeBlends[i].EdgeBlendChanged -= OnBlendChanged;
			}

			Array.Resize(ref _edgeBlends, newCount - 1);

			// Creates blends only for new neighbour pairs. For example, going from 2 screens to 4
			// creates blends 1 (screens 1–2) and 2 (screens 2–3).
			for (int i = Math.Max(oldCount - 1, 0); i < newCount - 1; i++)
			{
				_edgeBlends[i] = new EdgeBlendOptions(new BlendScreen(Screens[i]), new BlendScreen(Screens[i + 1]));
				_edgeBlends[i].WidthChanged += UpdateScreenRects;
				_edgeBlends[i].EdgeBlendChanged += OnBlendChanged;
			}

			if (update)
			{
				OnScreensChanged();
			}
		}

		protected override void UpdateScreenRects()
		{
			if (_ignoreScreenChanges) return;

			// Every screen uses the first screen's subrect size. Each screen starts its blend
			// width left of the previous screen's right edge. With width 1920 and blends 100 and
			// 200, the screens start at 0, 1820 and 3540.
			var subrectSize = Screens[0].MainOutput.Subrect.Size;
			var currentSourcePos = new Vector2<double>(subrectSize.X, 0);

			Screens[0].Bounds = new Rect<double>(Vector2<double>.Zero, subrectSize);

			for (int i = 1; i < Screens.Length; i++)
			{
				var screen = Screens[i];
				var blend = _edgeBlends[i - 1];

				screen.Bounds = new Rect<double>(currentSourcePos - new Vector2<double>(blend.Width, 0), subrectSize);
				currentSourcePos.X = screen.Bounds.Right;
			}

			UpdateTotalSize();
		}

		protected override void UpdateTotalSize()
		{
			var singleSize = Screens[0].MainOutput.Subrect.Size;
			// Following that example, the total is 3 × 1920 − 300 = 5460.
			TotalSize = new Vector2<double>(singleSize.X * Screens.Length - EdgeBlends.Sum(e => e.Width), singleSize.Y);
		}

		protected override void UpdateTotalSize(Vector2<double> newSize)
		{
			// Spreads the width difference evenly over the screens. For example, two 1920 screens
			// with a 300 blend combine to 3540, so a new width of 3740 adds 100 to each. Every
			// height becomes newSize.Y.
			var combinedWidth = Screens.Sum(s => s.MainOutput.Subrect.Size.X) - EdgeBlends.Sum(e => e.Width);
			var widthDelta = (newSize.X - combinedWidth) / Screens.Length;

			foreach (var screen in Screens)
			{
				var subrect = screen.MainOutput.Subrect;

				subrect.Size = new Vector2<double>(subrect.Size.X + widthDelta, newSize.Y);
				screen.MainOutput.Subrect = subrect;
			}
		}

		public override RVProtoData.ProPresenterScreen Serialize()
		{
			var screen = base.Serialize();
			var arrangement = new RVProtoData.ProPresenterScreen.Types.EdgeBlendArrangement { ScreenCount = (uint)ScreenCount };

			arrangement.EdgeBlends.AddRange(_edgeBlends.Select(e => e.Serialize()));
			arrangement.Screens.AddRange(Screens.Select(s => s.Serialize()));
			screen.ArrangementEdgeBlend = arrangement;

			return screen;
		}

		public override void Deserialize(RVProtoData.ProPresenterScreen screen)
		{
			// Set before base.Deserialize so that nothing it triggers relays out screens in the
			// middle of the load.
			_ignoreScreenChanges = true;
			base.Deserialize(screen);

			var arrangement = screen.ArrangementEdgeBlend;

			if (arrangement == null)
			{
				_ignoreScreenChanges = false;
				return;
			}

			// Setting the count resizes Screens and EdgeBlends first, so the restore calls below
			// have matching slots.
			ScreenCount = (int)arrangement.ScreenCount;
			if (arrangement.Screens?.Any() == true) DeserializeScreens(ScreenCount, arrangement.Screens);
			if (arrangement.EdgeBlends?.Any() == true) DeserializeEdgeBlends(arrangement.EdgeBlends.ToArray());
			UpdateTotalSize();
			_ignoreScreenChanges = false;
		}

		private void DeserializeEdgeBlends(RVProtoData.EdgeBlend[] edgeBlends)
		{
			// Reads one serialized blend for each neighbour pair, so the input needs at least
			// ScreenCount − 1 entries.
			for (int i = 0; i < ScreenCount - 1; i++)
			{
				EdgeBlends[i].Deserialize(edgeBlends[i]);
				// Width is recomputed as the overlap of the restored bounds. For example, a right
				// edge of 1920 and a left edge of 1820 give 100.
				EdgeBlends[i].Width = EdgeBlends[i].FirstScreen.Screen.Bounds.Right - EdgeBlends[i].SecondScreen.Screen.Bounds.Left;
			}
		}

		/// <summary>
		/// Any change to a blend is reported as a change to the whole arrangement.
		/// </summary>
		private void OnBlendChanged(EdgeBlendOptions edgeBlend)
		{
			OnArrangementChanged();
		}

		protected override void EnsureBoundsValid()
		{
			// Pins the first screen to the origin. Each later screen whose X lies past i
			// first-screen widths is moved back by a blend width. That width is converted from
			// output units to bounds units, and totalOffset adds up the widths already applied.
			var firstScreen = Screens[0];

			if (firstScreen.Bounds.Position != Vector2<double>.Zero)
			{
				firstScreen.Bounds = new Rect<double>(Vector2<double>.Zero, firstScreen.Bounds.Size);
			}

			var offset = 0d;
			var totalOffset = 0d;

			for (int i = 1; i < Screens.Length; i++)
			{
				var screen = Screens[i];

				if (screen.Bounds.Position.X > firstScreen.Bounds.Size.X * i)
				{
					offset = screen.OutputSize.X * i - screen.Bounds.Position.X - offset;
					var newBlendWidth = firstScreen.Bounds.Size.X * i * offset / (screen.OutputSize.X * i);
					screen.Bounds = new Rect<double>(new Vector2<double>((firstScreen.Bounds.Size.X * i) - newBlendWidth - totalOffset, 0), firstScreen.Bounds.Size);
					totalOffset += newBlendWidth;
				}
			}
		}
	}
}
