/*
 * Holds the fixed DNS message header: ID, a 16-bit flags word and the four section counts. Decode
 * and Encode read and write these in that order as big-endian 16-bit values. Each flag property
 * works on a bit field inside the private flags word through ReadFlag and WriteFlag, so flags can
 * be set in any order and only the raw word goes on the wire. The counts have internal setters
 * because Message keeps them equal to its section lists.
 */
using System;
using Pro.Common.Mathematics;

namespace Pro.Network.DNS
{
    public class Header
    {
        /// <summary>
        /// Raw flags word. Bit 15 is its highest bit, which is the first bit sent on the wire, and
        /// bit 0 is its lowest.
        /// </summary>
        private ushort _flags;

        public ushort ID { get; set; }

        public ushort QuestionCount { get; internal set; }
        public ushort AnswerCount { get; internal set; }
        public ushort AuthorityCount { get; internal set; }
        public ushort AdditionalCount { get; internal set; }

        // Flags parsing

        public bool IsResponse
        {
            get => ReadFlag(offset: 15, length: 1) >= 1;
            set => WriteFlag(offset: 15, length: 1, value);
        }
        public Opcode Opcode
        {
            get => (Opcode)ReadFlag(offset: 11, length: 4);
            set => WriteFlag(offset: 11, length: 4, (ushort)value);
        }
        public bool IsAuthoritative
        {
            get => ReadFlag(offset: 10, length: 1) >= 1;
            set => WriteFlag(offset: 10, length: 1, value);
        }
        public bool IsTruncated
        {
            get => ReadFlag(offset: 9, length: 1) >= 1;
            set => WriteFlag(offset: 9, length: 1, value);
        }
        public bool IsRecursionDesired
        {
            get => ReadFlag(offset: 8, length: 1) >= 1;
            set => WriteFlag(offset: 8, length: 1, value);
        }
        public bool IsRecursionAvailable
        {
            get => ReadFlag(offset: 7, length: 1) >= 1;
            set => WriteFlag(offset: 7, length: 1, value);
        }
        public ResponseCode ResponseCode
        {
            get => (ResponseCode)ReadFlag(offset: 0, length: 4);
            set => WriteFlag(offset: 0, length: 4, (ushort)value);
        }

        internal void Decode(Reader reader)
        {
            ID = reader.ReadUInt16();
            _flags = reader.ReadUInt16();
            QuestionCount = reader.ReadUInt16();
            AnswerCount = reader.ReadUInt16();
            AuthorityCount = reader.ReadUInt16();
            AdditionalCount = reader.ReadUInt16();
        }
        
        internal void Encode(Writer writer)
        {
            writer.WriteUInt16(ID);
            writer.WriteUInt16(_flags);
            writer.WriteUInt16(QuestionCount);
            writer.WriteUInt16(AnswerCount);
            writer.WriteUInt16(AuthorityCount);
            writer.WriteUInt16(AdditionalCount);
        }

        private void FlagSanityCheck(int offset, int length)
        {
            if ((!MathHelper.IsInRangeInclusive(offset, 0, 15)) ||
                (!MathHelper.IsInRangeInclusive(length, 1, 16)))
                throw new ArgumentOutOfRangeException();
        }

        private ushort ReadFlag(int offset, int length)
        {
            FlagSanityCheck(offset, length);

            // 2 << (length - 1) equals 2 to the power length, so the mask has the low length bits
            // set. For length 4 it is 16 - 1 = 15, and for length 16 it is 65536 - 1 = 65535 after
            // the ushort cast.
            ushort mask = (ushort)((2 << (length - 1)) - 1);
            return (ushort)((_flags >> offset) & mask);
        }

        private void WriteFlag(int offset, int length, bool value) =>
            WriteFlag(offset, length, value ? (ushort)1 : (ushort)0);

        private void WriteFlag(int offset, int length, ushort value)
        {
            FlagSanityCheck(offset, length);

            ushort mask = (ushort)((2 << (length - 1)) - 1);
            
            // The field is cleared first so that bits of the old value cannot survive the OR
            // below.
            _flags &= (ushort)~(mask << offset);
            // Values wider than the field are cut to its bits, so writing 17 into the 4-bit opcode
            // stores 1.
            _flags |= (ushort)((value & mask) << offset);
        }
    }
}
