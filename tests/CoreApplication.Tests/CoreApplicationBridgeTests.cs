/*
 * Checks that a failing import yields an unsuccessful ImportResult carrying the error code, by
 * calling the protected Import through a subclass.
 */
using CoreApplication.PowerPointImport;

namespace CoreApplication.Tests;

public class CoreApplicationBridgeTests
{
    private sealed class Import : PowerPointImportService
    {
        public ImportResult Run(byte[] request) => Import(request);
    }

    [Fact]
    public void Failing_import_code_gives_an_unsuccessful_result_with_the_code()
    {
        var result = new Import().Run([1, 2, 3]);

        Assert.False(result.Success);
        Assert.Equal(401, result.ErrorCode);
    }
}
