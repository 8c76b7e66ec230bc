/*
 * Provides a size-limited bitmap cache and the composite key used to look up full-slide preview
 * renders. BitmapCache passes a capacity of 500 to LimitCache and supplies values through
 * GenerateValue. SlidePreviewBitmapKey captures a slide plus the render options from
 * SlidePreviewRenderParams. Two keys compare equal and share a hash code when their slides are
 * render-equal and every option matches.
 */
using System;
using Pro.Common.Cache;
using ProPresenter.DO.Media;
using Pro.Common.Utility;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using System.Windows.Media.TextFormatting;
using System.Windows.Media.Imaging;
using System.Windows.Media;

namespace ProPresenter.Rendering
{
    public class BitmapCache<K> : LimitCache<K, CachedBitmap>
        where K : class
    {
        private const int Capacity = 500;

        public BitmapCache() : base(Capacity)
        {
        }

        protected override CachedBitmap GenerateValue(K target)
        {
            // The key is not used, so every generated value is a new, empty CachedBitmap.
            return new CachedBitmap();
        }
    }

    /// <summary>
    /// Hashable key for the full-slide render bitmap cache.
    /// </summary>
    internal class SlidePreviewBitmapKey : IEquatable<SlidePreviewBitmapKey>
    {
        private readonly CustomSlide _slide;
        private readonly bool _includeBackground;
        private readonly bool _includeBackgroundMedia;
        private readonly Color _secondaryBackground;
        private readonly ElementsRenderOption _elementsRenderOption;
        private readonly bool _includeTextPlaceholder;
        /// <summary>
        /// This is computed once in the constructor from the same fields that Equals compares.
        /// Because every field is readonly, the hash cannot change while the key sits in a cache.
        /// </summary>
        private readonly int _hashCode;

        public SlidePreviewBitmapKey(CustomSlide slide, SlidePreviewRenderParams renderParams)
        {
            _slide = slide;
            _includeBackground = renderParams.IncludeBackground;
            _includeBackgroundMedia = renderParams.IncludeBackgroundMedia;
            _secondaryBackground = renderParams.SecondaryBackground;
            _elementsRenderOption = renderParams.ElementsRenderOption;
            _includeTextPlaceholder = renderParams.IncludeTextPlaceholder;
            _hashCode = ProPresenter.DO.RenderHashCodeHelper.GenerateHashCode(_slide, _includeBackground, _includeBackgroundMedia, _secondaryBackground, _elementsRenderOption, _includeTextPlaceholder);
        }

        public override int GetHashCode() => _hashCode;

        public override bool Equals(object obj)
        {
            // Any other type, and null, yields false.
            return obj is SlidePreviewBitmapKey key && Equals(key);
        }

        public bool Equals(SlidePreviewBitmapKey other)
        {
            if (other is null)
                return false;
            // Slides are compared with RenderEquals rather than by reference. RenderHashCodeHelper
            // therefore has to hash the same slide data, or equal keys would get different hash
            // codes.
            if (!_slide.RenderEquals(other._slide))
                return false;
            if (_includeBackground != other._includeBackground)
                return false;
            if (_includeBackgroundMedia != other._includeBackgroundMedia)
                return false;
            if (_secondaryBackground != other._secondaryBackground)
                return false;
            if (_elementsRenderOption != other._elementsRenderOption)
                return false;
            if (_includeTextPlaceholder != other._includeTextPlaceholder)
                return false;
            return true;
        }

        public static bool operator ==(SlidePreviewBitmapKey lhs, SlidePreviewBitmapKey rhs)
        {
            return lhs.NullableEquals(rhs);
        }

        public static bool operator !=(SlidePreviewBitmapKey lhs, SlidePreviewBitmapKey rhs)
        {
            return !lhs.NullableEquals(rhs);
        }
    }
}
