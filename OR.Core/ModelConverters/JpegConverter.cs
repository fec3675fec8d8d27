/*
 * Stores images as JPEG byte arrays and rebuilds images from those bytes, passing null and DBNull
 * through as null.
 */
using Mindscape.LightSpeed;
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace OR.Core.ModelConverters
{
    public class JpegConverter : IFieldConverter
    {
        /// <inheritdoc />
        public object ConvertFromDatabase(object databaseValue)
        {
            if (databaseValue == null || databaseValue == DBNull.Value)
            { 
                return null;
            }

            // The stream is not disposed, because Image.FromStream needs its stream to stay open
            // for the image's lifetime.
            var stream = new MemoryStream((byte[]) databaseValue);
            return Image.FromStream(stream);
        }

        /// <inheritdoc />
        public object ConvertToDatabase(object value)
        {
            if (value == null)
            {
                return null;
            }

            // JPEG encoding is lossy, so a round trip may change pixel data.
            var stream = new MemoryStream();
            ((Image) value).Save(stream, ImageFormat.Jpeg);
            return stream.ToArray();
        }
    }
}
