/*
 * Pairs a downloaded image stream with the server's last-modified timestamp.
 */
using System.IO;
namespace ProPresenter.DO.Organization.Avatar.RemoteModel;

public sealed record AvatarData(Stream? ImageData, DateTimeOffset AvatarTimestamp);
