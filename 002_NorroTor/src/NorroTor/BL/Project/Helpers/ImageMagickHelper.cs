using System;
using System.Drawing;
using System.IO;
using ImageMagick;
using NorroTor.BL.Core.FileCreation.Sources;

namespace NorroTor.BL.Project.Helpers
{
    /// <summary>Reads the project's images with ImageMagick (Magick.NET) and prepares them for the previews.</summary>
    public class ImageMagickHelper
    {
        /// <summary>Reads an image file; 'extension' tells the format when the settings do not.</summary>
        public static MagickImage FromFileName(string path, string extension, MagickReadSettings settings)
        {
            var readSettings = settings ?? new MagickReadSettings();
            SetFormat(readSettings, extension);
            return new MagickImage(path, readSettings);
        }

        /// <summary>Reads the image of a project source (null for no source).</summary>
        public static MagickImage FromSource(Source source, MagickReadSettings settings)
        {
            if (source == null || string.IsNullOrEmpty(source.RealPath))
                return null;
            return FromFileName(source.RealPath, Path.GetExtension(source.RealPath), settings);
        }

        /// <summary>Reads an image from a stream; 'extension' tells its format.</summary>
        public static MagickImage FromStream(Stream stream, string extension, MagickReadSettings settings)
        {
            var readSettings = settings ?? new MagickReadSettings();
            SetFormat(readSettings, extension);
            return new MagickImage(stream, readSettings);
        }

        /// <summary>
        /// Reads an image no smaller than 'minimum' (a JPEG is decoded at a reduced size when it is
        /// much bigger, which is faster); 'originalSize' gets the size of the image in the file.
        /// </summary>
        public static MagickImage ReadJpegAtMinimumSize(string path, Size minimum, ref Size originalSize)
        {
            var info = new MagickImageInfo(path);
            originalSize = new Size((int)info.Width, (int)info.Height);
            var settings = new MagickReadSettings();
            if (info.Format == MagickFormat.Jpeg || info.Format == MagickFormat.Jpg)
                settings.SetDefine(MagickFormat.Jpeg, "size", Math.Max(1, minimum.Width) + "x" + Math.Max(1, minimum.Height));
            return new MagickImage(path, settings);
        }

        /// <summary>Gives the image an alpha channel and 8 bits per channel (32 bit RGBA).</summary>
        public static void SetPixelFormatTo32bppRGBA(MagickImage image)
        {
            if (image == null)
                return;
            image.Alpha(AlphaOption.Set);
            image.Depth = 8;
            image.ColorType = ColorType.TrueColorAlpha;
        }

        /// <summary>Tints the image fully with the given color, keeping its transparency.</summary>
        public static void Colorize(MagickImage image, Color color)
        {
            if (image == null)
                return;
            image.Colorize(new MagickColor(color.R, color.G, color.B), new Percentage(100));
        }

        private static void SetFormat(MagickReadSettings settings, string extension)
        {
            MagickFormat format;
            if (settings.Format == null && !string.IsNullOrEmpty(extension)
                && Enum.TryParse(extension.TrimStart('.'), true, out format))
            {
                settings.Format = format;
            }
        }
    }
}
