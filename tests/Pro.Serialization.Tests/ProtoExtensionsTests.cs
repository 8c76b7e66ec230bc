/*
 * Checks the helpers that convert .NET Version and Guid values and web URL strings to and from
 * their protobuf messages. Most checks serialize to bytes and parse back, so the field mapping is
 * tested through the wire format. The rest cover the fallbacks for a null message, an unparseable
 * uuid and a non-web platform.
 */
using Google.Protobuf;
using Pro.Serialization.Utility;
using ProtoURL = Pro.SerializationInterop.RVProtoData.URL;
using ProtoUUID = Pro.SerializationInterop.RVProtoData.UUID;
using ProtoVersion = Pro.SerializationInterop.RVProtoData.Version;

namespace Pro.Serialization.Tests;

public class ProtoExtensionsTests
{
    [Fact]
    public void Version_survives_a_round_trip_through_protobuf_bytes()
    {
        // All four parts are set, so a dropped build or revision number would show up.
        var version = new System.Version(7, 16, 2, 3);

        byte[] bytes = version.ToProtoVersion().ToByteArray();
        System.Version read = ProtoVersion.Parser.ParseFrom(bytes).ToVersion();

        Assert.Equal(version, read);
    }

    [Fact]
    public void Missing_version_message_reads_as_zero()
    {
        // Calling an extension method on a null receiver is allowed, and the result is Version(0,
        // 0).
        Assert.Equal(new System.Version(0, 0), ((ProtoVersion)null!).ToVersion());
    }

    [Fact]
    public void Guid_survives_a_round_trip_and_an_unparseable_uuid_gives_a_fresh_one()
    {
        Guid id = Guid.NewGuid();
        Assert.Equal(id, ProtoUUID.Parser.ParseFrom(id.ToUUID().ToByteArray()).ToGuid());

        var broken = new ProtoUUID { String = "not a uuid" };
        // An unparseable string gives a new non-empty Guid on each call, so two calls differ.
        Guid first = broken.ToGuid();
        Assert.NotEqual(Guid.Empty, first);
        Assert.NotEqual(first, broken.ToGuid());
    }

    [Fact]
    public void Only_web_urls_read_back_as_links()
    {
        ProtoURL url = "https://example.org/song".WebURLToProtoURL();
        Assert.Equal("https://example.org/song", url.ProtoURLToWebURL());

        // Changing only Platform to Macos makes the reverse conversion return null.
        url.Platform = ProtoURL.Types.Platform.Macos;
        Assert.Null(url.ProtoURLToWebURL());
    }
}
