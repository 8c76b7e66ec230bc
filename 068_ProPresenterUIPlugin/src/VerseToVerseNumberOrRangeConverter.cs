/*
 * A one-way binding converter that shows a verse's number, or its range when the start and end
 * differ; converting back throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using ProPresenter.BO.Common;
using ProPresenter.Model.Bible;

namespace ProPresenter.UI.Plugin
{
	public class VerseToVerseNumberOrRangeConverter : IValueConverter
	{
		#region IValueConverter Members

		public object Convert(object value,
							  Type targetType,
							  object parameter,
							  CultureInfo culture)
		{
			Verse verse = value as Verse;
			// For example, start 3 and end 5 give "3-5", while start 7 and end 7 give "7".
			if (verse.StartNumber != verse.EndNumber)
			{
				return String.Format("{0}-{1}", verse.StartNumber, verse.EndNumber);
			}

			return verse.StartNumber.ToString();
		}

		public object ConvertBack(object value,
								  Type targetType,
								  object parameter,
								  CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
