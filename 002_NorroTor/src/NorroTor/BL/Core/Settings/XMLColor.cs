using System;
using System.Drawing;
using System.Globalization;
using ImageMagick;

namespace NorroTor.BL.Core.Settings
{
    /// <summary>
    /// A colour as the project stores it (red, green, blue, alpha), with its CSS and drawing forms.
    /// </summary>
    [Serializable]
    public class XMLColor : ICloneable
    {
        /// <summary>
        /// Color.Transparent is white with alpha 0, so a new colour is 255, 255, 255, 0.
        /// </summary>
        public XMLColor() : this(Color.Transparent)
        {
        }

        public XMLColor(Color color) : this(color.R, color.G, color.B, color.A)
        {
        }

        /// <summary>
        /// There is no range check, so channels outside 0 to 255 are stored as given.
        /// </summary>
        public XMLColor(int red, int green, int blue, int alpha)
        {
            this.R = red;
            this.G = green;
            this.B = blue;
            this.A = alpha;
        }

        /// <summary>
        /// The red channel, 0 to 255.
        /// </summary>
        public int R { get; set; }

        public int G { get; set; }

        public int B { get; set; }

        /// <summary>
        /// The opacity, 0 (transparent) to 255 (opaque).
        /// </summary>
        public int A { get; set; }

        /// <summary>
        /// Fully transparent (alpha 0).
        /// </summary>
        public bool Transparent
        {
            get { return this.A == 0; }
        }

        public Color ToColor()
        {
            // Color.FromArgb throws when any channel lies outside 0 to 255.
            return Color.FromArgb(this.A, this.R, this.G, this.B);
        }

        public MagickColor ToMagickColor()
        {
            return MagickColor.FromRgba((byte)this.R, (byte)this.G, (byte)this.B, (byte)this.A);
        }

        /// <summary>
        /// The CSS form: #rrggbb when opaque (or when <paramref name="withAlpha"/> is false),
        /// rgba(r, g, b, a) otherwise; "transparent" for alpha 0 when alpha counts.
        /// </summary>
        public string ToCSS(bool withAlpha = true)
        {
            return this.ToCSS(withAlpha, null);
        }

        /// <summary>
        /// As <see cref="ToCSS(bool)"/>; a transparent colour gives
        /// <paramref name="transparentValue"/> when that is set.
        /// </summary>
        public string ToCSS(bool withAlpha, string transparentValue)
        {
            // This is checked first, so transparentValue wins even when withAlpha is false.
            if (this.A == 0 && transparentValue != null)
            {
                return transparentValue;
            }
            // Alpha is dropped here; with withAlpha false and no transparentValue, alpha 0 still
            // gives #rrggbb.
            if (!withAlpha || this.A == 255)
            {
                return string.Format(CultureInfo.InvariantCulture, "#{0:x2}{1:x2}{2:x2}", this.R, this.G, this.B);
            }
            if (this.A == 0)
            {
                return "transparent";
            }
            // Alpha is written as a fraction to two places: A 128 gives 128/255 = 0.502, written
            // 0.5.
            return string.Format(CultureInfo.InvariantCulture, "rgba({0}, {1}, {2}, {3})", this.R, this.G, this.B, Math.Round(this.A / 255.0, 2));
        }

        /// <summary>
        /// Reads a CSS colour: #rgb, #rrggbb, #rrggbbaa, rgb(...), rgba(...) or "transparent";
        /// anything else gives transparent.
        /// </summary>
        public static XMLColor FromCSS(string css)
        {
            // Null reads as empty and case is ignored, so "#FFF" and "#fff" give the same colour.
            string text = (css ?? string.Empty).Trim().ToLowerInvariant();
            try
            {
                if (text.StartsWith("#"))
                {
                    string hex = text.Substring(1);
                    if (hex.Length == 3)
                    {
                        // The short form doubles each digit: #abc becomes aabbcc.
                        hex = new string(new[] { hex[0], hex[0], hex[1], hex[1], hex[2], hex[2] });
                    }
                    // Only the 8-digit form carries alpha; fewer than 6 digits throws and ends as
                    // transparent.
                    int alpha = hex.Length == 8 ? int.Parse(hex.Substring(6, 2), NumberStyles.HexNumber) : 255;
                    return new XMLColor(int.Parse(hex.Substring(0, 2), NumberStyles.HexNumber), int.Parse(hex.Substring(2, 2), NumberStyles.HexNumber), int.Parse(hex.Substring(4, 2), NumberStyles.HexNumber), alpha);
                }
                if (text.StartsWith("rgb"))
                {
                    string[] parts = text.Substring(text.IndexOf('(') + 1).TrimEnd(')').Split(',');
                    // CSS alpha runs from 0 to 1: 0.5 gives Math.Round(127.5) = 128.
                    double alpha = parts.Length > 3 ? double.Parse(parts[3].Trim(), CultureInfo.InvariantCulture) : 1;
                    return new XMLColor(int.Parse(parts[0].Trim()), int.Parse(parts[1].Trim()), int.Parse(parts[2].Trim()), (int)Math.Round(alpha * 255));
                }
                // Any other text is tried as a known colour name, which is where "transparent" is
                // read.
                Color named = Color.FromName(text);
                if (named.IsKnownColor)
                {
                    return new XMLColor(named);
                }
            }
            catch (FormatException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            return new XMLColor(Color.Transparent);
        }

        public static implicit operator XMLColor(Color color)
        {
            return new XMLColor(color);
        }

        public static implicit operator Color(XMLColor color)
        {
            // A null colour gives Color.Empty, whose channels are all 0.
            return color == null ? Color.Empty : color.ToColor();
        }

        public object Clone()
        {
            return new XMLColor(this.R, this.G, this.B, this.A);
        }

        public override bool Equals(object obj)
        {
            XMLColor other = obj as XMLColor;
            return other != null && other.R == this.R && other.G == this.G && other.B == this.B && other.A == this.A;
        }

        public override int GetHashCode()
        {
            // This uses the same four channels as Equals, so equal colours hash alike.
            return this.ToColor().ToArgb();
        }

        public override string ToString()
        {
            return this.ToCSS();
        }
    }
}
