/*
 * Reads a DNS packet from a byte array through a forward cursor. Integers are big-endian, and
 * domain names are label lists that may use compression pointers. Return positions of pointer
 * jumps are kept on a stack, so after a compressed name the cursor resumes right after the name's
 * first pointer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Pro.Network.DNS
{
    internal class Reader : IEnumerable<byte>
    {
        private Stack<int> _returnStack = new Stack<int>();
        /// <summary>
        /// This is the target of the last pointer followed. A further pointer in the same name must
        /// point below it, so jumps go strictly backwards and cannot loop.
        /// </summary>
        private int _pointerLimit = 0;
        private int _offset = 0;
        private byte[] _buffer;
        
        public int Length => _buffer.Length;
        public int Offset => _offset;
        public int Remaining => Length - Offset;
        public bool EndOfBuffer => Remaining <= 0;

        public Reader(byte[] buffer)
        {
            _buffer = buffer;
        }

        public byte[] Read(int length)
        {
            byte[] data = Read(length, _offset);
            _offset += length;

            return data;
        }
        
        public byte[] Read(int length, int offset)
        {
            if (offset + length > Length)
                throw new ArgumentOutOfRangeException();

            var data = new byte[length];
            Array.Copy(_buffer, offset, data, 0, length);

            return data;
        }
        
        public byte ReadByte() => ReadByte(_offset++);

        public byte ReadByte(int offset)
        {
            if (offset >= Length)
                throw new ArgumentOutOfRangeException();

            return _buffer[offset];
        }
        
        /// <summary>
        /// C# evaluates the two ReadByte calls left to right, so the first byte becomes the high
        /// byte.
        /// </summary>
        public ushort ReadUInt16() => (ushort)((ReadByte() << 8) | ReadByte());

        public uint ReadUInt32() => (uint)(ReadUInt16() << 16) | ReadUInt16();

        public string ReadString()
        {
            byte length = ReadByte();

            while ((length & 0xC0) == 0xC0)
            {
                // Compression pointers must refer to data placed before the pointer itself,
                // and each further pointer within the same name must go further back
                int pointerOffset = _offset - 1;
                int offset = (((length & 0x3F) << 8) | ReadByte());
                // Example: a pointer stored at offset 40 with target 12 is accepted (12 < 40) and
                // pushes 42. Any later pointer reached from there must target below 12.
                int limit = _returnStack.Any() ? _pointerLimit : pointerOffset;
                if (offset >= limit)
                    throw new ArgumentOutOfRangeException();

                _returnStack.Push(_offset);
                _offset = offset;
                _pointerLimit = offset;

                length = ReadByte();
            }

            if (length == 0)
            {
                // Popping the whole stack leaves the cursor at the oldest entry, which is the byte
                // after the name's first pointer.
                while (_returnStack.Any())
                    _offset = _returnStack.Pop();

                return null;
            }

            return Encoding.UTF8.GetString(Read(length));
        }

        public string ReadDomainName()
        {
            string temp = string.Empty;
            string result = string.Empty;

            while ((temp = ReadString()) != null)
            {
                if ((!string.IsNullOrEmpty(result)) && (!string.IsNullOrEmpty(temp)))
                    result += '.';
                result += temp;
            }

            return result;
        }

        public IEnumerator<byte> GetEnumerator() => ((IEnumerable<byte>)_buffer).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
