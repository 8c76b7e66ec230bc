using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Components.Reversibility;
using Pro.Common.Components;
using Pro.DO.Transitions;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.Text;
using Pro.Text.Fills;

using ProPresenter.DO.DependencyInjection;

namespace ProPresenter.DO.Presentation {
    /// <summary>
    /// The base for a presentation that uses the ProPresenter standard
    /// <see cref="SlideCue"/> layout.
    /// </summary>
    public class CustomPresentation : PresentationBase, IPresentationExtensionHost {
        #region Methods
        #region ActiveSlide/ActiveTemplate
        TemplateSlide _activeTemplate = null;
        public TemplateSlide ActiveTemplate {
            // Lazily falls back to the first template of the default theme, so the getter can
            // still return null when no theme collection or default theme is loaded.
            get => _activeTemplate ??= DataVault.Themes
                ?.DefaultTheme
                ?.FirstOrDefault();
            set {
                // Changes go through the undo stack as ApplyTemplate actions, and repeated commits
                // of the same change are not recorded twice.
                base.SetValue( nameof( ActiveTemplate ), ref _activeTemplate, value,
                               ( o, n ) => UndoStack.Commit( UndoActionTypes.ApplyTemplate.ToAction(), this,
                                                             nameof( ActiveTemplate ), o, n, ignoreSimilarMove: true ) );
            }
        }
        #endregion //ActiveSlide/ActiveTemplate
        #region IPresentationExtensionHost
        IApp IPresentationExtensionHost.App => App;

        void IPresentationExtensionHost.NotifyExtensionDataModified()
            => OnDataModified();
        #endregion // IPresentationExtensionHost
        #endregion
        #region Constructors
        public CustomPresentation( IApp app, ITimerFactory timerFactory, IProPresenterDOFactoryProvider factoryProvider,
                                   ITransitionDescriptionCollection transitionDescriptions, Pro.UI.DialogService.IMessageDialogService messageDialogService, ICurrentTime currentTime, TemplateSlide template = null )
            : base( app, timerFactory, factoryProvider, transitionDescriptions, messageDialogService, currentTime ) {
            // Assigned to the field, not the property, so constructing a presentation does not
            // push an undo entry.
            _activeTemplate = template;
        }
        #endregion
        #region Overrides
        /// <summary>
        /// Adds a slide based on <paramref name="targetTemplate"/> after the last of <paramref name="targetCues"/>.
        /// </summary>
        /// <param name="targetTemplate">The templateslide to use. Setting this will set <see cref="ActiveTemplate"/>.</param>
        /// <param name="targetCues">The <see cref="ArrangedCue"/>s whose last one, in arrangement order, the new <see cref="SlideCue"/> is inserted at.</param>
        /// <param name="activeArrangement">The <see cref="IArrangement"/> used to order <paramref name="targetCues"/>. If null, this will use <see cref="PresentationBase.ActiveArrangement"/> and then <see cref="PresentationBase.DefaultArrangement"/>.</param>
        /// <returns>The newly added <see cref="SlideCue"/>.</returns>
        public virtual SlideCue AddCue( TemplateSlide targetTemplate, IEnumerable<ArrangedCue> targetCues,
                                        IArrangement activeArrangement = null ) {
            // Cues are ordered by their position in this arrangement, so a cue absent from it
            // sorts first (IndexOf gives -1) and an empty selection inserts at the default
            // position.
            activeArrangement ??= ActiveArrangement ?? DefaultArrangement;
            var lastCue = targetCues
                      .OrderBy( activeArrangement.ArrangedCues.IndexOf )
                      .LastOrDefault();
            return AddCue( targetTemplate, lastCue?.Source );
        }

