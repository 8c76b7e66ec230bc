namespace Pro.Registration
{
    /// <summary>
    /// Public view over the interop Bible record; every value is read through from it.
    /// </summary>
    public class BibleMetadata
    {
        private readonly InteropData.Bible _bible;
        public string ID => _bible.ID;
        public string Name => _bible.Name;
        public string Language => _bible.Language;
        public string Publisher => _bible.Publisher;
        public string Copyright => _bible.Copyright;
        public string DisplayAbbreviation => _bible.DisplayAbbreviation;
        public string InternalAbbreviation => _bible.InternalAbbreviation;
        public string Version => _bible.Version;

        internal BibleMetadata(InteropData.Bible bible)
        {
            _bible = bible;
        }
    }
}
