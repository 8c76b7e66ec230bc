namespace ProPresenter.UI;

/// <summary>
/// Describes the content of an inline editor.
/// </summary>
public enum InlineType
{
	/// <summary>
	/// Kinds of content an inline editor can host, from scripture and web pages to the slide,
	/// template, mask, stage and props editors.
	/// </summary>
	Bible,
	Presentation,
	Web,
	InfoCenter,
	VideoTutorials,
	Reflow,
	Telestrator,
	SlideEditor,
	TemplateEditor,
	MaskEditor,
	StageEditor,
	PropsEditor,
	RALVAVIATemplateEditor,
	Audio,
	Production,
	None,
	MessageEditor,
	MessageLayoutEditor
}
