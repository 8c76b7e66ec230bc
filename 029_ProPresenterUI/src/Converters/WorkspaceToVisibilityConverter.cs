/*
 * Decides whether a workspace operation, passed as the converter parameter, is visible for a
 * workspace. It reads three bound values: the workspace type, a cloud flag and a downloaded flag.
 * A missing or wrongly typed value reads as a null type or a false flag, which hides Publish,
 * OpenRemote, Duplicate, DownloadCloudWorkspace and ConvertSyncedToLocal.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Pro.UI.Converters;
using ProPresenter.UI.ViewModels.Workspaces;

namespace ProPresenter.UI.Converters;

[ValueConversion(typeof(WorkspaceType), typeof(Visibility))]
public class WorkspaceToVisibilityConverter : IMultiValueConverter
{
	public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
	{
		// Without a WorkspaceOperation parameter the item is always shown.
		if (parameter is not WorkspaceOperation operation) return Visibility.Visible;
		
		var type = GetValue<WorkspaceType>(0, values);
		var isCloud = GetBool(1, values);
		var isDownloaded = GetBool(2, values);
		
		// Delete is hidden for downloaded or cloud workspaces and for synced ones whose cloud flag
		// is false. For example, a local workspace with both flags false still shows Delete.
		return operation switch
		{
			WorkspaceOperation.Publish => type == WorkspaceType.Local && isCloud
					? Visibility.Visible
					: Visibility.Collapsed,
			WorkspaceOperation.OpenRemote => type == WorkspaceType.Cloud && isCloud
					? Visibility.Visible
					: Visibility.Collapsed,
			WorkspaceOperation.Rename => Visibility.Visible,
			WorkspaceOperation.Duplicate => type is WorkspaceType.Local or WorkspaceType.Synced 
					? Visibility.Visible 
					: Visibility.Collapsed,
			WorkspaceOperation.OpenInExplorer => type == WorkspaceType.Cloud 
					? Visibility.Collapsed 
					: Visibility.Visible,
			WorkspaceOperation.DownloadCloudWorkspace => type == WorkspaceType.Cloud && isCloud
					? Visibility.Visible
					: Visibility.Collapsed,
			WorkspaceOperation.Delete => isDownloaded || type == WorkspaceType.Cloud || (type == WorkspaceType.Synced && !isCloud)
					? Visibility.Collapsed
					: Visibility.Visible,
			WorkspaceOperation.ConvertSyncedToLocal => type == WorkspaceType.Synced && isCloud
					? Visibility.Visible
					: Visibility.Collapsed,
			_ => Visibility.Visible,
		};

		// Gives null when the index is past the end or the value is not a T, so a missing type
		// equals no WorkspaceType.
		static T? GetValue<T>(int index, object[] values) where T : struct, Enum
			=> values.Length <= index ? null : values[index] is T value ? value : null;

		// A missing index or a non-bool value counts as false.
		static bool GetBool(int index, object[] values)
			=> values.Length <= index ? false : values[index] is bool value && value;
	}
          
	public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) 
		=> throw new NotImplementedException();
}
