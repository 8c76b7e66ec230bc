/*
 * Builds a WorkspaceSelection from exactly two bound values. The workspace item must come first
 * and the cloud workspace transfer entry point second.
 */
using System;
using System.Windows.Data;
using ProPresenter.UI.ViewModels.Workspaces;
using Pro.SerializationInterop.RVProtoData.Analytics;
using TrackedEvents = Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.UI.Converters
{
	public sealed class WorkspaceSelectionConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Any other count, order or type yields null, and the bound target then gets null in
			// place of a selection.
			if (values is not {Length: 2} 
			    || values[0] is not IWorkspaceItemVM item 
			    || values[1] is not TrackedEvents.CloudWorkspaceTransfer.Types.EntryPoint entryPoint)
			{
				return null;
			}
			
			// Combine the workspace item and telemetry event into a single parameter on the command
			return new WorkspaceSelection(item, entryPoint);
		}
          
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) 
			=> throw new NotSupportedException();
   }
}
