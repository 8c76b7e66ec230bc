/*
 * Kinds of media metadata request: add or fetch a media reference, or apply a transform.
 */
namespace ProPresenter.DO.Media;

public enum MediaMetadataRequestType
{
    AddMediaReference,
    GetMediaReference,
    ApplyTransform
}
