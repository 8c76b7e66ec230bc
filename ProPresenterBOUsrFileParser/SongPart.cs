namespace ProPresenter.BO.UsrFileParser
{
    /// <summary>
    /// One part of a song (a verse, a chorus, ...): its name and its words, lines separated by
    /// new lines.
    /// </summary>
    public class SongPart
    {
        public SongPart(string name, string words)
        {
            Name = name;
            Words = words;
        }

        public string Name { get; private set; }

        public string Words { get; private set; }
    }
}
