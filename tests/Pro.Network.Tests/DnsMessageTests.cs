/*
 * Round-trips DNS messages through Message.Encode and Decode. The cases are a response with one
 * question and PTR, SRV, TXT and A records, names written with a trailing dot, and a hand-built
 * message whose answer name is a compression pointer. Encoding and then decoding into a fresh
 * Message must give back the header flags, the question fields and every record's data, in order.
 */
using System.Net;
using Pro.Common.Time;
using Pro.Network.DNS;
using Pro.Network.DNS.Records;

namespace Pro.Network.Tests;

public class DnsMessageTests
{
    [Fact]
    public void EncodesAndDecodesAMessage()
    {
        var message = new Message();
        message.Header.ID = 0x1234;
        message.Header.IsResponse = true;
        message.Header.IsAuthoritative = true;
        message.AddQuestion(new Question { Name = "_pro7._tcp.local", Type = RecordType.PTR, UnicastRequested = true });
        // The TTL of 120 seconds is read back as TotalSeconds 120.
        message.AddAnswer(new PTRRecord { Name = "_pro7._tcp.local", DomainName = "Stage._pro7._tcp.local", TTL = TimeSlice.FromSeconds(120) });
        message.AddAdditional(new SRVRecord { Name = "Stage._pro7._tcp.local", Priority = 1, Weight = 2, Port = 50001, Target = "stage.local" });
        message.AddAdditional(new TXTRecord { Name = "Stage._pro7._tcp.local", Strings = { "version=7", "name=Stage" } });
        message.AddAdditional(new ARecord { Name = "stage.local", Address = IPAddress.Parse("127.0.0.1") });

        var decoded = new Message();
        decoded.Decode(message.Encode());

        Assert.Equal(0x1234, decoded.Header.ID);
        Assert.True(decoded.Header.IsResponse);
        Assert.True(decoded.Header.IsAuthoritative);
        // Flags left unset decode to their defaults: not truncated, a Query opcode and NoError.
        Assert.False(decoded.Header.IsTruncated);
        Assert.Equal(Opcode.Query, decoded.Header.Opcode);
        Assert.Equal(ResponseCode.NoError, decoded.Header.ResponseCode);
        var question = Assert.Single(decoded.Questions);
        // Class was never set, so Internet is the default that is written and read back.
        // UnicastRequested survives the trip.
        Assert.Equal(("_pro7._tcp.local", RecordType.PTR, RecordClass.Internet, true), (question.Name, question.Type, question.Class, question.UnicastRequested));
        var ptr = Assert.IsType<PTRRecord>(Assert.Single(decoded.Answers));
        Assert.Equal("Stage._pro7._tcp.local", ptr.DomainName);
        Assert.Equal(120, ptr.TTL.TotalSeconds);
        // Additionals keep the order they were added in: SRV, TXT, then A.
        var additionals = decoded.Additionals.ToArray();
        var srv = Assert.IsType<SRVRecord>(additionals[0]);
        Assert.Equal((1, 2, 50001, "stage.local"), ((int)srv.Priority, (int)srv.Weight, (int)srv.Port, srv.Target));
        Assert.Equal(["version=7", "name=Stage"], Assert.IsType<TXTRecord>(additionals[1]).Strings);
        Assert.Equal(IPAddress.Parse("127.0.0.1"), Assert.IsType<ARecord>(additionals[2]).Address);
    }

    [Fact]
    public void EncodesAFullyQualifiedNameWithoutAnEmptyLabel()
    {
        var message = new Message();
        // These fully qualified names end in a dot. The encoder must not turn that dot into an
        // empty trailing label, so the names decode without it.
        message.AddAnswer(new PTRRecord { Name = "_pro7._tcp.local.", DomainName = "Stage._pro7._tcp.local.", TTL = TimeSlice.FromSeconds(120) });
        message.AddAdditional(new ARecord { Name = "stage.local.", Address = IPAddress.Parse("127.0.0.1") });

        var decoded = new Message();
        decoded.Decode(message.Encode());

        var ptr = Assert.IsType<PTRRecord>(Assert.Single(decoded.Answers));
        Assert.Equal(("_pro7._tcp.local", "Stage._pro7._tcp.local", 120.0), (ptr.Name, ptr.DomainName, ptr.TTL.TotalSeconds));
        var a = Assert.IsType<ARecord>(Assert.Single(decoded.Additionals));
        Assert.Equal(("stage.local", IPAddress.Parse("127.0.0.1")), (a.Name, a.Address));
    }

    [Fact]
    public void FollowsACompressionPointerBackAndRejectsOneForward()
    {
        // Header with one question and one CNAME answer whose name is a pointer to offset 12.
        byte[] header = [0, 1, 0x80, 0, 0, 1, 0, 1, 0, 0, 0, 0];
        byte[] question = [5, (byte)'l', (byte)'o', (byte)'c', (byte)'a', (byte)'l', 0, 0, 1, 0, 1];
        byte[] answer = [0xC0, 12, 0, 5, 0, 1, 0, 0, 0, 10, 0, 2, 0xC0, 12];
        var message = new Message();
        // The pointer to offset 12 lands on the question name, the first byte after the 12-byte
        // header. The record's name therefore decodes as local, as does its alias.
        message.Decode([.. header, .. question, .. answer]);
        var cname = Assert.IsType<CNAMERecord>(Assert.Single(message.Answers));
        Assert.Equal(("local", "local"), (cname.Name, cname.Alias));

        byte[] forward = [0xC0, 40, 0, 1, 0, 1];
        // This pointer targets offset 40, past the end of the 18-byte buffer. Decoding throws
        // ArgumentOutOfRangeException instead of following it.
        Assert.Throws<ArgumentOutOfRangeException>(() => new Message().Decode([0, 1, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, .. forward]));
    }
}
