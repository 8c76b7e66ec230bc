/*
 * Base for links to linkable elements that holds the enabled flag and the optional undo stack, and
 * leaves link type, display text, cloning and serialization to subclasses. Setting IsEnabled
 * raises LinkObjectUpdated and then records an undo step if a stack is attached. Subclasses raise
 * both events through the protected helpers at the bottom.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using ProPresenter.DO.Slide.Custom.Elements;
using System;
using System.Diagnostics.CodeAnalysis;
using ProtoDataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links
{
    public abstract class LinkBase : NotifyPropertyChangedBase, ILink
    {
        private UndoStack? _undoStack;
        private bool _isEnabled;

        #region ILink

        public abstract LinkType LinkType { get; }

        public abstract string DisplayText { get; }

        public abstract ILink Clone();

        public abstract ProtoDataLink Serialize();

        public UndoStack? UndoStack
        {
            get => _undoStack;
            set
            {
                _undoStack = value;
                // Runs on every assignment, even of the same stack or of null, so a subclass can
                // hand the stack on to state it owns.
                OnUndoStackChanged(_undoStack);
            }
        }

        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetValue(nameof(IsEnabled), ref _isEnabled, value, (o, n) =>
            {
                // The callback receives the old and new values. The update event fires before the
                // commit, so with no stack the change is still announced but cannot be undone.
                OnLinkObjectUpdated();
                UndoStack?.Commit(
                    UndoActionTypes.TextLinkEnabled.ToAction(),
                    this,
                    nameof(IsEnabled),
                    o, n);
            });
        }

        public event Action? LinkObjectUpdated;
        public event Action? VisualInvalidated;

        # endregion

        #region Render Equatable

        /// <summary>
        /// Only the enabled state is compared here, so a subclass with more render-affecting state
        /// has to override this and GetRenderHashCode together.
        /// </summary>
        public virtual bool RenderEquals([NotNullWhen(true)] ILink? other)
        {
            return other is LinkBase obj
                && _isEnabled == obj._isEnabled;
        }

        #endregion

        #region Render Hashable

        public virtual int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(
            _isEnabled);

        #endregion

        #region Undoable

        protected virtual void OnUndoStackChanged(UndoStack? undoStack) { }

        #endregion

        /// <summary>
        /// Copies from this object into the target and writes the field directly, so the target
        /// raises no change notification and records no undo step.
        /// </summary>
        protected void CopyProperties(LinkBase other)
        {
            other._isEnabled = _isEnabled;
        }

        protected void OnLinkObjectUpdated() => LinkObjectUpdated?.Invoke();
        protected void OnVisualInvalidated() => VisualInvalidated?.Invoke();

    }
}