        /// <summary>
        /// Adds a slide based on <paramref name="targetTemplate"/> at <paramref name="targetCue"/>.
        /// </summary>
        /// <param name="targetTemplate">The templateslide to use. Setting this will set <see cref="ActiveTemplate"/>.</param>
        /// <param name="targetCue">The <see cref="SlideCue"/> to insert the new <see cref="SlideCue"/> at.</param>
        /// <returns>The newly added <see cref="SlideCue"/>.</returns>
        public virtual SlideCue AddCue( TemplateSlide targetTemplate = null, SlideCue targetCue = null ) {
            // Assigning even an unchanged template goes through the setter, so the chosen template
            // becomes the active one for later additions.
            ActiveTemplate = targetTemplate ?? ActiveTemplate;
            SlideCue newCue = new SlideCue( FactoryProvider, new CustomSlide( FactoryProvider, TransitionDescriptions, ActiveTemplate ), TransitionDescriptions );
            InsertCue( newCue, targetCue );
            return newCue;
        }

        /// <summary>
        /// Adds a new <see cref="SlideCue"/> at each of <paramref name="cues"/>
        /// while using <see cref="ActiveTemplate"/>.
        /// </summary>
        /// <param name="cues">The <see cref="SlideCue"/>s to add at.</param>
        /// <param name="targetTemplate">The new active template.</param>
        public void AddCues( IEnumerable<SlideCue> cues, TemplateSlide targetTemplate = null )
            => cues.ForEach( ( s ) => AddCue( targetTemplate, s ) );

        /// <summary>
        /// Removes a slide based on <paramref name="cue"/>.
        /// </summary>
        /// <param name="cue">The <see cref="SlideCue"/> to remove.</param>
        public void RemoveCue( SlideCue cue ) => RemoveCue( cue, false );

        protected void RemoveCue( SlideCue cue, bool canClearAll ) => RemoveCues( new[] { cue }, canClearAll );

        /// <summary>
        /// Removes the <see cref="SlideCue"/>s in <paramref name="targetCues"/>.
        /// </summary>
        /// <param name="targetCues">The <see cref="SlideCue"/>s to remove.</param>
        public virtual void RemoveCues( IEnumerable<SlideCue> targetCues ) => RemoveCues( targetCues, false );

        public void RemoveCues( IEnumerable<SlideCue> targetCues, bool canClearAll ) {
            // Groups the media re-registration, the removal and any replacement slide into one
            // undoable step.
            UndoStack.BeginCommit( new TaggedUndoAction<UndoActionTypes>( UndoActionTypes.RemoveSlides ) );

            ITrackedMedia[] itemsToRemove = targetCues.SelectMany( x => x.GetTrackedMedia() )
                                                      .ToArray();

            // Undo re-registers the removed media and redo removes it again; this is committed
            // before the removal so undo order mirrors it.
            UndoStack.Commit( () => itemsToRemove.ForEach( x => x.AddToMediaServiceAndApplyTransform( true )), 
                              () => itemsToRemove.ForEach( x => x.RemoveFromMediaService( deleteAssets: false, userInitiated: true ) ) );

            // Media is gathered up front because the cues and their text no longer reach it once
            // removed.
            itemsToRemove.ForEach( x => x.RemoveFromMediaService( deleteAssets: false, userInitiated: true ) );

            OnRemoveCues( targetCues, true );
            // A presentation never ends up with zero slides unless the caller allows it; a blank
            // slide from the active template is added inside the same commit.
            if (!canClearAll && Cues.Empty() )
                AddCue( targetTemplate: null, targetCue: null );

            UndoStack.EndCommit();
        }

        /// <summary>
        /// Inserts a <see cref="SlideCue"/> in <see cref="PresentationBase.Cues"/> at <paramref name="targetCue"/>.
        /// </summary>
        /// <param name="cue">The slide to insert.</param>
        /// <param name="targetCue">The <see cref="SlideCue"/> to insert the slide at.</param>
        public void InsertCue( SlideCue cue, SlideCue targetCue = null, IArrangement arrangement = null, bool insertBefore = false )
            => InsertCues( new[] { cue }, targetCue, arrangement, insertBefore );

