using System;

namespace ProPresenter.DO.Librarian
{
    public class PresentationMetadata
    {
        public Guid ID { get; }
        public ProPresenter.DO.Presentation.PresentationType Type { get; }
        public OutputDestination Destination { get; }
        public string? ActiveArrangementName { get; }
        public DateTime? LastUsed { get; }
        public DateTime LastModified { get; }
        /// <summary>
        /// The array is stored as passed, not copied, so later changes to the caller's array show
        /// through.
        /// </summary>
        public byte[] CopyrightInfoData { get; }

        public PresentationMetadata(Guid id, ProPresenter.DO.Presentation.PresentationType type, OutputDestination destination, string activeArrangementName, DateTime? lastUsed, DateTime lastModified, byte[] copyrightInfoData)
        {
            this.ID = id;
            this.Type = type;
            this.Destination = destination;
            this.ActiveArrangementName = activeArrangementName;
            this.LastUsed = lastUsed;
            this.LastModified = lastModified;
            this.CopyrightInfoData = copyrightInfoData;
        }
    }
}
