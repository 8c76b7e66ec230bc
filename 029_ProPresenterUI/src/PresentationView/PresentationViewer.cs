using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Pro.UI.DependencyInjection;
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Presentation;

namespace ProPresenter.UI.PresentationView;

/// <summary>
/// MainLayout's work area for the slides of the presentation or playlist being shown; it shows its
/// DataContext, the presentation's view model. Its header shows the header view model of the
/// presentation's active playlist item.
/// </summary>
public partial class PresentationViewer : UserControl
{
	private readonly IPresentationHeaderVM _headerVM = UIServiceProvider.GetService<IPresentationHeaderVM>();

	public PresentationViewer()
	{
		InitializeComponent();
		HeaderHost.Content = new HeaderContentView(UIServiceProvider.GetService<IHeaderContentContextMenuVM>()) { DataContext = _headerVM };
		DataContextChanged += (_, e) =>
		{
			if (e.OldValue is IPresentationVM oldVM)
				oldVM.PropertyChanged -= PresentationVM_PropertyChanged;
			if (e.NewValue is IPresentationVM newVM)
				newVM.PropertyChanged += PresentationVM_PropertyChanged;
			_headerVM.DocumentCue = (e.NewValue as IPresentationVM)?.ActivePlaylistItem as IDocumentCue;
		};
	}

	private void PresentationVM_PropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(IPresentationVM.ActivePlaylistItem))
			_headerVM.DocumentCue = ((IPresentationVM)sender!).ActivePlaylistItem as IDocumentCue;
	}
}
