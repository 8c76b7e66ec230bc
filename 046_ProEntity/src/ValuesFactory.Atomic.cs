using Pro.Entity.Factory;

namespace Pro.Entity;

// Builds the plain record values kept in atomic collections from their stored maps (their
// XExtension.Deserialize/CreateDefault pairs).
public partial class ValuesFactory : IAtomicValueFactory<Timestamp>, IAtomicValueFactory<ICopyrightLayout.Types.Token>
{
    Timestamp IFactory<Timestamp>.CreateInstance() => TimestampExtension.CreateDefault();
    Timestamp IAtomicValueFactory<Timestamp>.CreateInstance(Dictionary<string, LoroValue> map) => TimestampExtension.Deserialize(map);

    ICopyrightLayout.Types.Token IFactory<ICopyrightLayout.Types.Token>.CreateInstance() => new(default, null);
    ICopyrightLayout.Types.Token IAtomicValueFactory<ICopyrightLayout.Types.Token>.CreateInstance(Dictionary<string, LoroValue> map) => ICopyrightLayout.Types.TokenExtension.Deserialize(map);
}
