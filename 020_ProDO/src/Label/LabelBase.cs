/*
 * Shared state for action and group labels. Each label stores its own text and color, but once a
 * master label is assigned it reads both from the master and listens to the master's changes.
 * Setters always write the label's own fields, record an undo entry when an UndoStack is set, and
 * raise DataModified.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Reversibility;
using System;
using System.Windows.Media;

namespace Pro.DO.Label
{
	/// <summary>
	/// Base type for both Action and Group labels
	/// </summary>
	public abstract class LabelBase<T> : LinkedNotifyPropertyChangedBase, ILabel, ICloneable<T>
		where T : LabelBase<T>
	{
		private string _text;

		public abstract T Clone();

		public T MasterLabel
		{
			get => _masterLabel;
			set => SetValue(nameof(MasterLabel), ref _masterLabel, value, OnMasterLabelChanged);
		}

		/// <summary>
		/// Text for the label
		/// </summary>
		public string Text
		{
			// With a master set, its text always wins, because the master's Text never returns
			// null; otherwise a null own text reads as empty.
			get => MasterLabel?.Text ?? _text ?? string.Empty;
			set => SetValue(nameof(Text), ref _text, value,
				(o, n) =>
				{
					UndoStack?.Commit(UndoActionTypes.LabelText.ToAction(),
						this, nameof(Text), o, n);
					OnDataModified();
				});
		}

		protected string OriginalText => _text ?? string.Empty;

		private Color? _color;

		/// <summary>
		/// Base color for the group
		/// </summary>
		public Color? Color
		{
			// Unlike Text, a master whose color is null falls back to this label's own color.
			get => MasterLabel?.Color ?? _color;
			set => SetValue(nameof(Color), ref _color, value,
				(o, n) =>
				{
					UndoStack?.Commit(UndoActionTypes.LabelColor.ToAction(),
						this, nameof(Color), o, n);
					OnDataModified();
				});
		}

		protected Color? OriginalColor => _color;
		private T _masterLabel;

		public UndoStack UndoStack { get; set; }

		public event Action DataModified;

		protected LabelBase(string text)
			: this(text, null)
		{
		}

		protected LabelBase(string text, Color? color)
		{
			_text = text;
			_color = color;
			LinkProperties(nameof(Text), nameof(Text), null);
			LinkProperties(nameof(Color), nameof(Color), null);
		}

		protected void OnDataModified() => DataModified?.Invoke();

		protected T CopyProperties(T clone)
		{
			clone._text = _text;
			clone._color = _color;
			// Set through the property so the clone subscribes to the master's changes; a freshly
			// constructed clone has no UndoStack, so no undo entry is recorded.
			clone.MasterLabel = _masterLabel;
			return clone;
		}

		protected void OnDeserialize(string text, Color? color)
		{
			_text = text;
			_color = color;
		}

		private void OnMasterLabelChanged(T o, T n)
		{
			UndoStack?.Commit(UndoActionTypes.MasterLabel.ToAction(), this, nameof(MasterLabel), o, n);
			if (o != null)
				o.PropertyChanged -= RaiseLinkedValues;
			if (n != null)
				n.PropertyChanged += RaiseLinkedValues;
			OnPropertyChanged(nameof(Text));
			OnPropertyChanged(nameof(Color));
		}
	}
}
