/*
 * Delegate types for triggering events: messages triggered or cleared, presentation focus changes,
 * props and test pattern cleared, and slides triggered or cleared.
 */
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Messages;

namespace ProPresenter.Controller;

public delegate void MessageClearedAction              ( Message message );
public delegate void MessageTriggeredAction            ( Message message );
public delegate void PresentationCueFocusChangedAction ( ProPresenterCue newCue );
public delegate void PropClearedAction                 ();
public delegate void SlideClearedAction                ( OutputDestination destination );
/// <summary>
/// A slide trigger carries the build index and output destination along with the slide, while a
/// slide clear carries only the destination.
/// </summary>
public delegate void SlideTriggeredAction              ( ArrangedCue slide, int buildIndex, OutputDestination destination );
public delegate void TestPatternClearedAction          ();
