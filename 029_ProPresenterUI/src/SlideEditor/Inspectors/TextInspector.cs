using System.Windows;
using System.Windows.Controls;
using Pro.Text;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.UI.SlideEditor.Inspectors;

/// <summary>
/// The slide editor's text inspector: the text settings of the selected text, which the main menus bind
/// to once the inspector is registered as their text command target.
/// </summary>
public class TextInspector : UserControl
{
	public static readonly DependencyProperty LigaturesEnabledProperty = DependencyProperty.Register(nameof(LigaturesEnabled), typeof(bool), typeof(TextInspector));

	public static readonly DependencyProperty CapitalizationProperty = DependencyProperty.Register(nameof(Capitalization), typeof(CapitalizationType), typeof(TextInspector));

	public static readonly DependencyProperty ParagraphAlignmentProperty = DependencyProperty.Register(nameof(ParagraphAlignment), typeof(ParagraphAlignment), typeof(TextInspector));

	public static readonly DependencyProperty DocumentAlignmentProperty = DependencyProperty.Register(nameof(DocumentAlignment), typeof(DocumentAlignment), typeof(TextInspector));

	public TextInspector()
	{
		// The menus find the inspector as the text command target of its view model's type.
		DataContextChanged += (_, e) =>
		{
			if (e.NewValue is ITextInspectorVM vm)
				CommandTargets.SetRegister(this, vm.CommandTargetType);
		};
	}

	public bool LigaturesEnabled
	{
		get => (bool)GetValue(LigaturesEnabledProperty);
		set => SetValue(LigaturesEnabledProperty, value);
	}

	public CapitalizationType Capitalization
	{
		get => (CapitalizationType)GetValue(CapitalizationProperty);
		set => SetValue(CapitalizationProperty, value);
	}

	public ParagraphAlignment ParagraphAlignment
	{
		get => (ParagraphAlignment)GetValue(ParagraphAlignmentProperty);
		set => SetValue(ParagraphAlignmentProperty, value);
	}

	public DocumentAlignment DocumentAlignment
	{
		get => (DocumentAlignment)GetValue(DocumentAlignmentProperty);
		set => SetValue(DocumentAlignmentProperty, value);
	}
}
