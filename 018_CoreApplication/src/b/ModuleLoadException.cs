/*
 * Provides exceptions for a failing C++ module load and a hook that runs cleanup handlers at
 * shutdown. ModuleLoadExceptionHandlerException adds a second exception raised after the first. It
 * keeps that exception through serialization and prints both exceptions in ToString.
 * ModuleUninitializer is a single static instance that registers one method for domain unload and
 * process exit. Under a shared lock, it pushes handlers as they are added and later runs them all.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Threading;

namespace b;

[Serializable()]
internal class ModuleLoadException : Exception
{
    public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

    protected ModuleLoadException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    public ModuleLoadException(String message, Exception innerException)
        : base(message, innerException)
    {
    }

    public ModuleLoadException(String message)
        : base(message)
    {
    }
}

[Serializable()]
internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
    /// <summary>
    /// The placeholders take the exception type, the message, the inner exception and the nested
    /// exception, so each exception appears between its own start and end markers.
    /// </summary>
    private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

    protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) :
        base(info, context)
    {
        // Reads the value that GetObjectData stores under the same key, so the two key strings
        // must stay equal.
        NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
    }

    public ModuleLoadExceptionHandlerException(String message, Exception innerException, Exception nestedException) :
        base(message, innerException)
    {
        NestedException = nestedException;
    }

    public Exception NestedException
    {
        get;
        set;
    }

    public override String ToString()
    {
        // A missing exception prints as an empty section between its markers.
        string innerExceptionString = InnerException == null ?
                                      string.Empty : InnerException.ToString(),

               nestedExceptionString = NestedException == null ?
                                       string.Empty : NestedException.ToString();

        string result = string.Format(formatString, GetType(),
                                                    Message ?? string.Empty,
                                                    innerExceptionString ?? string.Empty,
                                                    nestedExceptionString ?? string.Empty);
        return result;
    }

    [System.Security.SecurityCritical]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        Exception nestedException = NestedException;
        info.AddValue("NestedException", nestedException, typeof(Exception));
    }
}


internal class ModuleUninitializer : Stack
{
    private static object _lock = new object();
    /// <summary>
    /// Creating this instance runs the private constructor, which subscribes to the unload and exit
    /// events.
    /// </summary>
    internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

    [System.Security.SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
        bool shouldFireHandler = false;

        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            RuntimeHelpers.PrepareConstrainedRegions();
            // The ref flag becomes true only once the lock is taken, so the finally block exits
            // only a lock that is held.
            Monitor.Enter(_lock, ref shouldFireHandler);
            RuntimeHelpers.PrepareDelegate(handler);
            // A Stack enumerates newest first, so handlers run in reverse order of registration.
            this.Push(handler);
        }
        finally
        {
            if (shouldFireHandler)
                Monitor.Exit(_lock);
        }
    }

    [System.Security.SecuritySafeCritical]
    private ModuleUninitializer()
    {
        System.EventHandler eventHandler = new System.EventHandler(this.SingletonDomainUnload);
        AppDomain.CurrentDomain.DomainUnload += eventHandler;
        // The same method handles both events, so each stored handler runs once for every one of
        // these events that is raised.
        AppDomain.CurrentDomain.ProcessExit += eventHandler;
    }

    [System.Security.SecurityCritical]
    [PrePrepareMethod]
    private void SingletonDomainUnload(object? source, EventArgs arguments)
    {
        bool shouldFireHandler = false;

        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            RuntimeHelpers.PrepareConstrainedRegions();
            Monitor.Enter(_lock, ref shouldFireHandler);

            foreach (EventHandler handler in this)
            {
                // Handlers stay on the stack after running. An exception from one handler skips
                // the remaining handlers, and the finally block still releases the lock.
                handler.Invoke(source, arguments);
            }
        }
        finally
        {
            if (shouldFireHandler)
                Monitor.Exit(_lock);
        }
    }
}
