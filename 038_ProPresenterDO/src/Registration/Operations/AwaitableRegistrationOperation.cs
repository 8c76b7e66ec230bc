/*
 * Base for registration operations that callers can await. Start builds the outgoing request. Each
 * incoming callback passes through HandleResponse to the subclass's InternalHandleResponse. Once
 * that reports the operation completed, the completion source is set and any code awaiting the
 * instance resumes.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ProPresenter.DO.Registration.Operations
{
    public abstract partial class AwaitableRegistrationOperation : IAwaitableRegistrationOperation
    {
        private readonly TaskCompletionSource<EmptyStruct> _operationCompletion = new();
        
        public TaskAwaiter GetAwaiter() => GetWaitTask().GetAwaiter();

        public abstract Request Start();
        
        public RegistrationOperationHandleResponse HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
        {
            RegistrationOperationHandleResponse response = InternalHandleResponse(responseCallback, requestSender);
            // Completion can be signalled only once per instance, because SetResult throws
            // InvalidOperationException if the task is already complete.
            if (response.OperationCompleted)
                _operationCompletion.SetResult(new ());
            
            return response;
        }
        private Task GetWaitTask()
        {
            return _operationCompletion.Task;
        }
        protected abstract RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender);
    }
}
