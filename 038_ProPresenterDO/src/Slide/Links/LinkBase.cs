/*
 * Abstract base for data links that keeps an enabled flag and an undo stack, raises update and
 * invalidation events, and supplies the render comparison that subclasses extend. Setting
 * IsEnabled notifies LinkObjectUpdated listeners first and then, when an undo stack is set,
 * commits an undo entry for the change.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links
{
    public abstract class LinkBase : NotifyPropertyChangedBase, ILink
    {
        private UndoStack _undoStack;
        private bool _isEnabled;

        public abstract LinkType LinkType { get; }

        public abstract string DisplayText { get; }

        public UndoStack UndoStack
        {
            get => _undoStack;
            // Calls OnUndoStackChanged on every assignment, including null or the same stack,
            // giving subclasses a hook each time the stack is replaced.
            set
            {
                _undoStack = value;
                OnUndoStackChanged(_undoStack);
            }
        }

        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetValue(nameof(IsEnabled),
                            ref _isEnabled,
                            value,
                            (o, n) =>
                            {
                                OnLinkObjectUpdated();

                                UndoStack?.Commit(UndoActionTypes.TextLinkEnabled.ToAction(false), this, nameof(IsEnabled), o, n, null, null, false);
                            });
        }

        public event Action LinkObjectUpdated;
        public event Action VisualInvalidated;

        /// <summary>
        /// Compares only the enabled flag; subclasses override this to add their own render state,
        /// and GetRenderHashCode has to stay in step so that render-equal links hash alike.
        /// </summary>
        public virtual bool RenderEquals([NotNullWhen(true)] ILink other)
            => other is LinkBase link &&
               _isEnabled == link._isEnabled;

        public virtual int GetRenderHashCode()
            => RenderHashCodeHelper.GenerateHashCode(_isEnabled);

        public abstract ILink Clone();

        public abstract DataLink Serialize();

        protected virtual void OnUndoStackChanged(UndoStack undoStack)
        {
        }

        /// <summary>
        /// Writes this link's flag straight into the other link's field, so the copy raises no
        /// property change, event or undo entry.
        /// </summary>
        protected void CopyProperties(LinkBase other)
        {
            other._isEnabled = _isEnabled;
        }

        protected void OnLinkObjectUpdated()
        {
            LinkObjectUpdated?.Invoke();
        }

        protected void OnVisualInvalidated()
        {
            VisualInvalidated?.Invoke();
        }
    }
}
