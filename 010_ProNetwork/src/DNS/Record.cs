/*
 * Base resource record. The shared name, type, class and TTL live in a RecordData. The
 * type-specific payload goes through the OnDecodeData and OnEncodeData overrides, and types
 * without a subclass keep it as raw bytes. Decode and Encode wrap that payload in its 16-bit
 * length.
 */
using System;
using Pro.Common.Time;

namespace Pro.Network.DNS
{
    public class Record
    {
        private RecordData _data;

        /// <summary>
        /// The base constructor reads this before subclass constructors run, so overrides must
        /// return a constant.
        /// </summary>
        protected virtual RecordType DerivedType => _data.Type;

        public string Name
        {
            get => _data.Name;
            set => _data.Name = value;
        }

        public RecordType Type => _data.Type;

        public RecordClass Class
        {
            get => _data.Class;
            set => _data.Class = value;
        }

        public TimeSlice TTL
        {
            get => _data.TTL;
            set => _data.TTL = value;
        }

        private byte[] _dataBlob = new byte[0];

        public Record()
        {
            _data = new RecordData();
            _data.Type = DerivedType;
        }

        internal Record(RecordData data, Reader reader)
        {
            _data = data;
            
            if (_data.Type != DerivedType)
                throw new ArgumentException(nameof(Type));
            
            Decode(reader, decodeRecordData: false);
        }

        internal virtual void OnDecodeData(Reader reader, int length)
        {
            _dataBlob = reader.Read(length);
        }

        internal virtual void OnEncodeData(Writer writer)
        {
            writer.Write(_dataBlob);
        }

        internal virtual void Decode(Reader reader, bool decodeRecordData)
        {
            if (decodeRecordData)
                _data.Decode(reader);
            
            ushort dataLength = reader.ReadUInt16();
            // The payload code must consume exactly the stated length. Reading 4 bytes of an A
            // record whose length is 6, for example, throws rather than leave the cursor
            // misplaced.
            int expectedOffset = reader.Offset + dataLength;
            OnDecodeData(reader, dataLength);

            if (expectedOffset != reader.Offset)
                throw new DataMisalignedException();
        }

        internal virtual void Encode(Writer writer)
        {
            _data.Encode(writer);
            // The length is unknown until the payload is written, so a placeholder is patched
            // afterwards.
            writer.StartLengthPlaceholder();
            OnEncodeData(writer);
            writer.FinishLengthPlaceholder();
        }
    }
}
