/*
 * Keeps a slide cue's validity result current and reports it through a callback. The constructor
 * subscribes to the cue's action list, its ValidityUpdated event and, for a custom slide, its
 * elements. Property changes from these items go to RaiseLinkedValues, and changes linked to
 * IsValid or IsTextOverflowing rerun Validate. Validate combines the action validator's verdict
 * with a check for overflowing text in closed Bézier path elements.
 */
using Pro.Localization;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Cues;

public class SlideCueValidator : LinkedNotifyPropertyChangedBase
{
    private readonly SlideCue _slideCue;
    private readonly Action<bool, string> _callback;
    private readonly IActionValidator _actionValidator;

    public SlideCueValidator(SlideCue slideCue, Action<bool, string> callback, IActionValidator? actionValidator = null)
    {
        _slideCue = slideCue;
        _callback = callback;
        // Uses a default ActionValidator when the caller passes none.
        _actionValidator = actionValidator ?? new ActionValidator();

        LinkAction(nameof(SlideCue.IsValid), Validate);
        LinkAction(nameof(ClosedBezierPath.IsTextOverflowing), Validate);
        _slideCue.Actions.CollectionChanged += Actions_CollectionChanged;
        _slideCue.ValidityUpdated += Validate;
        SetupActions(_slideCue.Actions);
        if (_slideCue.SlideAction?.Slide is CustomSlide s)
        {
            s.Elements.ForEach<SlideElementBase>(SubscribeElement);
            s.Elements.CollectionChanged += Elements_CollectionChanged;
        }

        // Runs once during construction, so the callback gets a first result before any change
        // occurs.
        Validate();
    }

    private void Actions_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Removed actions are unsubscribed before added ones are subscribed, so an item in both
        // lists ends with one handler. Validate then runs because the set of actions changed.
        TeardownActions(e.OldItems?.OfType<ActionBase>() ?? []);
        SetupActions(e.NewItems?.OfType<ActionBase>() ?? []);
        Validate();
    }

    private void SetupActions(IEnumerable<IAction> actions)
    {
        actions.ForEach(SubscribeAction);
    }

    private void TeardownActions(IEnumerable<IAction> actions)
    {
        actions.ForEach(UnsubscribeAction);
    }


    private void Elements_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        e.OldItems?.OfType<ClosedBezierPath>().ForEach(UnsubscribeElement);
        e.NewItems?.OfType<ClosedBezierPath>().ForEach(SubscribeElement);
    }

    private void Validate()
    {
        // Does nothing while the cue is updating its validity; the ValidityUpdated subscription
        // also calls Validate.
        if (_slideCue.IsUpdatingValidity) { return; }

        var isValid = _actionValidator.Validate(_slideCue.Actions, out var reason);

        // Check whether text elements are overfilled.
        if (_slideCue.SlideAction?.Slide is CustomSlide s &&
            s.Elements.AnyOf<ClosedBezierPath>(e => e.IsTextOverflowing))
        {
            isValid = false;
            // Trim removes the leading newline when the action validator gave an empty reason:
            // joining an empty reason with the overflow message gives a newline followed by the
            // message, and Trim leaves only the message.
            reason = string.Join(Environment.NewLine, [
                reason,
                LocalizedStrings.Get("PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_ELEMENT_OVERFILLED_ERROR_tooltip"),
            ]).Trim();
        }

        // Runs on every pass that gets past the guard, whether the result is valid or not.
        _callback(isValid, reason);
    }


    private void SubscribeElement(SlideElementBase e)
    {
        e.PropertyChanged += RaiseLinkedValues;
    }

    private void SubscribeAction(IAction a)
    {
        a.PropertyChanged += RaiseLinkedValues;
    }

    private void UnsubscribeAction(IAction a)
    {
        a.PropertyChanged -= RaiseLinkedValues;
    }

    private void UnsubscribeElement(ClosedBezierPath e)
    {
        e.PropertyChanged -= RaiseLinkedValues;
    }

    private void SubscribeElement(ClosedBezierPath e)
    {
        e.PropertyChanged += RaiseLinkedValues;
    }
}
