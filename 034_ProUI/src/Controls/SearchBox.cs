namespace Pro.UI.Controls;

/// <summary>
/// A placeholder text box used to enter a search.
/// </summary>
public class SearchBox : PlaceholderTextBox
{
}
