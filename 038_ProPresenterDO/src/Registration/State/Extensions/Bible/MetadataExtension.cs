/*
 * Copies a proto Bible record into the state Metadata type, field by field in constructor order.
 * The download link is the only optional part: a Bible without Info yields a null link instead of
 * throwing.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
using StateBible = ProPresenter.DO.Registration.State.Bible;

namespace ProPresenter.DO.Registration.State.Extensions.Bible
{
    public static class MetadataExtension
    {
        public static StateBible.Metadata ToMetadata(this Pro.SerializationInterop.RVProtoData.Registration.Bible bible)
        {
            return new StateBible.Metadata(bible.Id,
                                      bible.Name,
                                      bible.Language,
                                      bible.Publisher,
                                      bible.Copyright,
                                      bible.DisplayAbbreviation,
                                      bible.InternalAbbreviation,
                                      bible.Version,
                                      bible.Info?.DownloadLink);
        }
    }
}
