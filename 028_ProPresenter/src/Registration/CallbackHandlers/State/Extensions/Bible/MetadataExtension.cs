/*
 * Copies the serialized bible record field by field into the Metadata record used by the
 * registration state, and PurchasedBibleExtension reuses it when building a purchased bible.
 */
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State.Bible;
using Metadata = ProPresenter.DO.Registration.State.Bible.Metadata;

namespace ProPresenter.Registration.CallbackHandlers.State.Extensions.Bible
{
    public static class MetadataExtension
    {
        public static Metadata ToMetadata(this Pro.SerializationInterop.RVProtoData.Registration.Bible bible)
        {
            return new Metadata(
                Id: bible.Id,
                Name: bible.Name,
                Language: bible.Language,
                Publisher: bible.Publisher,
                Copyright: bible.Copyright,
                DisplayAbbreviation: bible.DisplayAbbreviation,
                InternalAbbreviation: bible.InternalAbbreviation,
                Version: bible.Version,
                DownloadLink: bible.Info?.DownloadLink);
        }
    }
}
