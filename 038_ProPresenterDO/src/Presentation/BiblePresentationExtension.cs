/*
 * Keeps a Bible passage (a start and an end verse reference plus a primary translation
 * abbreviation) on a presentation host and moves it between three forms: the entity model through
 * reactive object binders, the protobuf stream through SerializeInto and DeserializeFrom, and
 * slide cues in the host's arrangement groups. AppendBinding hooks into the presentation binder,
 * and CreateReferenceBinder then keeps the individual reference fields in step in both directions.
 * Setting either reference reports modified extension data to the host. NavigateVerse and
 * UpdateSlides require a non-null active template and build slides from it, inserting them into
 * the host's cue groups.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Threading;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Label;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Themes;
using BibleReference = ProPresenter.DO.Bibles.BibleReference;
using EntityPresentation = Pro.Entity.IPresentation;
using StreamPresentation = Pro.SerializationInterop.RVProtoData.Presentation;
using StreamPresentationTypesBibleReference = Pro.SerializationInterop.RVProtoData.Presentation.Types.BibleReference;

namespace ProPresenter.DO.Presentation
{
    public class BiblePresentationExtension : NotifyPropertyChangedBase, IPresentationExtension
    {
        private readonly IPresentationExtensionHost _host;
        private readonly IProPresenterDOFactoryProvider _factoryProvider;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        /// <summary>
        /// May be null; it is replaced rather than edited by SetPrimaryAbbreviation and
        /// UpdateSlides, and PrimaryAbbreviation is read from it.
        /// </summary>
        private BibleTranslationCollection _translations;
        private BibleReference _startReference;
        private BibleReference _endReference;

        public static void AppendBinding(ObjectBinder<PresentationBase, EntityPresentation> binder, IEntityFactory entityFactory, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
        {
            // Extension to entity: an entity reference is created only when both references are
            // valid, otherwise r.BibleReference is left as it was; the field binder is tied to the
            // new entity through RegisterLinkedDisposable.
            binder.Bind<Unit, EntityPresentation.Types.IBibleReference>(null,
                r => r.BibleReference.WhenValueChanges,
                (l, r) =>
                {
                    if (l.Extension is BiblePresentationExtension bible)
                    {
                        if (bible.StartReference.IsValid && bible.EndReference.IsValid)
                        {
                            var bibleReference = entityFactory.Create<EntityPresentation.Types.IBibleReference>();
                            var propertyBinder = CreateReferenceBinder(bible, bibleReference);

                            // Fills the new entity from the extension before it is assigned to
                            // r.BibleReference.
                            propertyBinder.InitializeRightFromLeft();
                            bibleReference.RegisterLinkedDisposable(propertyBinder);
                            r.BibleReference.Set(bibleReference);
                        }
                    }
                },
                (r, l) =>
                {
                    // Entity to extension: a non-null reference on a host presentation reuses an
                    // existing Bible extension or installs a new one; in every other case a Bible
                    // extension is swapped for a default one.
                    if (r.BibleReference.Value is not null)
                    {
                        if (l is IPresentationExtensionHost host)
                        {
                            if (l.Extension is not BiblePresentationExtension bible)
                            {
                                bible = new(host, factoryProvider, transitionDescriptions);
                                l.SetExtension(bible);
                            }

                            var propertyBinder = CreateReferenceBinder(bible, r.BibleReference.Value);
                            // Copies the entity's current fields into the extension, the reverse
                            // of the initial direction used above.
                            propertyBinder.InitializeLeftFromRight();
                            r.BibleReference.Value.RegisterLinkedDisposable(propertyBinder);
                            return;
                        }
                    }

                    if (l.Extension is BiblePresentationExtension)
                        l.SetExtension(new DefaultPresentationExtension());
                });
        }

        private static IReadOnlyObjectBinder CreateReferenceBinder(BiblePresentationExtension bible, EntityPresentation.Types.IBibleReference reference)
        {
            var referenceBinder = new ObjectBinder<BiblePresentationExtension, EntityPresentation.Types.IBibleReference>(bible, reference);

            // A change to either reference pushes all four entity fields, and a change to any one
            // entity field rebuilds both references; for example chapters 3–3 and verses 16–18
            // give start (3, 16) and end (3, 18).
            referenceBinder
                .Bind<Unit, Unit>(
                    l => l.WhenPropertyChanges(nameof(BiblePresentationExtension.StartReference)).ToUnit()
                        .Merge(l.WhenPropertyChanges(nameof(BiblePresentationExtension.EndReference)).ToUnit()),
                    r => Observable.Merge(
                        r.BookIndex.WhenValueChanges.ToUnit(),
                        r.BookName.WhenValueChanges.ToUnit(),
                        r.ChapterRange.WhenValueChanges.ToUnit(),
                        r.VerseRange.WhenValueChanges.ToUnit()),
                    (l, r) =>
                    {
                        // The entity holds one book, so the start reference's index and name stand
                        // for the whole passage; a null book name is written as an empty string.
                        r.BookIndex.Set((uint)l.StartReference.BookIndex);
                        r.BookName.Set(l.StartReference.BookName ?? string.Empty);
                        r.ChapterRange.Set(new(l.StartReference.ChapterNumber, l.EndReference.ChapterNumber));
                        r.VerseRange.Set(new(l.StartReference.VerseNumber, l.EndReference.VerseNumber));
                    },
                    (r, l) =>
                    {
                        // Both references get the same book index and name, and a missing chapter
                        // or verse range yields 0 for that part.
                        l.StartReference = new((int)r.BookIndex.Value, null, r.BookName.Value, r.ChapterRange.Value?.Start ?? 0, r.VerseRange.Value?.Start ?? 0);
                        l.EndReference = new((int)r.BookIndex.Value, null, r.BookName.Value, r.ChapterRange.Value?.End ?? 0, r.VerseRange.Value?.End ?? 0);
                    })
                .Bind<Unit, Unit>(
                    l => l.WhenPropertyChanges(nameof(BiblePresentationExtension.PrimaryAbbreviation)).ToUnit(),
                    r => r.TranslationInternalAbbreviation.WhenValueChanges.ToUnit(),
                    (l, r) => r.TranslationInternalAbbreviation.Set(l.PrimaryAbbreviation),
                    (r, l) => l.SetPrimaryAbbreviation(r.TranslationInternalAbbreviation.Value));

            return referenceBinder;
        }

        public BiblePresentationExtension(IPresentationExtensionHost host, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions,
            BibleTranslationCollection translations = null)
        {
            _host = host;
            _factoryProvider = factoryProvider;
            _transitionDescriptions = transitionDescriptions;
            _translations = translations;
        }

        /// <summary>
        /// Null when there is no translation collection or it has no primary translation.
        /// </summary>
        private string PrimaryAbbreviation => _translations?.PrimaryTranslation?.Abbreviation;

        public PresentationType PresentationType => PresentationType.Bible;

        /// <summary>
        /// A new identifier object is returned on each read.
        /// </summary>
        public ICopyPresentationIdentifier CopyIdentifier => new CustomPresentationCopyIdentifier();

        public BibleReference StartReference
        {
            get => _startReference;
            // The host callback is handed to SetValue so the host learns the extension data
            // changed.
            set => SetValue(nameof(StartReference), ref _startReference, value, _host.NotifyExtensionDataModified);
        }

        public BibleReference EndReference
        {
            get => _endReference;
            set => SetValue(nameof(EndReference), ref _endReference, value, _host.NotifyExtensionDataModified);
        }

        public void SerializeInto(StreamPresentation proto)
        {
            // An incomplete passage writes nothing and leaves proto.BibleReference untouched.
            if (!StartReference.IsValid || !EndReference.IsValid)
                return;

            // A null book name or abbreviation is written as an empty string.
            StreamPresentationTypesBibleReference bibleReference = new()
            {
                BookIndex = (uint)StartReference.BookIndex,
                BookName = StartReference.BookName ?? string.Empty,
                TranslationInternalAbbreviation = PrimaryAbbreviation ?? string.Empty,
                ChapterRange = new()
                {
                    Start = StartReference.ChapterNumber,
                    End = EndReference.ChapterNumber
                },
                VerseRange = new()
                {
                    Start = StartReference.VerseNumber,
                    End = EndReference.VerseNumber
                }
            };

            proto.BibleReference = bibleReference;
        }

        public void DeserializeFrom(StreamPresentation proto)
        {
            // No stored reference leaves this extension unchanged.
            if (proto.BibleReference is null)
                return;

            StartReference = BibleHelper.ToStartReference(proto.BibleReference);
            EndReference = BibleHelper.ToEndReference(proto.BibleReference);
            SetPrimaryAbbreviation(proto.BibleReference.TranslationInternalAbbreviation);
        }

        public void SetPrimaryAbbreviation(string abbreviation)
        {
            if (PrimaryAbbreviation == abbreviation)
                return;

            // Null or empty clears the translations; otherwise a new collection built from just
            // this abbreviation replaces the old one, dropping any other translations it held.
            _translations = string.IsNullOrEmpty(abbreviation) ? null : new([ new(abbreviation) ]);
            OnPropertyChanged(nameof(PrimaryAbbreviation));
        }

        public IPresentationExtension Clone(IPresentationExtensionHost host)
        {
            // The translation collection is cloned, not shared, and the references go through
            // their setters, so the new host is notified of them.
            return new BiblePresentationExtension(host, _factoryProvider, _transitionDescriptions, _translations?.Clone())
            {
                StartReference = StartReference,
                EndReference = EndReference
            };
        }

        /// <summary>
        /// Extends the passage by one verse, forward from the end or backward from the start, in
        /// the loaded Bible for the primary abbreviation; it returns quietly when that Bible is not
        /// loaded or no valid neighbouring verse comes back.
        /// </summary>
        public void NavigateVerse(LoadedBibleCollection loadedBibles, bool isForward, bool applyTemplateMediaAction)
        {
            var bible = loadedBibles.GetLoadedBible(PrimaryAbbreviation);
            if (bible is null)
                return;

            var oldNextVerseReference = isForward ? EndReference : StartReference;
            var newNextVerseReference = BibleHelper.NavigateBibleVerse(bible, oldNextVerseReference, isForward);

            if (!newNextVerseReference.IsValid)
                return;

            _host.ActiveTemplate.ThrowWhenNull();

            // The undo entry records actions restoring the old and the new reference, and the
            // setter below then applies the new one.
            using var transaction = _host.UndoStack.Transaction(UndoActionTypes.ChangeBibleReference.ToAction());
            
            if (isForward)
            {
                _host.UndoStack.Commit(
                    () => EndReference = oldNextVerseReference,
                    () => EndReference = newNextVerseReference);

                EndReference = newNextVerseReference;
            }
            else
            {
                _host.UndoStack.Commit(
                    () => StartReference = oldNextVerseReference,
                    () => StartReference = newNextVerseReference);

                StartReference = newNextVerseReference;
            }

            List<SlideCue> generatedSlides = new();

            // Slides are generated only for the single new verse, since it is passed as both start
            // and end.
            BibleTemplateHelper.GenerateSlides(_host.ActiveTemplate, newNextVerseReference, newNextVerseReference, _translations, loadedBibles, BibleSlideDisplayOptions.Current,
                newCue =>
                {
                    generatedSlides.Add(newCue);

                    if (applyTemplateMediaAction)
                        TemplateHelper.ApplyTemplateMediaAction(newCue, _host.ActiveTemplate);
                },
                null, () => false, _factoryProvider, _transitionDescriptions);

            // Going backward inserts relative to the first cue across all groups; going forward
            // passes null.
            var insertAtCue = isForward ? null : _host.ArrangementGroups.SelectMany(g => g.Cues).FirstOrDefault();
            _host.InsertCues(generatedSlides, insertAtCue, null, !isForward);
        }

        /// <summary>
        /// Groups and cues are only touched inside dispatcher.Invoke, while GenerateSlides runs on
        /// the calling thread. Order: set the references, swap translations, clear cues and add a
        /// group labelled referenceText, generate into it, then drop the group if it is still
        /// empty.
        /// </summary>
        public void UpdateSlides(Dispatcher dispatcher,
            BibleReference startReference, BibleReference endReference, string referenceText, IEnumerable<BibleBase> loadedBibles, BibleSlideDisplayOptions displayOptions,
            bool applyTemplateMediaAction,
            BibleTemplateHelper.GenerateSlideProgressDelegate progressCallback,
            BibleTemplateHelper.IsGenerateSlideCancelledDelegate isCancelledCallback,
            BibleTranslationCollection translations)
        {
            _host.ActiveTemplate.ThrowWhenNull();

            StartReference = startReference;
            EndReference = endReference;

            // A reference comparison, so notifications fire only for a different collection
            // instance.
            if (_translations != translations)
            {
                _translations = translations;
                OnPropertyChanged(nameof(PrimaryAbbreviation));
                _host.NotifyExtensionDataModified();
            }

            var group = dispatcher.Invoke(() =>
            {
                ClearSlides();
                return _host.ArrangementGroups.AddArrangementGroup(new GroupLabel(referenceText));
            });

            BibleTemplateHelper.GenerateSlides(_host.ActiveTemplate, StartReference, EndReference, _translations, loadedBibles, displayOptions,
                s => AddGeneratedSlide(s, group, applyTemplateMediaAction, dispatcher),
                progressCallback, isCancelledCallback, _factoryProvider, _transitionDescriptions);

            dispatcher.Invoke(() =>
            {
                // Removes the group when generation added nothing to it, such as after
                // cancellation or an empty range.
                if (group.Cues.Count == 0)
                    _host.ArrangementGroups.RemoveArrangementGroup(group);
            });
        }

        private void AddGeneratedSlide(SlideCue slideCue, CueGroup group, bool applyTemplateMediaAction, Dispatcher dispatcher)
        {
            dispatcher.Invoke(() =>
            {
                // Each slide is resized to the host size before it is added.
                slideCue.SlideAction?.Slide.ChangeSize(_host.Size);
                group.Cues.AddCue(slideCue);

                if (applyTemplateMediaAction)
                    TemplateHelper.ApplyTemplateMediaAction(slideCue, _host.ActiveTemplate);
            });
        }

        public void ClearSlides()
        {
            // ToArray takes a copy of the cues before any are removed from the groups being
            // enumerated.
            _host.RemoveCues(_host.ArrangementGroups.SelectMany(g => g.Cues).ToArray());
        }
    }
}
