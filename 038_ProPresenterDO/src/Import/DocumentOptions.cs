using System.Text.RegularExpressions;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.MessageService;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Import;

/// <summary>
/// One song of a text import with the settings it is split by. WorkingPresentation is generated
/// from the text on first read and again after any setting changes or InvalidateDocument.
/// </summary>
public class DocumentOptions : NotifyPropertyChangedBase
{
    private readonly IMessageService _messageService;
    private readonly IPresentationFactory _presentationFactory;
    private readonly Regex? _multiLinePattern;
    private readonly MultiTracksLicenseData? _multiTracksInfo;
    private BreakMode _breakMode = BreakMode.BlankLine;
    private string? _customDelimiter;
    private int _linesPerSlide;
    private TemplateSlide? _template;
    private Vector2<double> _documentSize;
    private CustomPresentation? _workingPresentation;

    public DocumentOptions(RALVAVIAData ralvaviaInfo, string name, string text, string notes, IMessageService messageService,
        IPresentationFactory presentationFactory, bool forceNewDocument, Regex? multiLinePattern = null, MultiTracksLicenseData? multiTracksInfo = null)
    {
        RALVAVIAInfo = ralvaviaInfo;
        Name = name;
        Text = text;
        Notes = notes;
        _messageService = messageService;
        _presentationFactory = presentationFactory;
        ForceNewDocument = forceNewDocument;
        _multiLinePattern = multiLinePattern;
        _multiTracksInfo = multiTracksInfo;
    }

    public RALVAVIAData RALVAVIAInfo { get; }
    public string Name { get; }
    public string Text { get; }
    public string Notes { get; }

    /// <summary>Whether the song goes into a new document even where one of its name exists.</summary>
    public bool ForceNewDocument { get; }

    public BreakMode BreakMode
    {
        get => _breakMode;
        set => SetValue(nameof(BreakMode), ref _breakMode, value, InvalidateDocument);
    }

    public string? CustomDelimiter
    {
        get => _customDelimiter;
        set => SetValue(nameof(CustomDelimiter), ref _customDelimiter, value, InvalidateDocument);
    }

    /// <summary>Lines on each slide in BreakMode.NewLine; 0 or less puts a whole block on one slide.</summary>
    public int LinesPerSlide
    {
        get => _linesPerSlide;
        set => SetValue(nameof(LinesPerSlide), ref _linesPerSlide, value, InvalidateDocument);
    }

    public TemplateSlide? Template
    {
        get => _template;
        set => SetValue(nameof(Template), ref _template, value, InvalidateDocument);
    }

    public Vector2<double> DocumentSize
    {
        get => _documentSize;
        set => SetValue(nameof(DocumentSize), ref _documentSize, value, InvalidateDocument);
    }

    public CustomPresentation WorkingPresentation
        => _workingPresentation ??= ImportHelper.GeneratePresentation(Name, Text, RALVAVIAInfo, Notes, Template, BreakMode, CustomDelimiter,
            LinesPerSlide, DocumentSize, _presentationFactory, false, _multiLinePattern, _multiTracksInfo);

    /// <summary>Drops the working presentation (and any edits made to it) so the next read regenerates it.</summary>
    public void InvalidateDocument()
    {
        _workingPresentation = null;
        OnPropertyChanged(nameof(WorkingPresentation));
    }
}
