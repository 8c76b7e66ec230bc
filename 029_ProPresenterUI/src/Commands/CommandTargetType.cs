/*
 * Enumerates the slide, template, mask, prop and message editors, text inspectors and windows a
 * command can target.
 */
namespace ProPresenter.UI.Commands;

public enum CommandTargetType
{
	SlideEditor,
	TemplateEditor,
	MaskEditor,
	SlideTextInspector,
	TemplateTextInspector,
	PropEditor,
	PropTextInspector,
	MaskTextInspector,
	QuickSearchWindow,
	MainWindow,
	TemplateMessage,
	TemplateMessageText,
	TemplateLayout,
	TemplateLayoutText,
	TemplateLayoutMessage,
	TemplateLayoutMessageText
}
