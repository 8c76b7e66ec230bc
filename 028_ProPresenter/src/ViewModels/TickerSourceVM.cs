/*
 * Generic base for ticker source view models. It holds the linked ticker object, exposes that
 * object's source typed as T along with the source's undo stack, and passes replacement sources to
 * a callback given by the owner.
 */
#nullable enable
using System;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.ViewModels
{
    public abstract class TickerSourceVM<T> : NotifyPropertyChangedBase where T : class, ITextTickerSource
    {
        #region Members

        private TickerLinkedObject? _tickerLinkedObject;
        private readonly Action<ITextTickerSource>? _updateTextTickerLinks;
        #endregion

        #region Public Properties
        /// <summary>
        /// Null when there is no linked object or when its source is not a T.
        /// </summary>
        protected T? Source => TickerLinkedObject?.Source as T;

        protected UndoStack? UndoStack => Source?.UndoStack;
        public TickerLinkedObject? TickerLinkedObject
        {
            get => _tickerLinkedObject;
            set => SetValue(nameof(TickerLinkedObject), ref _tickerLinkedObject, value, OnTickerLinkChanged);
        }

        #endregion
        public TickerSourceVM(Action<ITextTickerSource>? updateTextTickerLinks)
        {
            _updateTextTickerLinks = updateTextTickerLinks;
        }

        #region Public Methods
        /// <summary>
        /// Hook for subclasses; SetValue passes it the previous and the new linked object.
        /// </summary>
        protected virtual void OnTickerLinkChanged(TickerLinkedObject? oldValue, TickerLinkedObject? newValue) { }

        /// <summary>
        /// Does nothing when no callback was given to the constructor.
        /// </summary>
        protected void UpdateTickerLinks(ITextTickerSource source)
        {
            _updateTextTickerLinks?.Invoke(source);
        }
        #endregion

    }
}
