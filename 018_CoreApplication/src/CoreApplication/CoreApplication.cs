using CoreApplication.Registration;
using System;
using System.ComponentModel.DataAnnotations;
namespace CoreApplication;
/// <summary>
/// Base for the application bridge. Each getter turns a native application handle into a service
/// handle. OnShutdownComplete frees every native receiver this class holds.
/// </summary>
public abstract partial class CoreApplication
{
    private unsafe UnmanagedRegistrationReceiver* _coreRegistrationCommuncationReceiver = null;
    /// <summary>
    /// Returns the engine's media service as a raw handle. A null native result comes back as zero,
    /// so callers must check for zero before use.
    /// </summary>
    protected unsafe nint GetMediaServiceV2(nint application)
    {
        // Get the raw pointer from IntPtr
        void* nativeApplication = application.ToPointer();

        // Call into native code
        MediaService* ptr = NativeMethods.ApplicationGetMediaService((Application*)nativeApplication);

        // The native pointer is only cast here; no GC pinning is involved, because native memory
        // is never moved by the collector.
        void* pinnedPtr =
            (void*)ptr;

        // Convert the pointer into IntPtr
        nint nativePtr = new IntPtr(pinnedPtr);

        return nativePtr;
    }

    protected unsafe nint GetFeatureFlagService(nint application)
    {
        // Get the raw pointer from IntPtr
        void* nativeApplication = application.ToPointer();

        // Call into native code
        FeatureFlagsService* ptr = NativeMethods.ApplicationGetFeatureFlagService((Application*)nativeApplication);

        void* pinnedPtr =
            (void*)ptr;

        // Convert the pointer into IntPtr
        nint nativePtr = new IntPtr(pinnedPtr);

        return nativePtr;
    }

    protected unsafe nint GetWorkspaceService(nint application)
    {
        // Get the raw pointer from IntPtr
        void* nativeApplication = application.ToPointer();

        // Call into native code
        WorkspaceService* ptr = NativeMethods.ApplicationGetWorkspaceService((Application*)nativeApplication);

        void* pinnedPtr =
            (void*)ptr;

        // Convert the pointer into IntPtr
        nint nativePtr = new IntPtr(pinnedPtr);

        return nativePtr;
    }
    
    protected unsafe nint GetDocumentService(nint application)
    {
        // Get the raw pointer from IntPtr
        void* nativeApplication = application.ToPointer();

        // Call into native code
        DocumentService* ptr = NativeMethods.ApplicationGetDocumentService((Application*)nativeApplication);

        void* pinnedPtr =
            (void*)ptr;

        // Convert the pointer into IntPtr
        nint nativePtr = new IntPtr(pinnedPtr);

        return nativePtr;
    }
    
    protected unsafe nint GetAutomationService(nint application)
    {
        // Get the raw pointer from IntPtr
        void* nativeApplication = application.ToPointer();

        // Call into native code
        AutomationService* ptr = NativeMethods.ApplicationGetAutomationService((Application*)nativeApplication);

        void* pinnedPtr =
            (void*)ptr;

        // Convert the pointer into IntPtr
        nint nativePtr = new IntPtr(pinnedPtr);

        return nativePtr;
    }
    
    protected unsafe nint GetProDisplayService(nint application)
    {
        // Get the raw pointer from IntPtr
        void* nativeApplication = application.ToPointer();

        // Call into native code
        ProDisplayService* ptr = NativeMethods.ApplicationGetProDisplayService((Application*)nativeApplication);

        void* pinnedPtr =
            (void*)ptr;

        // Convert the pointer into IntPtr
        nint nativePtr = new IntPtr(pinnedPtr);

        return nativePtr;
    }
    
    /// <summary>
    /// provider is passed to native unchecked and selects which content provider service is
    /// returned.
    /// </summary>
    protected unsafe nint GetContentProviderService(nint application, int provider)
    {
        // Get the raw pointer from IntPtr
        void* nativeApplication = application.ToPointer();

        // Call into native code
        ContentProviderService* ptr = NativeMethods.ApplicationGetContentProviderService((Application*)nativeApplication, provider);

        void* pinnedPtr =
            (void*)ptr;

        // Convert the pointer into IntPtr
        nint nativePtr = new IntPtr(pinnedPtr);

        return nativePtr;
    }

    /// <summary>
    /// Releases the registration service. The handle must be one the native side issued.
    /// </summary>
    protected unsafe void ReleaseLaunchRegistrationService(nint registrationService)
    {
        // Get the raw pointer from IntPtr
        void* nativeRegistration = registrationService.ToPointer();

        // Call into native code
        NativeMethods.ApplicationReleaseRegistrationService((RegistrationService*)nativeRegistration);
    }

    /// <summary>
    /// Shutting down uses a separate native call from releasing; this method does not release the
    /// handle.
    /// </summary>
    protected unsafe void ShutdownLaunchRegistrationService(nint registrationService)
    {
        // Get the raw pointer from IntPtr
        void* nativeRegistration = registrationService.ToPointer();

        // Call into native code
        NativeMethods.ApplicationShutdownLaunchRegistrationService((RegistrationService*)nativeRegistration);
    }

    /// <summary>
    /// Each callback path is unregistered before its receiver is freed, so the native side is
    /// detached from a receiver before it goes away.
    /// </summary>
    protected unsafe void OnShutdownComplete()
    {
        if (_coreRegistrationCommuncationReceiver != null)
        {
            // Destroy runs before delete; in the reverse order the destructor would run on freed
            // memory.
            NativeMethods.DestroyNativeObject((NativeObject*)_coreRegistrationCommuncationReceiver);
            NativeMethods.delete((void*)_coreRegistrationCommuncationReceiver);
        }
        // Resetting to null makes a second shutdown call skip the destroy and delete.
        _coreRegistrationCommuncationReceiver = null;
        NativeMethods.UnregisterLogging();
        if (_loggingCallbackReceiver != null)
        {
            NativeMethods.DestroyNativeObject((NativeObject*)_loggingCallbackReceiver);
            NativeMethods.delete((void*)_loggingCallbackReceiver);
        }
        _loggingCallbackReceiver = null;

        NativeMethods.UnregisterErrorCallbacks();
        if (_errorCallbackReceiver != null)
        {
            NativeMethods.DestroyNativeObject((NativeObject*)_errorCallbackReceiver);
            NativeMethods.delete((void*)_errorCallbackReceiver);
        }
        _errorCallbackReceiver = null;

        // This receiver has no unregister call; it is only destroyed and freed.
        if (_startProgressCallbackReceiver != null)
        {
            NativeMethods.DestroyNativeObject((NativeObject*)_startProgressCallbackReceiver);
            NativeMethods.delete((void*)_startProgressCallbackReceiver);
        }
        _startProgressCallbackReceiver = null;
    }
    private unsafe UnmanagedNativeCallbackReceiver* _loggingCallbackReceiver = null;
    private unsafe UnmanagedNativeCallbackReceiver* _errorCallbackReceiver = null;
    private unsafe UnmanagedNativeCallbackReceiver* _startProgressCallbackReceiver = null;

}
