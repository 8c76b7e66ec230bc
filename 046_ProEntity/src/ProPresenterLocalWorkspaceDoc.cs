/*
 * Binds a ProPresenterLocalWorkspace entity to the LoroDoc map named "root" and exposes each of
 * its six fields under the same names. Disposal, diffs and linked disposables are forwarded to the
 * entity, so the document keeps no change state of its own.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Principal;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Loro.Converter;


namespace Pro.Entity;

sealed internal class ProPresenterLocalWorkspaceDoc : EntityDocumentBase, IProPresenterLocalWorkspaceDoc
{
	private readonly ProPresenterLocalWorkspace _entity;

	public ProPresenterLocalWorkspaceDoc(LoroDoc doc, ulong peerId) : base(doc, peerId)
	{
		_entity = new ProPresenterLocalWorkspace(Doc.GetMap("root".ToLoroContainerIdLike()));
	}

	/// <summary>
	/// Starts from a new LoroDoc, so every collection begins empty and the complex properties have
	/// nothing stored yet.
	/// </summary>
	public ProPresenterLocalWorkspaceDoc(ulong peerId) : this(new LoroDoc(), peerId)
	{ }

	protected override void Dispose(bool disposing)
	{
		// Base cleanup runs first; the entity, its fields and its root map are disposed only when
		// disposing is true.
		base.Dispose(disposing);
		if (disposing)
		{
			_entity.Dispose();
		}
	}

	public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		_entity.OnDiff(path, diff);
	}

	public override void RegisterLinkedDisposable(IDisposable disposable)
	{
		// Kept in the entity's CompositeDisposable and released together with the entity.
		_entity.RegisterLinkedDisposable(disposable);
	}

	/// <summary>
	/// Each getter returns the entity's own readonly field, so subscribing through the document or
	/// through the entity reaches the same object.
	/// </summary>
	public IComplexObservableProperty<IDigitalAudio.Types.ISetup> DigitalAudioSetup { get => _entity.DigitalAudioSetup; }
	public IComplexCollection<IProPresenterScreen> ProScreens { get => _entity.ProScreens; }
	public IComplexCollection<IVideoInput> VideoInputs { get => _entity.VideoInputs; }
	public IComplexCollection<IAudioInput> AudioInputs { get => _entity.AudioInputs; }
	public IComplexObservableProperty<IProAudienceLook> LiveAudienceLook { get => _entity.LiveAudienceLook; }
	public IComplexCollection<IStage.Types.IScreenAssignment> StageLayoutMappings { get => _entity.StageLayoutMappings; }
}
