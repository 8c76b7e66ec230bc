using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State.Bible;
using Metadata = ProPresenter.DO.Registration.State.Bible.Metadata;

namespace ProPresenter.Registration.CallbackHandlers.State.Extensions.Bible
{
    public static class MetadataExtension
    {
        /// <summary>
        /// Copies the fields one to one. The download link is null when Info is absent.
        /// </summary>
        public static Metadata ToMetadata(this Pro.SerializationInterop.RVProtoData.Registration.Bible bible)
        {
            return new Metadata(
                id: bible.Id,
                name: bible.Name,
                language: bible.Language,
                publisher: bible.Publisher,
                copyright: bible.Copyright,
                displayAbbreviation: bible.DisplayAbbreviation,
                internalAbbreviation: bible.InternalAbbreviation,
                version: bible.Version,
                downloadLink: bible.Info?.DownloadLink);
        }
    }
}
