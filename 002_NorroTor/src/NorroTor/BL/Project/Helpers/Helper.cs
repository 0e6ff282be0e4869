using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Helpers
{
    public class Helper
    {
        /// <summary>The base rules of a preview in the editor's browser: no page margins, boxes sized with their borders, pictures kept inside their boxes.</summary>
        public static string GeneratePreviewResponsiveCSS()
        {
            return "html, body { margin: 0; padding: 0; } * { box-sizing: border-box; } img { max-width: 100%; height: auto; }";
        }

        /// <summary>The start of a page: the doctype and the html element with the given attributes (none when null).</summary>
        public static string GenerateHTMLOpeningTag(string attributes)
        {
            return "<!DOCTYPE html><html" + (string.IsNullOrEmpty(attributes) ? string.Empty : " " + attributes.Trim()) + ">";
        }

        /// <summary>The pixel size of an image file, read through the given file system (the real one when null);
        /// the fallback size (or an empty size) when the file is missing or not an image.</summary>
        public static System.Drawing.Size GetImageSize(string path, System.IO.Abstractions.IFileSystem fileSystem, System.Drawing.Size? fallback)
        {
            fileSystem = fileSystem ?? new System.IO.Abstractions.FileSystem();
            try
            {
                using (var stream = fileSystem.File.OpenRead(path))
                using (var image = System.Drawing.Image.FromStream(stream, false, false))
                {
                    return image.Size;
                }
            }
            catch (Exception)
            {
                return fallback ?? System.Drawing.Size.Empty;
            }
        }

        /// <summary>True when the text is an absolute http, https or ftp address.</summary>
        public static bool IsValidUrl(string url)
        {
            Uri uri;
            return !string.IsNullOrWhiteSpace(url) && Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeFtp);
        }

        /// <summary>The pixel size an SVG file declares (width/height, else its viewBox); empty when it can't be read.</summary>
        public static System.Drawing.Size GetSVGSize(global::NorroTor.BL.Core.FileCreation.Sources.Source source)
        {
            try
            {
                System.Xml.Linq.XElement svg = System.Xml.Linq.XDocument.Load(source.RealPath).Root;
                double width, height;
                if (TryParseLength((string)svg.Attribute("width"), out width) && TryParseLength((string)svg.Attribute("height"), out height))
                    return new System.Drawing.Size((int)Math.Round(width), (int)Math.Round(height));
                string[] box = ((string)svg.Attribute("viewBox") ?? string.Empty).Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (box.Length == 4 && TryParseLength(box[2], out width) && TryParseLength(box[3], out height))
                    return new System.Drawing.Size((int)Math.Round(width), (int)Math.Round(height));
            }
            catch (Exception)
            {
            }
            return System.Drawing.Size.Empty;
        }

        private static bool TryParseLength(string value, out double length)
        {
            length = 0;
            if (string.IsNullOrWhiteSpace(value) || value.Trim().EndsWith("%"))
                return false;
            return double.TryParse(value.Trim().Replace("px", string.Empty), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out length) && length > 0;
        }
    }
}
