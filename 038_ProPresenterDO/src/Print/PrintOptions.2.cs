/*
 * Presents the app's stored print settings as bindable properties. Each getter and setter reads or
 * writes the matching Print_ property on IApp, and the app's PropertyChanged events are passed on
 * under this class's property names.
 */
using System.ComponentModel;
using Pro.Common.Components;
using Pro.Localization;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Print;

public class PrintOptions : NotifyPropertyChangedBase
{
	private readonly IApp _app;

	public PrintOptions(IApp app)
	{
		_app = app;
		// The setters raise no notification themselves, so listeners hear about a change only when
		// IApp raises PropertyChanged for the matching Print_ name.
		_app.PropertyChanged += app_PropertyChanged;
	}

	public bool IsThumbnail
	{
		get { return _app.Print_IsThumbnail; }
		set { _app.Print_IsThumbnail = value; }
	}

	public bool IsOutline
	{
		get { return _app.Print_IsOutline; }
		set { _app.Print_IsOutline = value; }
	}

	public bool DisableSlides
	{
		get { return _app.Print_DisableSlides; }
		set { _app.Print_DisableSlides = value; }
	}

	public bool ShowCurrentDate
	{
		get { return _app.Print_ShowCurrentDate; }
		set { _app.Print_ShowCurrentDate = value; }
	}

	public bool ShowNotes
	{
		get { return _app.Print_ShowNotes; }
		set { _app.Print_ShowNotes = value; }
	}

	public bool ShowMetaData
	{
		get { return _app.Print_ShowMetaData; }
		set { _app.Print_ShowMetaData = value; }
	}

	public bool ShowSlideLabels
	{
		get { return _app.Print_ShowSlideLabels; }
		set { _app.Print_ShowSlideLabels = value; }
	}

	public bool ShowSlideNotes
	{
		get { return _app.Print_ShowSlideNotes; }
		set { _app.Print_ShowSlideNotes = value; }
	}

	public bool ShowSlideNumbers
	{
		get { return _app.Print_ShowSlideNumbers; }
		set { _app.Print_ShowSlideNumbers = value; }
	}

	/// <summary>
	/// Its name differs from the stored one, Print_ColumnCount, which is why the handler below maps
	/// names one by one.
	/// </summary>
	public int PrintColumns
	{
		get { return _app.Print_ColumnCount; }
		set { _app.Print_ColumnCount = value; }
	}

	private void app_PropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		// Each known Print_ name is re-raised under the local property name, for example
		// Print_ColumnCount as PrintColumns. Any other name is ignored.
		switch (e.PropertyName)
		{
			case "Print_IsThumbnail":
				OnPropertyChanged("IsThumbnail");
				return;
			case "Print_IsOutline":
				OnPropertyChanged("IsOutline");
				return;
			case "Print_DisableSlides":
				OnPropertyChanged("DisableSlides");
				return;
			case "Print_ShowCurrentDate":
				OnPropertyChanged("ShowCurrentDate");
				return;
			case "Print_ShowNotes":
				OnPropertyChanged("ShowNotes");
				return;
			case "Print_ShowMetaData":
				OnPropertyChanged("ShowMetaData");
				return;
			case "Print_ShowSlideLabels":
				OnPropertyChanged("ShowSlideLabels");
				return;
			case "Print_ShowSlideNotes":
				OnPropertyChanged("ShowSlideNotes");
				return;
			case "Print_ShowSlideNumbers":
				OnPropertyChanged("ShowSlideNumbers");
				return;
			case "Print_ColumnCount":
				OnPropertyChanged("PrintColumns");
				break;
		}
	}
}
