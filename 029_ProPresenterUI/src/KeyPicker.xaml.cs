/*
 * A WPF user control for picking a musical key: the selected note, the scale, and whether the
 * major/minor choice is shown are dependency properties so they can be bound. The constructor
 * fills the note and scale choice lists before the XAML loads.
 */
using ProPresenter.DO.Chords;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI;

public partial class KeyPicker : UserControl
{
    public bool ShowMajorMinorSelector
    {
        get => (bool)GetValue(ShowMajorMinorSelectorProperty);
        set => SetValue(ShowMajorMinorSelectorProperty, value);
    }
    /// <summary>
    /// Defaults to true, so the scale selector shows unless a caller turns it off.
    /// </summary>
    public static readonly DependencyProperty ShowMajorMinorSelectorProperty =
         DependencyProperty.Register(nameof(ShowMajorMinorSelector), typeof(bool), typeof(KeyPicker), new PropertyMetadata(true));
    public Note SelectedKey
    {
        get => (Note)GetValue(SelectedKeyProperty);
        set => SetValue(SelectedKeyProperty, value);
    }
    /// <summary>
    /// Default key is C.
    /// </summary>
    public static readonly DependencyProperty SelectedKeyProperty =
    DependencyProperty.Register(nameof(SelectedKey), typeof(Note), typeof(KeyPicker), new PropertyMetadata(Note.C));
    public Scale SelectedScale
    {
        get => (Scale)GetValue(SelectedScaleProperty);
        set => SetValue(SelectedScaleProperty, value);
    }
    public static readonly DependencyProperty SelectedScaleProperty =
    DependencyProperty.Register(nameof(SelectedScale), typeof(Scale), typeof(KeyPicker), new PropertyMetadata(Scale.Major));
    public List<Note> Notes { get; private set; }
    public List<Scale> Scales { get; private set; }
    public KeyPicker()
    {
        Scales = [Scale.Major, Scale.Minor];
        // Seventeen spellings: five flats, seven naturals, then five sharps. Enharmonic pairs such
        // as Des and Cis stay separate entries.
        Notes =
            [
                Note.Des, Note.Ees, Note.Ges, Note.Aes, Note.Bes, Note.C, Note.D, Note.E,
                Note.F, Note.G, Note.A, Note.B, Note.Cis, Note.Dis, Note.Fis, Note.Gis, Note.Ais,
            ];
        // Both lists are assigned first, so they already hold values when the markup is loaded.
        InitializeComponent();
    }
}
