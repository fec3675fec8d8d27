/*
 * Wraps an image scaled to a square of the requested size. When no image is given, it falls back
 * to a shared attachment icon and marks that case with Valid set to false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace OR.Collection
{
    internal sealed class Thumbnail
    {
        public static readonly int DefaultThumbnailSize = 48;
        private static readonly Image _defaultThumbnail = (Image)Core.OrResourceManager.GetResource(Core.OrResourceName.Attachment128);
        private static readonly Dictionary<int, Image> _defaultThumbnailDictionary = new Dictionary<int, Image>();

        /// <summary>
        /// GetThumbnailImage requires an abort-callback delegate, and this one always returns
        /// false.
        /// </summary>
        private static bool ThumbnailCallback()
        {
            return false;
        }

        public static Thumbnail GetDefaultImage()
        {
            return new Thumbnail(_defaultThumbnail, _defaultThumbnail.Size.Width);
        }

        public Thumbnail(Image image, int thumbSize)
        {
            if (image != null)
            {
                ResolvedThumbnail = image.GetThumbnailImage(thumbSize, thumbSize, ThumbnailCallback, IntPtr.Zero);
                Valid = true;
            }
            else
            {
                // Scaled copies of the fallback icon are cached per size. Every later fallback of
                // size 48, for example, reuses one shared Image instance.
                if (!_defaultThumbnailDictionary.ContainsKey(thumbSize))
                {
                    _defaultThumbnailDictionary.Add(thumbSize, _defaultThumbnail.GetThumbnailImage(thumbSize, thumbSize, ThumbnailCallback, IntPtr.Zero));
                }
                ResolvedThumbnail = _defaultThumbnailDictionary[thumbSize];
                Valid = false;
            }
        }

        public bool Valid { get; private set; }
        public Image ResolvedThumbnail { get; private set; }
    }
}
