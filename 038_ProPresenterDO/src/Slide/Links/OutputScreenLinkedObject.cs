/*
 * Links an element's fill to an output screen, identified by a stored ID and name plus an
 * optionally resolved ScreenArrangementBase. The stored ID and name drive equality, hashing and
 * serialization, so the link survives when no matching screen is found. Deserialize resolves the
 * screen from a list by ID first, then by name. Setting Screen replaces all three values together
 * and records an undo entry that restores the whole set. While a screen is attached, its renames
 * refresh DisplayText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Types;
using ProPresenter.DO.Slide.Types.CueGroup;
using ProPresenter.DO.Utility;

namespace ProPresenter.DO.Slide.Links
{
    public class OutputScreenLinkedObject : LinkedFillObjectBase
    {
        public const string ScreenPropertyName = "Screen";

        private Guid? _screenID;
        private string? _screenName;
        private ScreenArrangementBase? _screen;

        public static ObjectBinder<OutputScreenLinkedObject, IOutputScreen> CreateBinder(OutputScreenLinkedObject left, IOutputScreen right)
        {
            var binder = new ObjectBinder<OutputScreenLinkedObject, IOutputScreen>(left, right);

            // A change to either ScreenId or ScreenName on the entity fires one callback through
            // the merged Unit stream. That direction writes the fields directly, so it raises no
            // notification, records no undo, and leaves _screen unresolved.
            binder.Bind<PropertyChangedEventArgs, Unit>(
                l => l.WhenPropertyChanges(ScreenPropertyName),
                r => System.Reactive.Linq.Observable.Merge(r.ScreenId.WhenValueChanges.ToUnit(), r.ScreenName.WhenValueChanges.ToUnit()),
                (l, r) =>
                {
                    r.ScreenId.Set(l.ScreenID);
                    r.ScreenName.Set(l.ScreenName);
                },
                (r, l) =>
                {
                    l._screenID = r.ScreenId.ToGuidOrEmpty();
                    l._screenName = r.ScreenName.Value;
                });

            return binder;
        }

        public override LinkedFillType LinkedFillType => LinkedFillType.PreviewScreen;

        /// <summary>
        /// Prefers the live screen's name over the stored one, so a rename shows at once.
        /// </summary>
        public override string DisplayText => $"{LinkedFillType.Get()} - {Screen?.Name ?? _screenName}";

        /// <summary>
        /// The stored ID and name take priority, and the attached screen is used only when they are
        /// null.
        /// </summary>
        public Guid? ScreenID => _screenID ?? Screen?.ID;

        public string? ScreenName => _screenName ?? Screen?.Name;

        public ScreenArrangementBase? Screen
        {
            get => _screen;
            set
            {
                // Assigning the current screen again returns early, so no undo entry is recorded.
                if (_screen == value)
                {
                    return;
                }

                // The old values are captured before SetTarget overwrites them, so undo restores
                // the stored ID and name even when the old screen was null.
                var oldScreen = _screen;
                var oldID = _screenID;
                var oldName = _screenName;
                SetTarget(value, value?.ID, value?.Name);
                // Undo and redo call SetTarget rather than this setter, so replaying them never
                // commits further undo entries.
                UndoStack?.Commit(
                    UndoActionTypes.LinkScreen.ToAction(dataHoldsExactState: false),
                    () => SetTarget(oldScreen, oldID, oldName),
                    () => SetTarget(value, value?.ID, value?.Name));
            }
        }

        /// <summary>
        /// Runs the public constructor first, then overrides the stored values. A non-null screen
        /// supplies its own ID and name; otherwise the passed values are kept. For example, a null
        /// screen with ID X and name "A" stores X and "A" and leaves _screen null.
        /// </summary>
        private OutputScreenLinkedObject(ScreenArrangementBase? screen, Guid? screenID, string? screenName)
            : this(screen)
        {
            _screenID = screen != null ? screen.ID : screenID;
            _screenName = screen?.Name ?? screenName;
        }

        public OutputScreenLinkedObject(ScreenArrangementBase? screen)
        {
            // The ignore context keeps the initial assignment off the undo stack.
            using (UndoStack?.StartIgnoreContext())
            {
                Screen = screen;
            }
        }

        public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other)
        {
            // Only the stored ID and name are compared; the resolved screen object is not.
            return other is OutputScreenLinkedObject l
                && _screenID == l._screenID
                && _screenName == l._screenName;
        }

        public override int GetRenderHashCode()
        {
            // Built from the same two fields RenderEquals compares.
            return RenderHashCodeHelper.GenerateHashCode(_screenID, _screenName);
        }

        public override IFill GetFill(ILinkData linkData)
        {
            // The fill takes nothing from this object or from linkData.
            return new OutputScreenFill();
        }

        public override ILinkedFillObject Clone()
        {
            // When a screen is attached, the private constructor prefers that screen's ID and name
            // over the stored ones.
            return new OutputScreenLinkedObject(Screen, _screenID, _screenName);
        }

        public override void Serialize(DataLink dataLink)
        {
            dataLink.OutputScreen = new DataLink.Types.OutputScreen()
            {
                ScreenId = _screenID?.ToUUID(),
                ScreenName = _screenName ?? string.Empty,
            };
        }

        internal static ILinkedFillObject Deserialize(DataLink.Types.OutputScreen? outputScreen, IEnumerable<ScreenArrangementBase> otherScreens)
        {
            // A null proto leaves the ID, name and screen all null.
            var screenID = outputScreen?.ScreenId.ToGuid();
            var screenName = outputScreen?.ScreenName;

            // An ID match wins; a name match is used only when no screen has the ID, for example a
            // screen recreated with a new ID but the same name.
            var screen = outputScreen is not null
                ? otherScreens.FirstOrDefault(s => s.ID == screenID) ??
                    otherScreens.FirstOrDefault(s => s.Name == screenName)
                : null;

            return new OutputScreenLinkedObject(screen, screenID, screenName);
        }

        private void SetTarget(ScreenArrangementBase? screen, Guid? screenID, string? screenName)
        {
            // ID and name are set before SetValue, so ScreenID and ScreenName already reflect the
            // new target when its callback runs.
            _screenID = screenID;
            _screenName = screenName;
            SetValue(ScreenPropertyName, ref _screen, screen, (o, n) =>
            {
                // The handler moves from the old screen to the new one, so only the current
                // screen's renames are tracked.
                if (o != null)
                {
                    o.PropertyChanged -= Screen_PropertyChanged;
                }

                if (n != null)
                {
                    n.PropertyChanged += Screen_PropertyChanged;
                }
            });
        }

        private void Screen_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only Name matters because DisplayText reads nothing else from the screen.
            if (e.PropertyName == nameof(Screen.Name))
            {
                OnPropertyChanged(nameof(DisplayText));
            }
        }
    }
}
