// Linked into the test projects that load stubs/LoroNative: that stand-in is a NativeAOT library, a second
// .NET runtime inside the test process, and tests calling into it from several threads at once have crashed
// the test host. Their tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
