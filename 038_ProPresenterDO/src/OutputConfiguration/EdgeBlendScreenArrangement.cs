/*
 * Models a row of two to five output screens placed side by side, with one EdgeBlendOptions
 * between each adjacent pair, and keeps that layout in step with the entity model and the protobuf
 * form. ChangeScreenCount resizes the screen list and the blend array together. Blend width and
 * setting events feed back into UpdateScreenRects and OnArrangementChanged. UpdateScreenRects lays
 * the screens out left to right, each starting where the previous one ends minus the blend
 * overlap. Bind and Deserialize first size the arrays from the stored count, then load screens and
 * blends with _ignoreScreenChanges set, so the rect or size update runs once after loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Common.ErrorReporting;
using Pro.Common.Mathematics;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using System.Xml.Linq;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;
using Pro.Common.Extensions;
using IEdgeBlendArrangement = Pro.Entity.IProPresenterScreen.Types.IEdgeBlendArrangement;
using IArrangementEdgeBlend = Pro.Entity.IProPresenterScreen.Types.IArrangement.IArrangementEdgeBlend;

namespace ProPresenter.DO.OutputConfiguration
{
    public class EdgeBlendScreenArrangement : ScreenArrangementBase
    {
        /// <summary>
        /// Upper bound used wherever a screen count is clamped; the lower bound is 2, because a
        /// blend needs two screens.
        /// </summary>
        public static readonly int MaxScreens = 5;
        private int _screenCount = 2;
        /// <summary>
        /// Holds one blend per adjacent screen pair; blend i joins screens i and i + 1, so
        /// ChangeScreenCount sizes it to ScreenCount - 1.
        /// </summary>
        private EdgeBlendOptions[] _edgeBlends = Array.Empty<EdgeBlendOptions>();
        /// <summary>
        /// While set, UpdateScreenRects returns at once, so a bulk load does not relayout on every
        /// property change it causes.
        /// </summary>
        private bool _ignoreScreenChanges;
        private Vector2<double> _totalSize = Vector2<double>.Zero;

        public override ObjectBinder<ScreenArrangementBase, IMergedScreen> Bind(
            IEntityFactory entityFactory, 
            IMergedScreen right,
            IErrorReporter errorReporter)
        {
            // The cast yields null when the screen has no arrangement or one of another kind; a
            // fresh edge blend entity is then created.
            var screenArrangement = right.Arrangement.Value as IArrangementEdgeBlend;
            var entity = screenArrangement ?? entityFactory.Create<IArrangementEdgeBlend>();

            // The attach action is passed only when a new entity was created, so an existing edge
            // blend arrangement is reused rather than replaced.
            return WithArrangement(base.Bind(entityFactory, right, errorReporter),
                CreateArrangementBinder(entity.Value, entityFactory),
                screenArrangement == null 
                    ? new Action(() => right.Arrangement.Set(entity))
                    : null);
        }

        protected IReadOnlyObjectBinder CreateArrangementBinder(IEdgeBlendArrangement entity, IEntityFactory entityFactory)
        {
            var binder = new ObjectBinder<EdgeBlendScreenArrangement, IEdgeBlendArrangement>(this, entity);

            // The count binding writes the count as uint to the entity. Reading back calls
            // ChangeScreenCount with update false, so no screens-changed notification is raised.
            // The entity side's trigger is Observable.Never.
            binder
                .Bind(
                    l => l.WhenPropertyChanges(nameof(ScreenCount)),
                    _ => Observable.Never<Unit>(),
                    (l, r) => r.ScreenCount.Set((uint)l.ScreenCount),
                    (r, l) => l.ChangeScreenCount((int)r.ScreenCount.Value, update: false),
                    null, null, "", true)

                .Bind(
                    l => l.WhenPropertyChanges(nameof(Screens))
                        .ToUnit()
                        .Merge(l.WhenPropertyChanges(nameof(EdgeBlends)).ToUnit()),
                    _ => Observable.Never<Unit>(),
                    (l, r) =>
                    {
                        // Skips pushing while screens and blends are out of step, for example
                        // mid-resize, when three screens would need two blends; syncing then could
                        // pair blends with the wrong screens.
                        if (l.Screens.Length - 1 != l.EdgeBlends.Length)
                            return;

                        // Entity screens are matched to model screens by ID. Each unmatched model
                        // screen gets a new entity, bound to it and filled from the model.
                        r.Screens.SynchronizeFrom(l.Screens, 
                            (m, e) => m.ID == e.Uuid.Value,
                            m =>
                            {
                                var entity = entityFactory.Create<IScreen>();
                                var binder = m.Bind(entityFactory, entity);
                                entity.RegisterLinkedDisposable(binder);
                                binder.InitializeRightFromLeft();
                                return entity;
                            });

                        // Each blend entity is keyed by the ID of its first (left) screen, so a
                        // blend follows the screen it starts from.
                        r.EdgeBlends.SynchronizeFrom(l.EdgeBlends, 
                            (m, e) => m.FirstScreen.Screen.ID == e.Uuid.Value,
                            m =>
                            {
                                var entity = entityFactory.Create<IEdgeBlend>();
                                var binder = m.Bind(entityFactory, entity);
                                entity.RegisterLinkedDisposable(binder);
                                binder.InitializeRightFromLeft();
                                return entity;
                            });
                    },
                    (r, l) =>
                    {
                        // Same pairing guard as the push direction, applied to the entity's
                        // collections.
                        if (r.Screens.Items.Count - 1 != r.EdgeBlends.Items.Count)
                            return;
                        
                        // Resizes the model arrays to the entity's screen count first, so every
                        // index visited by the SynchronizeTo callbacks exists.
                        ChangeScreenCount(r.Screens.Items.Count, update: false);

                        CollectionHelper.SynchronizeTo(r.Screens.Items, l.Screens,
                            (e, m) => e.Uuid.Value == m.ID,
                            (e, i) =>
                            {
                                var binder = l.Screens[i].Bind(entityFactory, e);
                                e.RegisterLinkedDisposable(binder);
                                binder.InitializeLeftFromRight();
                            },
                            (from, to) =>
                            {
                                // Moves one element from index from to index to, shifting the ones
                                // between. With [A, B, C], from 0 and to 2 gives [B, C, A].
                                var temp = l.Screens[from];
                                if (from < to)
                                    for (int index = from; index < to; index++)
                                        l.Screens[index] = l.Screens[index + 1];
                                else
                                    for (int index = from; index > to; index--)
                                        l.Screens[index] = l.Screens[index - 1];

                                l.Screens[to] = temp;
                            },
                            removed => { });

                        CollectionHelper.SynchronizeTo(r.EdgeBlends.Items, l.EdgeBlends,
                            (e, m) => e.Uuid.Value == m.FirstScreen.Screen.ID,
                            (e, i) =>
                            {
                                var binder = l.EdgeBlends[i].Bind(entityFactory, e);
                                e.RegisterLinkedDisposable(binder);
                                binder.InitializeLeftFromRight();
                            },
                            (from, to) =>
                            {
                                var temp = l.EdgeBlends[from];
                                if (from < to)
                                    for (int index = from; index < to; index++)
                                        l.EdgeBlends[index] = l.EdgeBlends[index + 1];
                                else
                                    for (int index = from; index > to; index--)
                                        l.EdgeBlends[index] = l.EdgeBlends[index - 1];

                                l.EdgeBlends[to] = temp;
                            },
                            removed => { });
                    },
                    null, null, "", true);

            binder
                .DoBeforeInitializeLeftFromRight(() =>
                {
                    // Sizes screens and blends from the stored count before binding, so the Zip
                    // and index loops below cover every stored item.
                    ChangeScreenCount((int) entity.ScreenCount.Value, false);

                    _ignoreScreenChanges = true;
                    try
                    {
                        // Pairs model and entity screens by position. Zip stops at the shorter
                        // sequence, so extra items on either side stay unbound.
                        foreach (var tuple in Screens.Zip(entity.Screens.Items))
                        {
                            var binder = tuple.First.Bind(entityFactory, tuple.Second);
                            binder.InitializeLeftFromRight();
                            tuple.Second.RegisterLinkedDisposable(binder);
                        }

                        for (int i = 0; i < Math.Min(EdgeBlends.Length, entity.EdgeBlends.Items.Count); i++)
                        {
                            var edgeBlend = EdgeBlends[i];
                            var item = entity.EdgeBlends.Items[i];

                            // A stored blend is bound only if it really links entity screens i and
                            // i + 1; otherwise the default blend created by ChangeScreenCount is
                            // kept.
                            if (entity.Screens.Items.Count <= i + 1
                                || item.LeftScreen.Value.Uuid.Value != entity.Screens.Items[i].Uuid.Value
                                || item.RightScreen.Value.Uuid.Value != entity.Screens.Items[i + 1].Uuid.Value)
                                continue;

                            var binder = edgeBlend.Bind(entityFactory, item);
                            binder.InitializeLeftFromRight();
                            item.RegisterLinkedDisposable(binder);
                        }
                    }
                    finally
                    {
                        _ignoreScreenChanges = false;
                    }

                    // Runs once after the flag is cleared, since the loads above were kept from
                    // triggering layout.
                    UpdateTotalSize();
                })
                .DoBeforeInitializeRightFromLeft(() =>
                {
                    // In this direction the model is the source. Screens and blends are bound by
                    // position without the pairing check, and their values are written out.
                    foreach (var tuple in Screens.Zip(entity.Screens.Items))
                    {
                        var binder = tuple.First.Bind(entityFactory, tuple.Second);
                        binder.InitializeRightFromLeft();
                        tuple.Second.RegisterLinkedDisposable(binder);
                    }
                    
                    for (int i = 0; i < Math.Min(EdgeBlends.Length, entity.EdgeBlends.Items.Count); i++)
                    {
                        var edgeBlend = EdgeBlends[i];
                        var item = entity.EdgeBlends.Items[i];

                        var binder = edgeBlend.Bind(entityFactory, item);
                        binder.InitializeRightFromLeft();
                        item.RegisterLinkedDisposable(binder);
                    }
                });

            return binder;
        }

        public override ScreenArrangementType ArrangementType => ScreenArrangementType.EdgeBlend;
        public int ScreenCount
        {
            get => _screenCount;
            set
            {
                // Values below 2 throw. Values above MaxScreens are clamped, so 7 becomes 5. The
                // change callback rebuilds screens and blends through ChangeScreenCount with
                // update true.
                if (value < 2)
                    throw new ArgumentOutOfRangeException(nameof(ScreenCount));
                SetValue(nameof(ScreenCount), ref _screenCount, value.Clamp(2, MaxScreens), 
                    (_, n) => ChangeScreenCount(n, true), 
                    null, false);
            }
        }

        public EdgeBlendOptions[] EdgeBlends
        {
            get => _edgeBlends;
            private set => SetValue(nameof(EdgeBlends), ref _edgeBlends, value);
        }

        public EdgeBlendScreenArrangement(ScreenTargetType screenTargetType, Screen[] oldScreens = null, Guid? screenID = null) 
            : base(screenTargetType, screenID)
        {
            // A single old screen is not enough for a blend, so the default count of 2 is kept in
            // that case.
            if (oldScreens != null && oldScreens.Length > 1)
                _screenCount = oldScreens.Length;

            ChangeScreenCount(ScreenCount, update: true, oldScreens);
        }

        protected override Action CaptureLayoutDefinition()
        {
            // The snapshot copies the array, not the EdgeBlendOptions objects, so restoring brings
            // back which blends are used but not any later edits made to them.
            var count = ScreenCount;
            var blends = EdgeBlends.ToArray();

            return () =>
            {
                // Handlers are removed from the current blends before being added to the restored
                // ones. A blend present in both arrays therefore does not end up subscribed twice.
                foreach (var blend in EdgeBlends)
                {
                    blend.WidthChanged -= UpdateScreenRects;
                    blend.EdgeBlendChanged -= OnBlendChanged;
                }

                _screenCount = count;
                _edgeBlends = blends.ToArray();

                foreach (var blend in EdgeBlends)
                {
                    blend.WidthChanged += UpdateScreenRects;
                    blend.EdgeBlendChanged += OnBlendChanged;
                }

                // Raised after both fields are restored, so listeners see a count and blend array
                // that match.
                OnPropertyChanged(nameof(ScreenCount));
                OnPropertyChanged(nameof(EdgeBlends));
            };
        }

        protected override void ChangeScreenCount(int newCount, bool update = true, Screen[] oldScreens = null)
        {
            var old = Screens.Length;

            // The count is clamped again because the constructor and the binders call this
            // directly, without going through the ScreenCount setter.
            newCount = newCount.Clamp(2, MaxScreens);

            _screenCount = newCount;
            // The base resizes the screens with update false, so no change is announced before the
            // blend array matches the new count.
            base.ChangeScreenCount(newCount, false, oldScreens);

            // Unhooks blends that are about to be dropped. Going from 4 screens to 2, i runs from
            // 1 to 2, so blends 1 and 2 are unhooked before the array shrinks to length 1.
            for (int i = newCount - 1; i < Math.Max(old - 1, 0); i++)
            {
                _edgeBlends[i].WidthChanged -= UpdateScreenRects;
                _edgeBlends[i].EdgeBlendChanged -= OnBlendChanged;
            }
            Array.Resize(ref _edgeBlends, newCount - 1);
            // Creates blends only for the new pairs. Going from 2 screens to 4, i runs from 1 to
            // 2, adding blends for screens (1,2) and (2,3). On first construction old is 0, so
            // every blend is created.
            for (int i = Math.Max(old - 1, 0); i < newCount - 1; i++)
            {
                _edgeBlends[i] = new EdgeBlendOptions(new BlendScreen(Screens[i]), new BlendScreen(Screens[i + 1]));
                _edgeBlends[i].WidthChanged += UpdateScreenRects;
                _edgeBlends[i].EdgeBlendChanged += OnBlendChanged;
            }

            if (update)
                OnScreensChanged();
        }

        protected override void UpdateScreenRects()
        {
            if (_ignoreScreenChanges)
                return;

            // Each screen is placed at y 0 with its output size. The next screen starts at this
            // one's right edge minus the layout blend width. For two 1920-wide screens with a 200
            // blend, screen 0 spans 0 to 1920 and screen 1 starts at 1720.
            double lastX = 0;
            for (int i = 0; i < Screens.Length; i++)
            {
                var screen = Screens[i];
                screen.Bounds = new Rect<double>(
                    new Vector2<double>(lastX, 0),
                    screen.MainOutput.Subrect.Size);
                // The last screen has no blend to its right, so nothing is subtracted after it.
                lastX = screen.Bounds.Right - (i < _edgeBlends.Length
                    ? GetLayoutBlendWidth(i)
                    : 0); 
            }

            UpdateTotalSize();
        }

        /// <summary>
        /// Uses the bounding box of all screen bounds. In the two-screen example, 3640 minus 0
        /// gives a width of 3640.
        /// </summary>
        protected override void UpdateTotalSize()
        {
            TotalSize = new Vector2<double>(
                Screens.Max(s => s.Bounds.Right) - Screens.Min(s => s.Bounds.Left),
                Screens.Max(s => s.Bounds.Bottom) - Screens.Min(s => s.Bounds.Top)
            );
        }

        /// <summary>
        /// Caps the overlap at the narrower of the two screens. A width of 3000 between a 1920
        /// screen and a 1280 screen gives 1280.
        /// </summary>
        private double GetLayoutBlendWidth(int index)
        {
            return Math.Min(
                _edgeBlends[index].Width, 
                Math.Min(
                    Screens[index].MainOutput.Subrect.Size.X,
                    Screens[index + 1].MainOutput.Subrect.Size.X));
        }

        /// <summary>
        /// The size is derived from the screens in UpdateTotalSize(), so a requested size has no
        /// effect here.
        /// </summary>
        protected override void UpdateTotalSize(Vector2<double> newSize)
        {
        }

        protected override Vector2<double> GetPlaceholderSize(Screen screen)
        {
            return screen.MainOutput.Subrect.Size;
        }

        public override ProPresenterScreen Serialize()
        {
            var screen = base.Serialize();
            var edgeBlendArrangement = new ProPresenterScreen.Types.EdgeBlendArrangement
            {
                ScreenCount = (uint)ScreenCount
            };

            // Blends and screens are written in array order, and that order is what gives blend i
            // its screens i and i + 1.
            edgeBlendArrangement.EdgeBlends.AddRange(_edgeBlends.Select(e => e.Serialize()));
            edgeBlendArrangement.Screens.AddRange(Screens.Select(s => s.Serialize()));

            screen.ArrangementEdgeBlend = edgeBlendArrangement;

            return screen; 
        }

        public override void Deserialize(ProPresenterScreen screen)
        {
            _ignoreScreenChanges = true;
            try
            {
                base.Deserialize(screen);

                var edgeBlendArrangement = screen.ArrangementEdgeBlend;

                // Returning here still runs the finally block, but it skips UpdateScreenRects
                // below, so a screen with no edge blend data keeps the base layout.
                if (edgeBlendArrangement == null)
                    return;

                // Goes through the setter, so a stored count below 2 throws
                // ArgumentOutOfRangeException and a count above MaxScreens is clamped.
                ScreenCount = (int)edgeBlendArrangement.ScreenCount;

                if (edgeBlendArrangement.Screens?.Any() == true)
                    DeserializeScreens(ScreenCount, edgeBlendArrangement.Screens);
                if (edgeBlendArrangement.EdgeBlends?.Any() == true)
                    DeserializeEdgeBlends(edgeBlendArrangement.EdgeBlends.ToArray());
            }
            finally
            {
                _ignoreScreenChanges = false;
            }

            UpdateScreenRects();
        }

        private void DeserializeEdgeBlends(EdgeBlend[] edgeBlends)
        {
            for (int i = 0; i < ScreenCount - 1; i++)
            {
                EdgeBlends[i].Deserialize(edgeBlends[i]);
                // The width is recomputed from the screen bounds loaded above rather than taken
                // from the stored blend: a first screen ending at 1920 and a second starting at
                // 1720 give 200.
                EdgeBlends[i].Width = 
                    EdgeBlends[i].FirstScreen.Screen.Bounds.Right -
                    EdgeBlends[i].SecondScreen.Screen.Bounds.Left;
            }
        }

        /// <summary>
        /// Any change to a blend's settings is reported as a change of the whole arrangement.
        /// </summary>
        private void OnBlendChanged(EdgeBlendOptions edgeBlend)
        {
            OnArrangementChanged();
        }

        protected override void EnsureBoundsValid()
        {
            // The first screen is pinned to the origin, and every screen's size is forced to its
            // output subrect size.
            var firstScreen = Screens[0];
            if (firstScreen.Bounds.Position != Vector2<double>.Zero)
            {
                firstScreen.Bounds = new Rect<double>(Vector2<double>.Zero, firstScreen.Bounds.Size);
            }

            foreach (var screen in Screens)
                if (screen.Bounds.Size != screen.MainOutput.Subrect.Size)
                    screen.Bounds = new Rect<double>(screen.Bounds.Position, screen.MainOutput.Subrect.Size);

            double width = 0;
            double posYCorrection = 0;
            // A screen is moved only when its X lies beyond the summed widths of all earlier
            // screens. It then goes to that total minus the computed overlap and minus the overlap
            // built up so far, with Y reset to 0.
            for (int i = 1; i < Screens.Length; i++)
            {
                var screen = Screens[i];
                double totalWidth = Screens.Take(i).Sum(s => s.Bounds.Size.X);

                if (screen.Bounds.Position.X > totalWidth)
                {
                    width = screen.OutputSize.X * i - screen.Bounds.Position.X - width;
                    double overlap = totalWidth * width / (screen.OutputSize.X * i);
                    screen.Bounds = new Rect<double>(new Vector2<double>(totalWidth - overlap - posYCorrection, 0), screen.Bounds.Size);
                    posYCorrection += overlap;
                }
            }
        }
    }
}
