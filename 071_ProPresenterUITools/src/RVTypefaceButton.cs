using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// Shows the selected typeface by name. Its context menu lists the installed font families,
    /// each with its faces; choosing a face selects it and raises
    /// <see cref="SelectedTypefaceChanged"/>. The owner opens the menu on Click.
    /// </summary>
    public class RVTypefaceButton : RVButton
    {
        private Typeface _selectedTypeface;

        public RVTypefaceButton()
        {
            ContextMenu = new ContextMenu();
            ContextMenu.Opened += (sender, e) => FillMenu();
        }

        public event EventHandler SelectedTypefaceChanged;

        public Typeface SelectedTypeface
        {
            get { return _selectedTypeface; }
            set
            {
                _selectedTypeface = value;
                Content = value == null ? null : value.FontFamily.Source + " " + value.FaceNames.Values.FirstOrDefault();
            }
        }

        private void FillMenu()
        {
            // Filled on first opening only: listing the system fonts takes a while.
            if (ContextMenu.Items.Count > 0)
                return;
            foreach (FontFamily family in Fonts.SystemFontFamilies.OrderBy(f => f.Source))
            {
                var familyItem = new MenuItem { Header = family.Source };
                foreach (FamilyTypeface face in family.FamilyTypefaces)
                {
                    var typeface = new Typeface(family, face.Style, face.Weight, face.Stretch);
                    var faceItem = new MenuItem { Header = face.AdjustedFaceNames.Values.FirstOrDefault() ?? face.Weight.ToString(), Tag = typeface };
                    faceItem.Click += (sender, e) =>
                    {
                        SelectedTypeface = (Typeface)((MenuItem)sender).Tag;
                        SelectedTypefaceChanged?.Invoke(this, EventArgs.Empty);
                    };
                    familyItem.Items.Add(faceItem);
                }
                ContextMenu.Items.Add(familyItem);
            }
        }
    }
}
