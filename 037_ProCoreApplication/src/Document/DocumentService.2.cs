/*
 * Connects the document layer to the core cloud document service. Outgoing calls (load, patch,
 * add, relocate, remove) become protobuf requests, and incoming service notifications become
 * domain records republished through subjects. The constructor starts one startup task that
 * fetches the service and wires its notification streams into the subjects. Every outgoing call
 * awaits that same task, so calls made before startup ends wait rather than fail. A null service
 * makes each of those calls throw.
 */
using System;
using System.IO;
using System.Reactive.Disposables;
using System.Reactive.Disposables.Fluent;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Pro.CoreApplication.CoreInteraction;
using Pro.CoreApplication.Document.Common;
using Pro.CoreApplication.Document.CoreInteraction;
using Pro.CoreApplication.Document.Interaction;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;
using Pro.SerializationInterop.RVProtoData.Service.Document.Notification;

namespace Pro.CoreApplication.Document {
    public class DocumentService : IDocumentService, IAsyncDisposable {
        /// <summary>
        /// Holds the six subjects and every notification subscription made in StartupAsync, so one
        /// Dispose releases them together.
        /// </summary>
        private readonly CompositeDisposable _disposables = new();

        private readonly Subject<DocumentPatch> _patchSubject = new();

        /// <summary>
        /// Emits the document ids parsed from the service's document-required notifications.
        /// </summary>
        private readonly Subject<Guid> _documentRequestSubject = new();

        private readonly Subject<DocumentAdd>
            _documentAddSubject = new();

        private readonly Subject<DocumentAvailable>
            _documentAvailableSubject = new();

        private readonly Subject<DocumentRelocate>
            _documentRelocatedSubject = new();

        private readonly Subject<DocumentRemove>
            _documentRemoveSubject = new();

        /// <summary>
        /// Created once in the constructor and awaited by each outgoing call and by DisposeAsync; a
        /// null result means the cloud service could not be obtained.
        /// </summary>
        private readonly Task<ICoreCloudDocumentService?> _startupTask;

        /// <summary>
        /// The subjects are exposed only as IObservable, so consumers can subscribe but cannot push
        /// values.
        /// </summary>
        public IObservable<DocumentPatch> WhenPatchReceived => _patchSubject;
        public IObservable<Guid> WhenDocumentRequested => _documentRequestSubject;
        public IObservable<DocumentAdd> WhenDocumentAdded => _documentAddSubject;
        public IObservable<DocumentAvailable> WhenDocumentAvailable => _documentAvailableSubject;
        public IObservable<DocumentRelocate> WhenDocumentRelocated => _documentRelocatedSubject;
        public IObservable<DocumentRemove> WhenDocumentRemoved => _documentRemoveSubject;

        public DocumentService(ICoreApplication coreApplication, ILogger logger) {
            _patchSubject.DisposeWith(_disposables);
            _documentRequestSubject.DisposeWith(_disposables);
            _documentAddSubject.DisposeWith(_disposables);
            _documentAvailableSubject.DisposeWith(_disposables);
            _documentRelocatedSubject.DisposeWith(_disposables);
            _documentRemoveSubject.DisposeWith(_disposables);

            // Runs after the subjects are registered for disposal, and is not awaited here, so the
            // constructor returns while the service is still being fetched.
            this._startupTask = this.StartupAsync(coreApplication, logger);
        }

        private async Task<ICoreCloudDocumentService?> StartupAsync(
            ICoreApplication coreApplication,
            ILogger logger) {
            var serviceResult = await coreApplication.GetCoreCloudDocumentServiceAsync();
            // On failure no subscription is made, so the subjects never emit and GetServiceAsync
            // throws for every later call.
            if (!serviceResult.IsSuccess) {
                return null;
            }

            logger.Info("Subscribing to Cloud Document Service notifications");

            // Each stream below maps the proto message to a domain record and subscribes the
            // matching subject as observer, so errors and completion pass through too. A Uuid that
            // Guid.Parse rejects makes Select raise OnError, ending that subject.
            var subscription = serviceResult.Instance!.Subscribe(logger);
            subscription.WhenDocumentRequired.Select(d => Guid.Parse(d.Uuid))
                .Subscribe(_documentRequestSubject).DisposeWith(_disposables);
            subscription.WhenPatchReceived.Select(d => new DocumentPatch(Guid.Parse(d.Uuid), d.Blob.ToByteArray()))
                .Subscribe(_patchSubject).DisposeWith(_disposables);
            subscription.WhenDocumentAdded.Select(d => new DocumentAdd(Guid.Parse(d.Uuid), d.Path, d.Kind.ToDomain()))
                .Subscribe(_documentAddSubject).DisposeWith(_disposables);
            subscription.WhenDocumentAvailable.Select(d => new DocumentAvailable(Guid.Parse(d.Uuid), d.Blob.ToByteArray()))
                .Subscribe(_documentAvailableSubject).DisposeWith(_disposables);
            subscription.WhenDocumentRelocated.Select(d => new DocumentRelocate(Guid.Parse(d.Uuid), d.Path, d.Kind.ToDomain()))
                .Subscribe(_documentRelocatedSubject).DisposeWith(_disposables);
            subscription.WhenDocumentRemoved.Select(d => new DocumentRemove(Guid.Parse(d.Uuid), d.Kind.ToDomain()))
                .Subscribe(_documentRemoveSubject).DisposeWith(_disposables);

            return serviceResult.Instance;
        }

