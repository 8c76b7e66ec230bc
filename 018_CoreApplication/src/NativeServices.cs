/// <summary>
/// Opaque handles of the native core application and its services. They are used only through
/// pointers that the native library hands out.
/// </summary>
internal struct Application { }
internal struct MediaService { }
internal struct MediaServiceV1 { }
internal struct WorkspaceService { }
internal struct DocumentService { }
internal struct AutomationService { }
internal struct ProDisplayService { }
internal struct FeatureFlagsService { }
internal struct ContentProviderService { }
internal struct RegistrationService { }
internal struct Subscription { }