        /// <summary>
        /// Inserts <see cref="SlideCue"/>s in <see cref="PresentationBase.Cues"/> at <paramref name="targetCue"/>.
        /// </summary>
        /// <param name="cues">The slides to insert.</param>
        /// <param name="targetCue">The <see cref="SlideCue"/> to insert the slides at.</param>
        public void InsertCues( IEnumerable<SlideCue> cues, SlideCue targetCue = null, IArrangement arrangement = null, bool insertBefore = false ) {
            OnInsertCues( cues, targetCue, arrangement, insertBefore );
        }

        /// <summary>Inserts <see cref="SlideCue"/>s into <paramref name="group"/> at <paramref name="index"/>.</summary>
        public void InsertCues( Arrangements.CueGroup group, IEnumerable<SlideCue> cues, int index ) => OnInsertCues( group, cues, index );

        /// <summary>
        /// Splits the text at caretIndex, either onto a new slide after cue or, when
        /// breakToNewSlide is false, by merging the tail into the following slide. Returns the
        /// receiving cue.
        /// </summary>
        public SlideCue BreakSlideDocument( SlideCue cue, int caretIndex, ClosedBezierPath targetPath = null, bool breakToNewSlide = true ) {
            var slide = ( CustomSlide )cue.SlideAction?.Slide;
            // A negative caret or one past the last character leaves everything unchanged and
            // returns the original cue; a null document also fails this check.
            if( caretIndex < 0 || ( targetPath is null ? slide?.Text?.LastCharacterIndex : targetPath.Text?.LastCharacterIndex ) < caretIndex )
                return cue;

            UndoStack?.BeginCommit( new TaggedUndoAction<UndoActionTypes>( UndoActionTypes.BreakSlides ) );

            var newCue = breakToNewSlide
                ? null
                : Cues.ElementAtOrDefault( Cues.IndexOf( cue ) + 1 );
            // With no following slide, merging is impossible, so the call falls back to a fresh
            // clone of cue with its actions cleared.
            if( newCue is null ) {
                breakToNewSlide = true;
                newCue = ( SlideCue )cue.Clone();
                newCue.ClearActions();
            }

            var template = ( CustomSlide )newCue.SlideAction?.Slide;
            // Matches the path holding the same document in the receiving slide, else its primary
            // text element.
            var originalTargetPath = template?.Elements.OfType<ClosedBezierPath>().FirstOrDefault( e => e.Text == targetPath?.Text ) ?? template?.GetPrimaryTextElement( false );

            var previousDocument = targetPath?.Text ?? slide?.Text;
            // Fills present before the split are captured by reference so that only fills newly
            // created by SplitDocument count as cloned media.
            var existingFills = GetMediaTextFills( previousDocument );
            var nextDocument = previousDocument?.SplitDocument( caretIndex );

            var clonedMedia = GetMediaTextFills( nextDocument )
                              .Where( fill => !existingFills.Contains( fill ) )
                              .Select( fill => fill.Media )
                              .OfType<ITrackedMedia>()
                              .Distinct<ITrackedMedia>( ReferenceEqualityComparer.Instance )
                              .ToArray();

            if( breakToNewSlide ) {
                if( nextDocument is not null && originalTargetPath is not null )
                    originalTargetPath.Text = nextDocument;
                InsertCues( new[] { newCue }, cue );
            } else {
                // When the following slide has no matching text path, an empty copy of the source
                // path is added so the merged text has somewhere to land.
                if( originalTargetPath is null ) {
                    var newPath = ( ClosedBezierPath )( targetPath ?? slide?.GetPrimaryTextElement( false ) )?.Clone();
                    if( newPath is not null ) {
                        newPath.Text.Clear();
                        template?.AddElement( newPath );
                    }
                }

                if( nextDocument != null )
                    if( template is not null ) 
                        template.Text?.MergeDocument( nextDocument );
            }

            // Split-off media is new and must be registered with the media service; undo
            // unregisters it and redo registers it again.
            if( clonedMedia.Length != 0 ) {
                clonedMedia.ForEach( x => x.AddToMediaServiceAndApplyTransform( true ) );

                UndoStack?.Commit( () => clonedMedia.ForEach( x => x.RemoveFromMediaService( deleteAssets: false, userInitiated: true ) ),
                                  () => clonedMedia.ForEach( x => x.AddToMediaServiceAndApplyTransform( true ) ) );
            } 

            UndoStack?.EndCommit();

            return newCue;
        }

