using System.Net;
using System.Net.Sockets;
using ProPresenter.UI.Plugin.StageNetwork;

namespace ProPresenter.UI.Plugin.Tests;

// The stage display server's accept loop, which hands each connection on to ProcessConnection.
public class AsyncListenerTests
{
    private sealed class Listener : AsyncListener
    {
        private int _connections;

        public SemaphoreSlim Processed { get; } = new SemaphoreSlim(0);

        // The first client's connection is reset before it can be taken on.
        public override void ProcessConnection(Socket sock)
        {
            sock.Close();
            Processed.Release();
            if (Interlocked.Increment(ref _connections) == 1)
                throw new SocketException((int)SocketError.ConnectionReset);
        }
    }

    [Fact]
    public void A_stage_display_listener_takes_the_next_client_after_one_whose_connection_was_reset()
    {
        var listener = new Listener();
        int port = 0;
        Assert.True(listener.Start(ref port));
        try
        {
            for (int i = 0; i < 2; i++)
            {
                using var client = new TcpClient();
                client.Connect(IPAddress.Loopback, port);
                Assert.True(listener.Processed.Wait(TimeSpan.FromSeconds(5)));
            }
        }
        finally
        {
            listener.Stop();
        }
    }
}