        /// <summary>
        /// Sends a full document blob keyed by the id as a string, waiting for startup first.
        /// Success returns, Error is wrapped in DocumentApplicationException, and any other result
        /// case, including none set, also throws.
        /// </summary>
        public async Task LoadAsync(Guid documentId, byte[] data) {
            var service = await this.GetServiceAsync().ConfigureAwait(false);

            var load = new Load {
                Blob = Google.Protobuf.ByteString.CopyFrom(data),
                Uuid = documentId.ToString()
            };

            var result = await service.LoadAsync(load).ConfigureAwait(false);
            // The reply is a protobuf oneof, so exactly one case or none is set; every method
            // below handles it in this same way.
            switch (result.ResultCase) {
                case Load.Types.Result.ResultOneofCase.Success:
                    return;
                case Load.Types.Result.ResultOneofCase.Error:
                    throw new DocumentApplicationException(result.Error);
                default:
                    throw new DocumentApplicationException(
                        $"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Same request and reply handling as LoadAsync, with the patch bytes copied into the
        /// Patch_ field.
        /// </summary>
        public async Task PatchAsync(DocumentPatch patch) {
            var service = await this.GetServiceAsync().ConfigureAwait(false);

            var load = new Patch {
                Patch_ = Google.Protobuf.ByteString.CopyFrom(patch.Data),
                Uuid = patch.DocumentId.ToString()
            };

            var result = await service.PatchAsync(load).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Patch.Types.Result.ResultOneofCase.Success:
                    return;
                case Patch.Types.Result.ResultOneofCase.Error:
                    throw new DocumentApplicationException(result.Error);
                default:
                    throw new DocumentApplicationException(
                        $"Unknown result type detected:{result.ResultCase}.");
            }
        }

        public async Task AddAsync(Guid documentId, byte[] data, string relativeFilePath,
            DocumentType documentType) {
            // Transition and Effect return here, before the startup wait, because ToProto has no
            // mapping for them and would throw. They therefore succeed even when the service is
            // unavailable.
            switch (documentType) {
                case DocumentType.Transition:
                case DocumentType.Effect:
                    return;
            }

            var service = await this.GetServiceAsync().ConfigureAwait(false);

            var load = new Add {
                Uuid = documentId.ToString(),
                Data = Google.Protobuf.ByteString.CopyFrom(data),
                Path = relativeFilePath,
                Kind = documentType.ToProto()
            };

            // The Kind sent here is only ever Presentation or Theme, thanks to the guard above.
            var result = await service.AddAsync(load).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Add.Types.Result.ResultOneofCase.Success:
                    return;
                case Add.Types.Result.ResultOneofCase.Error:
                    throw new DocumentApplicationException(result.Error);
                default:
                    throw new DocumentApplicationException(
                        $"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Same guard and reply handling as AddAsync; only the new path and kind are sent, not the
        /// data.
        /// </summary>
        public async Task RelocateAsync(Guid documentId, DocumentType documentType, string toRelativeFilePath) {
            switch (documentType) {
                case DocumentType.Transition:
                case DocumentType.Effect:
                    return;
            }

            var service = await this.GetServiceAsync().ConfigureAwait(false);

            var load = new Relocate {
                Uuid = documentId.ToString(),
                Path = toRelativeFilePath,
                Kind = documentType.ToProto()
            };

            var result = await service.RelocateAsync(load).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Relocate.Types.Result.ResultOneofCase.Success:
                    return;
                case Relocate.Types.Result.ResultOneofCase.Error:
                    throw new DocumentApplicationException(result.Error);
                default:
                    throw new DocumentApplicationException(
                        $"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Sends only the id with no type guard, so a removal of any document type reaches the
        /// service.
        /// </summary>
        public async Task RemoveAsync(Guid documentId) {
            var service = await this.GetServiceAsync().ConfigureAwait(false);

            var remove = new Remove {
                Uuid = documentId.ToString()
            };

            var result = await service.RemoveAsync(remove).ConfigureAwait(false);
            switch (result.ResultCase) {
                case Remove.Types.Result.ResultOneofCase.Success:
                    return;
                case Remove.Types.Result.ResultOneofCase.Error:
                    throw new DocumentApplicationException(result.Error);
                default:
                    throw new DocumentApplicationException(
                        $"Unknown result type detected:{result.ResultCase}.");
            }
        }

        /// <summary>
        /// Turns a null startup result into DocumentApplicationException, so callers see a failure
        /// rather than a null service. Later calls await the completed task and get the same result
        /// without refetching.
        /// </summary>
        private async Task<ICoreCloudDocumentService> GetServiceAsync() {
            var service = await this._startupTask.ConfigureAwait(false);
            return service ?? throw new DocumentApplicationException("Cloud Document Service is not available.");
        }

        /// <summary>
        /// Waits for startup so that every subscription StartupAsync adds is already in
        /// _disposables before they are disposed along with the subjects.
        /// </summary>
        public async ValueTask DisposeAsync() {
            await this._startupTask.ConfigureAwait(false);
            this._disposables.Dispose();
        }
    }
}
