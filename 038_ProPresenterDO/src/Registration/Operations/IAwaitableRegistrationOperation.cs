using Pro.CoreApplication.Registration.Interaction;

namespace ProPresenter.DO.Registration.Operations
{
	/// <summary>
	/// A registration operation that callers can await until its response has been handled.
	/// </summary>
	public interface IAwaitableRegistrationOperation : IRegistrationOperation, IAwaitableOperation
	{
	}

	/// <summary>
	/// A registration operation that yields a value of type T when awaited.
	/// </summary>
	public interface IAwaitableRegistrationOperation<T> : IRegistrationOperation, IAwaitableOperation<T>
	{
	}

	/// <summary>
	/// A registration operation that downloads and reports its progress.
	/// </summary>
	public interface IDownloadRegistrationOperation : IRegistrationOperation, IDownloadOperation
	{
	}

	/// <summary>
	/// The result of a completion that carries no value.
	/// </summary>
	public readonly struct EmptyStruct
	{
	}
}
