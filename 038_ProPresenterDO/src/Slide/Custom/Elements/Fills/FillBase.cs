/*
 * Base class for fills, holding the enabled and aspect-ratio-lock flags and an optional undo stack
 * used by every subclass. Flag changes made through the setters commit undo entries when a stack
 * is attached and raise DataModified, and enabling or disabling also raises VisualInvalidated.
 * Serialize and Deserialize handle the enabled flag and then call the OnSerialize and
 * OnDeserialize hooks, which subclasses override and chain through base. Render equality and the
 * render hash both use only the two flags.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Editor;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
    public abstract class FillBase : LinkedNotifyPropertyChangedBase, IFill
    {
        bool _isEnabled = true;
        bool _isAspectRatioLocked;
        UndoStack? _undoStack;

        #region Properties

        public abstract FillType    Type        { get; }
        public abstract String      DisplayName { get; }

        public virtual Boolean IsEnabled
        {
            get => _isEnabled;
            // On change, runs the subclass hook first, then commits an undo entry if a stack is
            // attached, then invalidates visuals and finally reports modified data; unlike the
            // aspect lock, this path always tries to record undo.
            set => SetValue<Boolean>(ref _isEnabled, value, (o, n) =>
            {
                OnEnabledChanged();
                UndoStack?.Commit(UndoActionTypes.ElementFillEnabled.ToAction(), this, nameof(IsEnabled), o, n);
                OnVisualInvalidated();
                OnDataModified();
            });
        }

        public Boolean IsAspectRatioLocked
        {
            get => _isAspectRatioLocked;
            set => SetValue(ref _isAspectRatioLocked, value, (o, n) => OnIsAspectRatioLockedChanged(o, n, true));
        }

        public virtual Boolean IsAspectRatioLockForced => false;

        public UndoStack? UndoStack
        {
            get => _undoStack;
            // The subclass hook runs on every assignment, including when the same stack is set
            // again.
            set
            {
                _undoStack = value;
                OnUndoStackChanged(value);
            }
        }

        #endregion
        #region IRenderEquatable

        public virtual bool RenderEquals(IFill? other)
        {
            if (other is FillBase f)
            {
                return _isEnabled == f._isEnabled && 
                       _isAspectRatioLocked == f._isAspectRatioLocked;
            }

            return false;
        }

        #endregion

        #region Events

        public event Action? VisualInvalidated;
        public event Action<IFill>? DataModified;

        #endregion

        #region Options

        /// <summary>
        /// Lets subclasses change the lock without an undo entry by passing false, while
        /// DataModified is still raised.
        /// </summary>
        protected void SetIsAspectRatioLocked(bool value, bool isReversible)
        {
            base.SetValue(ref _isAspectRatioLocked, value, (o, n) => OnIsAspectRatioLockedChanged(o, n, isReversible));
        }

        private void OnIsAspectRatioLockedChanged(Boolean o, Boolean n, Boolean isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ElementAspectRatioLocked.ToAction(), this, nameof(IsAspectRatioLocked), o, n);
            }

            OnDataModified();
        }

        #endregion

        #region IComponent

        public virtual Int32 GetRenderHashCode()
        {
            // Hashes the same two flags that RenderEquals compares, so fills that are render-equal
            // at this level get the same hash.
            return RenderHashCodeHelper.GenerateHashCode(_isEnabled, _isAspectRatioLocked);
        }

        public virtual ICanvasElement[] GetEditableChildren(ICanvasElement parent) => [];

        #endregion

        public virtual void OnSizeChanged(Vector2<Double> oldSize, Vector2<Double> newSize)
        {
            
        }

        public abstract IFill Clone();

        protected virtual void OnEnabledChanged()
        {
            
        }

        /// <summary>
        /// Writes the fields directly, so the target raises no change events and commits nothing to
        /// undo; the UndoStack is not copied.
        /// </summary>
        protected void CopyProperties(FillBase fill)
        {
            fill._isEnabled = _isEnabled;
            fill._isAspectRatioLocked = IsAspectRatioLocked;
        }

        #region Serialization

        public virtual Fill Serialize()
        {
            Fill fill = new Fill
            {
                Enable = _isEnabled
            };

            OnSerialize(fill);

            return fill;
        }

        protected virtual void OnSerialize(Fill protoFill)
        {

        }

        public void Deserialize(Fill fill)
        {
            // Goes through the setter, so a changed value runs the change handlers and can commit
            // an undo entry before the subclass restores its own fields.
            IsEnabled = fill.Enable;
            
            OnDeserialize(fill);
        }
        
        protected virtual void OnDeserialize(Fill protoFill)
        {
            
        }

        #endregion

        #region Signal unsent data to users

        protected void OnDataModified()
        {
            DataModified?.Invoke(this);
        }

        protected void OnVisualInvalidated()
        {
            VisualInvalidated?.Invoke();
        }

        protected virtual void OnUndoStackChanged(UndoStack? value)
        {

        }

        public abstract Color Sample();

        #endregion
    }
}
