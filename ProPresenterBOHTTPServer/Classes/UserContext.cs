/*
 * Runs one WebSocket connection over a TcpClient whose request Header has already been read.
 * ReceiveLoop reads frames until a close frame, end of stream or an I/O error, storing each text
 * payload in DataFrame before calling the receive callback. All sends go through WriteFrame.
 * WriteFrame and Disconnect share _sendLock and _closed, so frames from different threads are not
 * interleaved and nothing is written once the connection is closed. Whichever way the connection
 * ends, Disconnect closes the client and raises the disconnect callback exactly once.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ProPresenter.BO.HTTPServer.Classes
{
    /// <summary>
    /// One WebSocket connection: text messages in (DataFrame, then the receive callback) and out (Send); the
    /// disconnect callback runs once when it closes. Data holds whatever the owner attaches.
    /// </summary>
    public class UserContext
    {
        private readonly TcpClient _client;
        private readonly object _sendLock = new object();
        /// <summary>
        /// Both callbacks start as no-ops, so events that occur before a setter is called are
        /// dropped rather than failing.
        /// </summary>
        private OnEventDelegate _onReceive = context => { };
        private OnEventDelegate _onDisconnect = context => { };
        private bool _closed;

        internal UserContext(TcpClient client, Header header)
        {
            _client = client;
            Header = header;
            // The endpoint is captured at construction, so it stays readable after the socket is
            // closed.
            ClientAddress = client.Client.RemoteEndPoint;
        }

        public Header Header { get; private set; }

        public EndPoint ClientAddress { get; private set; }

        public object Data { get; set; }

        /// <summary>The last text message received.</summary>
        public string DataFrame { get; private set; }

        public void SetOnReceive(OnEventDelegate onReceive)
        {
            _onReceive = onReceive;
        }

        public void SetOnDisconnect(OnEventDelegate onDisconnect)
        {
            _onDisconnect = onDisconnect;
        }

        /// <summary>Sends a text message; raw sends the bytes without a WebSocket frame; close closes after it.</summary>
        public void Send(string data, bool raw = false, bool close = false)
        {
            byte[] payload = Encoding.UTF8.GetBytes(data);
            // A null opcode makes WriteFrame write the bytes unframed; 0x1 marks a text frame.
            WriteFrame(raw ? null : (byte?)0x1, payload);
            if (close)
            {
                SendClose();
            }
        }

        public void SendClose()
        {
            // An empty close frame is written before Disconnect sets _closed, since WriteFrame
            // writes nothing afterwards.
            WriteFrame(0x8, new byte[0]);
            Disconnect();
        }

        internal void ReceiveLoop()
        {
            Stream stream = _client.GetStream();
            try
            {
                while (!_closed)
                {
                    // The first byte holds FIN and the opcode in its low four bits. The second
                    // holds the mask bit and a 7-bit length, where 126 and 127 announce 16-bit and
                    // 64-bit big-endian lengths. Example: 0x81 0x85 is a masked text frame of 5
                    // bytes.
                    int first = stream.ReadByte();
                    int second = stream.ReadByte();
                    if (first < 0 || second < 0)
                    {
                        break;
                    }
                    int opcode = first & 0x0F;
                    long length = second & 0x7F;
                    if (length == 126)
                    {
                        byte[] extended = ReadExactly(stream, 2);
                        length = (extended[0] << 8) | extended[1];
                    }
                    else if (length == 127)
                    {
                        byte[] bytes = ReadExactly(stream, 8);
                        length = 0;
                        foreach (byte b in bytes)
                        {
                            length = (length << 8) | b;
                        }
                    }
                    byte[] mask = (second & 0x80) != 0 ? ReadExactly(stream, 4) : null;
                    // The masking key is applied cyclically: byte i is XORed with mask[i % 4].
                    byte[] payload = ReadExactly(stream, (int)length);
                    if (mask != null)
                    {
                        for (int i = 0; i < payload.Length; i++)
                        {
                            payload[i] ^= mask[i % 4];
                        }
                    }
                    if (opcode == 0x8)
                    {
                        break;
                    }
                    if (opcode == 0x9)
                    {
                        // A ping gets a pong carrying the same payload. Continuation and text
                        // frames both replace DataFrame, while binary and pong frames are read and
                        // ignored.
                        WriteFrame(0xA, payload);
                    }
                    else if (opcode == 0x1 || opcode == 0x0)
                    {
                        DataFrame = Encoding.UTF8.GetString(payload);
                        _onReceive(this);
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            // This is reached after every exit from the loop, so the client is closed and the
            // callback raised even when the peer just drops the connection.
            Disconnect();
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    // Throwing here lets ReceiveLoop's IOException handler end the connection when
                    // a frame is cut short.
                    throw new IOException("The connection closed in the middle of a frame.");
                }
                read += n;
            }
            return buffer;
        }

        private void WriteFrame(byte? opcode, byte[] payload)
        {
            lock (_sendLock)
            {
                // _closed is checked under the lock, so once Disconnect has set it, no later frame
                // is written.
                if (_closed)
                {
                    return;
                }
                try
                {
                    Stream stream = _client.GetStream();
                    if (opcode.HasValue)
                    {
                        MemoryStream frame = new MemoryStream();
                        // 0x80 sets FIN, so every frame is sent whole. The frame is built in
                        // memory and written with one Write call.
                        frame.WriteByte((byte)(0x80 | opcode.Value));
                        // Length encoding: under 126 in one byte; up to 65535 as 126 plus two
                        // big-endian bytes; otherwise 127 plus eight bytes. Example: 300 bytes
                        // give 126, 0x01, 0x2C.
                        if (payload.Length < 126)
                        {
                            frame.WriteByte((byte)payload.Length);
                        }
                        else if (payload.Length <= ushort.MaxValue)
                        {
                            frame.WriteByte(126);
                            frame.WriteByte((byte)(payload.Length >> 8));
                            frame.WriteByte((byte)payload.Length);
                        }
                        else
                        {
                            frame.WriteByte(127);
                            for (int shift = 56; shift >= 0; shift -= 8)
                            {
                                frame.WriteByte((byte)((long)payload.Length >> shift));
                            }
                        }
                        frame.Write(payload, 0, payload.Length);
                        byte[] bytes = frame.ToArray();
                        stream.Write(bytes, 0, bytes.Length);
                    }
                    else
                    {
                        stream.Write(payload, 0, payload.Length);
                    }
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        private void Disconnect()
        {
            lock (_sendLock)
            {
                if (_closed)
                {
                    return;
                }
                // Only the call that flips _closed goes on, so the callback fires once even when
                // ReceiveLoop and SendClose race. The callback runs outside the lock, and a Send
                // made from it returns at once.
                _closed = true;
                _client.Close();
            }
            _onDisconnect(this);
        }
    }
}
