/*
 * Shows a PCO cue and exposes, as dependency properties, a thumbnail context menu, a presentation
 * view model and commands for triggering media, linking a document or media, and activating the
 * item. The link commands take the same PCOLinkParameters as PCOItemView's. The only behavior in
 * code is activation: pressing a mouse button over the view invokes ItemActivatedCommand with Cue.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using Pro.UI.Utility;

namespace ProPresenter.UI.PCO
{
	public partial class PCOView
	{
		/// <summary>
		/// Registered without metadata, so setting Cue runs no change callback here.
		/// </summary>
		public static readonly DependencyProperty CueProperty = DependencyProperty.Register(nameof(Cue), typeof(ProPresenterCue), typeof(PCOView));

		public static readonly DependencyProperty ThumbnailContextMenuProperty = DependencyProperty.Register(nameof(ThumbnailContextMenu), typeof(ContextMenu), typeof(PCOView));

        public static readonly DependencyProperty PresentationVMProperty = DependencyProperty.Register(nameof(PresentationVM), typeof(IPresentationVM), typeof(PCOView));

		public static readonly DependencyProperty TriggerMediaCommandProperty = DependencyProperty.Register(nameof(TriggerMediaCommand), typeof(ICommand<MediaAction>), typeof(PCOView));

		public static readonly DependencyProperty LinkDocumentCommandProperty = DependencyProperty.Register(nameof(LinkDocumentCommand), typeof(ICommand<PCOLinkParameters>), typeof(PCOView));

        public static readonly DependencyProperty LinkMediaCommandProperty = DependencyProperty.Register(nameof(LinkMediaCommand), typeof(ICommand<PCOLinkParameters>), typeof(PCOView));

		/// <summary>
		/// Typed with ProPresenterCue, so Cue is passed as it is, unlike PCOItemView, which casts
		/// it to PCOCueBase first.
		/// </summary>
		public static readonly DependencyProperty ItemActivatedCommandProperty = DependencyProperty.Register(nameof(ItemActivatedCommand), typeof(ICommand<ProPresenterCue>), typeof(PCOView));

		public ProPresenterCue Cue
        {
            get => (ProPresenterCue)GetValue(CueProperty);
            set => SetValue(CueProperty, value);
        }

		public ContextMenu ThumbnailContextMenu
		{
			get => (ContextMenu)GetValue(ThumbnailContextMenuProperty);
            set => SetValue(ThumbnailContextMenuProperty, value);
		}

		public IPresentationVM PresentationVM
		{
			get => (IPresentationVM)GetValue(PresentationVMProperty);
            set => SetValue(PresentationVMProperty, value);
		}

		public ICommand<MediaAction> TriggerMediaCommand
		{
			get => (ICommand<MediaAction>)GetValue(TriggerMediaCommandProperty);
            set => SetValue(TriggerMediaCommandProperty, value);
		}

		public ICommand<PCOLinkParameters> LinkDocumentCommand
		{
			get => (ICommand<PCOLinkParameters>)GetValue(LinkDocumentCommandProperty);
            set => SetValue(LinkDocumentCommandProperty, value);
		}

		public ICommand<PCOLinkParameters> LinkMediaCommand
		{
			get => (ICommand<PCOLinkParameters>)GetValue(LinkMediaCommandProperty);
            set => SetValue(LinkMediaCommandProperty, value);
		}

		public ICommand<ProPresenterCue> ItemActivatedCommand
		{
			get => (ICommand<ProPresenterCue>)GetValue(ItemActivatedCommandProperty);
            set => SetValue(ItemActivatedCommandProperty, value);
		}

		public PCOView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Reacts on press rather than release, for any button, and invokes nothing while
		/// ItemActivatedCommand is unset.
		/// </summary>
		protected override void OnMouseDown(MouseButtonEventArgs e)
		{
			ItemActivatedCommand?.Invoke(Cue);
		}
	}
}
