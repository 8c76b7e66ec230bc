/*
 * Models an arrangement in which one screen, or up to five mirrored screens, all show the same
 * output, and keeps it in step with an entity model through a two-way binder and with a protobuf
 * form through Serialize and Deserialize. ScreenCount is always clamped to one through
 * MaxMirroredScreens and decides both the number of screens and whether ArrangementType reports
 * Single or Mirror. Sizing is driven by the first screen's main output subrect, which every other
 * screen copies.
 */
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Entities;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.Common;
using Pro.Common.ErrorReporting;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;

namespace ProPresenter.DO.OutputConfiguration
{
    public class SingleScreenArrangement : ScreenArrangementBase
    {
        /// <summary>
        /// Upper bound for the ScreenCount clamp: setting 8 yields 5, and setting 0 yields 1.
        /// </summary>
        public static readonly int MaxMirroredScreens = 5;

        private int _screenCount;

        public int ScreenCount
        {
            get => _screenCount;
            // The clamped value goes through SetValue with OnScreenCountChanged as its callback,
            // so the screen list is resized from this setter.
            set => SetValue(nameof(ScreenCount), ref _screenCount, MathHelper.Clamp(value, 1, MaxMirroredScreens), OnScreenCountChanged);
        }

        public SingleScreenArrangement(ScreenTargetType screenTargetType, Screen[] oldScreens = null, int screenCount = 1, Guid? screenID = null)
                : base(screenTargetType, screenID)
        {
            // The field is written directly here, so OnScreenCountChanged does not run;
            // ChangeScreenCount builds the initial screens, reusing oldScreens.
            _screenCount = MathHelper.Clamp(screenCount, 1, MaxMirroredScreens);
            ChangeScreenCount(_screenCount, true, oldScreens);
        }

        /// <summary>
        /// The count is read now and restored later by the closure, which writes the field
        /// directly, skipping the clamp and the screen resize, and then raises notifications for
        /// ScreenCount and for ArrangementType, which derives from it.
        /// </summary>
        protected override Action CaptureLayoutDefinition()
        {
            var count = ScreenCount;
            return () =>
            {
                _screenCount = count;
                OnPropertyChanged(nameof(ScreenCount));
                OnPropertyChanged(nameof(ArrangementType));
            };
        }

        /// <summary>
        /// A count of 1 gives Single, and any count from 2 to 5 gives Mirror.
        /// </summary>
        public override ScreenArrangementType ArrangementType => ScreenCount == 1 ? ScreenArrangementType.Single : ScreenArrangementType.Mirror;

