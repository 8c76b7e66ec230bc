namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// The publication details of an installed Bible, as the Bible registration dialog shows them;
    /// a Bible in the public domain needs no unlock code.
    /// </summary>
    public class RVBible
    {
        public string BibleName { get; set; }
        public string Abbreviation { get; set; }
        public string Publisher { get; set; }
        public string Language { get; set; }
        public string Copyright { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string RegisterationNumber { get; set; }
        public bool IsInPublicDomain { get; set; }
    }
}