        private static HashSet<MediaTextFill> GetMediaTextFills( TextDocument document ) {
            HashSet<MediaTextFill> fills = new( ReferenceEqualityComparer.Instance );
            // Reference equality keeps distinct fills that compare equal by value.
            document?.IterateAllRuns( ( _, run ) => {
                if( run.Settings.Fill is MediaTextFill fill )
                    fills.Add( fill );
            } );
            return fills;
        }

        public override PresentationBase Clone() {
            // The template is cloned so the copy does not share it with this presentation; the
            // extension is cloned against the new host.
            CustomPresentation newP = new( App, TimerFactory, FactoryProvider, TransitionDescriptions, MessageDialogService, CurrentTime, ActiveTemplate?.Clone() );
            CopyProperties( newP );
            newP.SetExtension( Extension.Clone( newP ) );
            return newP;
        }

        public enum SlideMergeResult {
            Successful,
            FirstSlide,
            FirstSlideInGroup,
            PreviousSlideHasNoText,
            SlideNotFoundInPresentation,
            NoNextSlide
        }

        /// <summary>
        /// Appends cue's text to the previous slide in the same arrangement group and removes cue.
        /// characterIndex is the previous document's last character index before merging, -1 on
        /// failure.
        /// </summary>
        public SlideMergeResult MergeSlidesDocument( SlideCue cue, out int characterIndex, out SlideCue previousSlide, Action onUndo = null ) {
            characterIndex = -1;

            var cueCollection = ArrangementGroups.FirstOrDefault( g => g.Cues.Contains( cue ) )?.Cues;
            var index = cueCollection?.IndexOf( cue ) ?? -1;
            if( index < 0 ) {
                previousSlide = null;
                return SlideMergeResult.SlideNotFoundInPresentation;
            } else if( index == 0 ) {
                previousSlide = null;
                // Only the very first slide of the first group is reported as FirstSlide; the
                // first slide of any other group cannot merge across groups.
                return ( cueCollection == ArrangementGroups[ 0 ].Cues ) 
                    ? SlideMergeResult.FirstSlide
                    : SlideMergeResult.FirstSlideInGroup;
            }

            var previousCue = cueCollection[ index - 1 ];
            var currentDocument = cue.SlideAction?.Slide.Text;
            var previousSlideDocument = previousCue.SlideAction?.Slide.Text;
            if( previousSlideDocument is null ) {
                previousSlide = null;
                return SlideMergeResult.PreviousSlideHasNoText;
            }

            UndoStack?.BeginCommit( new TaggedUndoAction<UndoActionTypes>( UndoActionTypes.MergeSlides ) );

            characterIndex = previousSlideDocument.LastCharacterIndex;
            // Merging happens before removal because the removal also unregisters cue's media
            // inside the same undo group.
            previousSlideDocument.MergeDocument( currentDocument, false );

            RemoveCue( cue );

            // The caller's onUndo runs only when this step is undone; redo does nothing.
            if( onUndo is not null )
                UndoStack?.Commit( onUndo, () => { } );
            UndoStack?.EndCommit();

            previousSlide = previousCue;
            return SlideMergeResult.Successful;
        }

        public void ApplyTemplateToSlides( TemplateSlide template, bool applyMediaAction ) {
            ApplyTemplateToSlides( template, Cues, applyMediaAction );
        }
        public void ApplyTemplateToSlides( TemplateSlide template, IEnumerable<SlideCue> targetCues, bool applyMediaAction ) {
            UndoStack.BeginCommit( new TaggedUndoAction<UndoActionTypes>( UndoActionTypes.ApplyTemplate ) );
            // Setting the template inside the commit keeps the template change and every slide
            // change one undo step.
            ActiveTemplate = template;
            targetCues.ForEach( c => TemplateHelper.ApplyTemplate( c, ActiveTemplate, applyMediaAction: applyMediaAction ) );
            UndoStack.EndCommit();
        }
        #endregion
    }
}