        public override ObjectBinder<ScreenArrangementBase, IMergedScreen> Bind(IEntityFactory entityFactory, IMergedScreen entity, IErrorReporter errorReporter)
        {
            // An existing single-arrangement entity is reused; a new one is created otherwise and
            // only attached to the entity at the end of Bind.
            var existingSingle = entity.Arrangement.Value as IProPresenterScreen.Types.IArrangement.IArrangementSingle;
            var localSingle = existingSingle ?? entityFactory.Create<IProPresenterScreen.Types.IArrangement.IArrangementSingle>();
            var binder = new ObjectBinder<SingleScreenArrangement, IProPresenterScreen.Types.ISingleArrangement>(this, localSingle.Value);
            binder.Bind(l => l.WhenPropertyChanges(nameof(SingleScreenArrangement.Screens)),
                        _ => Observable.Never<Unit>(),
            (l, r) =>
            {
                // Entity screens are matched to model screens by ID and Uuid; a new entity screen
                // is bound to its model screen, filled from it, and its binder is disposed along
                // with the entity.
                r.Screens.SynchronizeFrom(l.Screens,
                                          (m, e) => m.ID == e.Uuid.Value,
                                          m =>
                                          {
                                              var entity = entityFactory.Create<IScreen>();
                                              var screenBinder = m.Bind(entityFactory, entity);
                                              entity.RegisterLinkedDisposable(screenBinder);
                                              screenBinder.InitializeRightFromLeft();
                                              return entity;
                                          });
            }, (r, l) =>
            {
                // An empty entity list still yields one screen; setting ScreenCount first resizes
                // the model's Screens so that indexes line up in the sync below.
                var screenCount = Math.Max(1, r.Screens.Items.Count);
                l.ScreenCount = screenCount; // ensures screens[] is resized to match entity's screens to support undo/redo
                CollectionHelper.SynchronizeTo(r.Screens.Items, l.Screens,
                                                    (e, m) => e.Uuid.Value == m.ID,
                                                    (e, i) =>
                                                    {
                                                        // The model screen at the same index is bound to
                                                        // entity e and filled from it.
                                                        var screenBinder = l.Screens[i].Bind(entityFactory, e);
                                                        e.RegisterLinkedDisposable(screenBinder);
                                                        screenBinder.InitializeLeftFromRight();
                                                    },
                                                (from, to) =>
                                                {
                                                    // Moves one screen from index from to index to,
                                                    // shifting those in between left: from 0 to 2 turns
                                                    // [A,B,C] into [B,C,A].
                                                    if (from < to)
                                                    {
                                                        var temp = l.Screens[from];
                                                        for (; from < to; ++from)
                                                        {
                                                            l.Screens[from] = l.Screens[from + 1];
                                                        }
                                                        l.Screens[to] = temp;
                                                    }
                                                    else
                                                    {
                                                        // Shifts the screens right instead: from 2 to 0
                                                        // turns [A,B,C] into [C,A,B].
                                                        var temp = l.Screens[from];
                                                        for (; from > to; --from)
                                                        {
                                                            l.Screens[from] = l.Screens[from - 1];
                                                        }
                                                        l.Screens[to] = temp;
                                                    }
                                                },
                                                 _ => { });
            });
            // The arrangement entity is set only when it was created here, not when it already
            // existed.
            return WithArrangement(base.Bind(entityFactory, entity, errorReporter), binder, existingSingle == null ? () => entity.Arrangement.Set(localSingle) : null);
        }

        protected override void UpdateScreenRects()
        {
            // Mirrored screens all take the first screen's subrect size, placed at the origin.
            var size = Screens[0].MainOutput.Subrect;
            foreach (var s in Screens)
            {
                s.Bounds = new Rect<double>(Vector2<double>.Zero, size.Size);
            }

            UpdateTotalSize();
        }

        protected override void UpdateTotalSize()
        {
            TotalSize = Screens[0].MainOutput.Subrect.Size;
        }

        protected override void UpdateTotalSize(Vector2<double> newSize)
        {
            var rect = Screens[0].MainOutput.Subrect;
            // The new size passes through DisplaySize.Displayable before being written back to the
            // first screen's main output subrect.
            rect.Size = DisplaySize.Displayable(newSize);
            Screens[0].MainOutput.Subrect = rect;
        }

        public override ProPresenterScreen Serialize()
        {
            var protoScreen = base.Serialize();
            var singleScreenArrangement = new ProPresenterScreen.Types.SingleArrangement();
            singleScreenArrangement.Screens.AddRange(Screens.Select(s => s.Serialize()));

            protoScreen.ArrangementSingle = singleScreenArrangement;
            return protoScreen;
        }

        public override void Deserialize(ProPresenterScreen screen)
        {
            base.Deserialize(screen);
            var single = screen.ArrangementSingle;
            // An empty or missing screen list leaves the current screens as they are.
            if (single?.Screens?.Any() == true)
            {
                // The setter clamps the count, so seven stored screens give a count of 5, and that
                // clamped count is what is passed on.
                ScreenCount = single.Screens.Count;
                DeserializeScreens(ScreenCount, single.Screens);
            }
        }

        /// <summary>
        /// ArrangementType is re-notified because it depends on the count.
        /// </summary>
        private void OnScreenCountChanged(int o, int n)
        {
            ChangeScreenCount(n);
            OnPropertyChanged(nameof(ArrangementType));
        }
    }
}
