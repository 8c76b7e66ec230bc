/*
 * Extension form of IDocFactory.CreateInstance, passing the peer id through unchanged.
 */
using Pro.Entity.Factory;

namespace Pro.Entity.Extensions;

public static class DocFactoryExtension
{
    public static T Create<T>(this IDocFactory<T> factory, UInt64 peerId)
    where T : IEntityDocument
    {
        return factory.CreateInstance(peerId);
    }
}
