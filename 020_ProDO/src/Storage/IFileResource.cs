/*
 * Contract for anything backed by a file at a relative path.
 */
namespace Pro.DO.Storage
{
  public interface IFileResource
  {
    RelativePath Path { get; }
  }
}
