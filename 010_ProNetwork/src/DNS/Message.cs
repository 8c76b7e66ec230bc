/*
 * Models a whole DNS message as a header plus question, answer, authority and additional sections.
 * The Add methods keep the header counts equal to the list sizes before Encode. Decode fills the
 * lists from bytes, reading as many entries per section as the decoded header counts say. A single
 * Reader cursor runs through the header, questions and records in wire order.
 */
using System;
using System.Collections.Generic;
using Pro.Network.DNS.Records;

namespace Pro.Network.DNS
{
    public class Message
    {
        public Header Header { get; } = new Header();

        private List<Question> _questions = new List<Question>();
        private List<Record> _answers = new List<Record>();
        private List<Record> _authorities = new List<Record>();
        private List<Record> _additionals = new List<Record>();

        public IEnumerable<Question> Questions => _questions;
        public IEnumerable<Record> Answers => _answers;
        public IEnumerable<Record> Authorities => _authorities;
        public IEnumerable<Record> Additionals => _additionals;

        public void AddQuestion(Question question)
        {
            if (question == null)
                throw new ArgumentNullException();
            
            _questions.Add(question);
            Header.QuestionCount = (ushort)_questions.Count;
        }
        
        public void AddAnswer(Record answer)
        {
            if (answer == null)
                throw new ArgumentNullException();
            
            _answers.Add(answer);
            Header.AnswerCount = (ushort)_answers.Count;
        }
        
        public void AddAuthority(Record authority)
        {
            if (authority == null)
                throw new ArgumentNullException();
            
            _authorities.Add(authority);
            Header.AuthorityCount = (ushort)_authorities.Count;
        }
        
        public void AddAdditional(Record additional)
        {
            if (additional == null)
                throw new ArgumentNullException();
            
            _additionals.Add(additional);
            Header.AdditionalCount = (ushort)_additionals.Count;
        }

        public void Decode(byte[] data)
        {
            // Clearing first lets one instance be reused for several packets without mixing old
            // and new entries.
            _questions.Clear();
            _answers.Clear();
            _authorities.Clear();
            _additionals.Clear();
            
            var reader = new Reader(data);
            Header.Decode(reader);

            // The counts come from the bytes just decoded. A count larger than the data makes the
            // reader throw ArgumentOutOfRangeException partway through.
            for (int i = 0; i < Header.QuestionCount; ++i)
                _questions.Add(new Question(reader));

            for (int i = 0; i < Header.AnswerCount; ++i)
                _answers.Add(CreateRecord(reader));

            for (int i = 0; i < Header.AuthorityCount; ++i)
                _authorities.Add(CreateRecord(reader));

            for (int i = 0; i < Header.AdditionalCount; ++i)
                _additionals.Add(CreateRecord(reader));
        }
        
        public byte[] Encode()
        {
            var writer = new Writer();
            
            // The header goes first and the sections follow in the order Decode expects. The
            // counts written are those set by the Add methods or by the last Decode.
            Header.Encode(writer);
            _questions.ForEach(q => q.Encode(writer));
            _answers.ForEach(a => a.Encode(writer));
            _authorities.ForEach(a => a.Encode(writer));
            _additionals.ForEach(a => a.Encode(writer));

            return writer.ExportData();
        }

        private Record CreateRecord(Reader reader)
        {
            // Reads the common name, type, class and TTL first, so the type is known before the
            // record data is parsed.
            var data = new RecordData(reader);
            
            switch (data.Type)
            {
                case RecordType.A: return new ARecord(data, reader);
                case RecordType.AAAA: return new AAAARecord(data, reader);
                case RecordType.CNAME: return new CNAMERecord(data, reader);
                case RecordType.TXT: return new TXTRecord(data, reader);
                case RecordType.PTR: return new PTRRecord(data, reader);
                case RecordType.SRV: return new SRVRecord(data, reader);
                // Unknown types fall back to the base Record, which keeps their data as raw bytes
                // and writes them back unchanged.
                default: return new Record(data, reader);
            }
        }
    }
}
