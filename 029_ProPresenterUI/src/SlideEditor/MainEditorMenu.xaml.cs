/*
 * Keeps the editor menu in step with its view model: when the data context is an IMenuLayoutVM,
 * the menu listens for changes to its editor command targets. The plain target is resolved at once
 * through CommandTargets.FindTarget. The text target is awaited with
 * CommandTargets.WhenRegistered, and once it resolves to a TextInspector, four private dependency
 * properties are bound to that inspector's ligature, capitalization and alignment state.
 */
using Pro.Text;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.SlideEditor.Inspectors;

using Pro.UI.Utility;

using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ProPresenter.UI.SlideEditor
{
	/// <summary>
	/// Main editor's menu
	/// </summary>
	public partial class MainEditorMenu : MenuItem
	{
		/// <summary>
		/// Subscription returned by WhenRegistered for the current text target; it is disposed
		/// before being replaced so only the newest target's callback is kept.
		/// </summary>
		private IDisposable? _textInspectorWait;

		public MainEditorMenu()
		{
			this.InitializeComponent();
			// Attaching here means view model events reach the menu only after a data context is
			// set, and they follow every later change of context.
			this.DataContextChanged += MenuLayout_DataContextChanged;
		}

		private static readonly DependencyProperty EditorCommandTargetProperty = DependencyProperty.Register("EditorCommandTarget", typeof(object), typeof(MainEditorMenu));
		private object EditorCommandTarget
		{
			get => this.GetValue(EditorCommandTargetProperty);
			set => this.SetValue(EditorCommandTargetProperty, value);
		}

		private static readonly DependencyProperty LigaturesEnabledProperty = DependencyProperty.Register("LigaturesEnabled", typeof(bool), typeof(MainEditorMenu));
		private bool LigaturesEnabled
		{
			get => (bool)this.GetValue(LigaturesEnabledProperty);
			set => this.SetValue(LigaturesEnabledProperty, value);
		}

		private static readonly DependencyProperty CapitalizationTypeProperty = DependencyProperty.Register("CapitalizationType", typeof(CapitalizationType), typeof(MainEditorMenu));
		private CapitalizationType CapitalizationType
		{
			get => (CapitalizationType)this.GetValue(CapitalizationTypeProperty);
			set => this.SetValue(CapitalizationTypeProperty, value);
		}

		private static readonly DependencyProperty ParagraphAlignmentProperty = DependencyProperty.Register("ParagraphAlignment", typeof(ParagraphAlignment), typeof(MainEditorMenu));
		private ParagraphAlignment ParagraphAlignment
		{
			get => (ParagraphAlignment)this.GetValue(ParagraphAlignmentProperty);
			set => this.SetValue(ParagraphAlignmentProperty, value);
		}

		private static readonly DependencyProperty DocumentAlignmentProperty = DependencyProperty.Register("DocumentAlignment", typeof(DocumentAlignment), typeof(MainEditorMenu));
		private DocumentAlignment DocumentAlignment
		{
			get => (DocumentAlignment)this.GetValue(DocumentAlignmentProperty);
			set => this.SetValue(DocumentAlignmentProperty, value);
		}

		private void MenuLayout_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// Detaching from the old view model stops a replaced context from still driving this
			// menu.
			if (e.OldValue is IMenuLayoutVM oldLayoutVM)
			{
				oldLayoutVM.PropertyChanged -= this.MenuLayoutVM_PropertyChanged;
			}

			if (e.NewValue is IMenuLayoutVM newLayoutVM)
			{
				newLayoutVM.PropertyChanged += MenuLayoutVM_PropertyChanged;
			}
		}

		private void MenuLayoutVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (sender is IMenuLayoutVM layoutVM)
			{
				if (e.PropertyName == nameof(layoutVM.EditorCommandTarget))
				{
					// SetCurrentValue changes the value without removing a binding or local value
					// already set on the property.
					this.SetCurrentValue(EditorCommandTargetProperty, CommandTargets.FindTarget(layoutVM.EditorCommandTarget));
				}
				else if (e.PropertyName == nameof(layoutVM.EditorTextCommandTarget))
				{
					_textInspectorWait?.Dispose();
					// If the target is already registered, the callback may run during this call,
					// so the field is updated only after it returns.
					_textInspectorWait = CommandTargets.WhenRegistered(layoutVM.EditorTextCommandTarget, this.TextCommandTargetStatusChanged);
				}
			}
		}

		private void TextCommandTargetStatusChanged(IInputElement target)
		{
			// Targets that are not a TextInspector leave any earlier bindings as they were.
			if (target is TextInspector textInspector)
			{
				// SetBinding replaces the previous binding on each property, so the menu always
				// mirrors the most recently registered inspector.
				this.SetBinding(LigaturesEnabledProperty, new Binding(nameof(textInspector.LigaturesEnabled)) { Source = textInspector });
				this.SetBinding(CapitalizationTypeProperty, new Binding(nameof(textInspector.Capitalization)) { Source = textInspector });
				this.SetBinding(ParagraphAlignmentProperty, new Binding(nameof(textInspector.ParagraphAlignment)) { Source = textInspector });
				this.SetBinding(DocumentAlignmentProperty, new Binding(nameof(textInspector.DocumentAlignment)) { Source = textInspector });
			}
		}
	}
}
