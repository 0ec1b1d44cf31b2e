/*
 * Holds an RGBA colour as four byte fields and converts to and from System.Drawing.Color. It also
 * builds colours from hue, saturation and lightness given as fractions from 0 to 1. The H, S and L
 * properties go back through Color, with hue divided by 360 to match the 0-to-1 input FromHSLA
 * expects.
 */
using System;
using System.Drawing;

namespace ElneBex.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// The parameterless constructor gives opaque white, with all four channels at 255;
        /// FromHSLA overwrites every channel.
        /// </summary>
        public ColorRGB()
        {
            this.R = System.Byte.MaxValue;
            this.G = System.Byte.MaxValue;
            this.B = System.Byte.MaxValue;
            this.A = System.Byte.MaxValue;
        }

        public ColorRGB(Color value)
        {
            this.R = value.R;
            this.G = value.G;
            this.B = value.B;
            this.A = value.A;
        }

        public static implicit operator Color(ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }

        /// <summary>
        /// Create RGB structure from HSL color values (hue, saturation and lightness).
        /// </summary>
        /// <param name="H">Hue value.</param>
        /// <param name="S">Saturation value.</param>
        /// <param name="L">Lightness value.</param>
        /// <returns>Returns RGB color structure, which corresponds to specified HSL values.</returns>
        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }

        /// <summary>
        /// Create RGB structure from HSLA color values (hue, saturation, lightness and alpha).
        /// </summary>
        /// <param name="H">Hue value.</param>
        /// <param name="S">Saturation value.</param>
        /// <param name="L">Lightness value.</param>
        /// <param name="A">Alpha value.</param>
        /// <returns>Returns RGB color structure, which corresponds to specified HSLA values.</returns>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            // Alpha is clamped only from above. A negative value that scales below -0.5 reaches
            // Convert.ToByte and throws OverflowException.
            if (A > 1.0)
                A = 1.0;

            double r, g, b;
            r = g = b = L;
            // v is the largest channel and m the smallest. With L 0, v is 0 and the colour stays
            // black; with S 0, v equals m and every channel is L, a grey.
            double v = (L <= 0.5) ? (L * (1.0 + S)) : (L + S - L * S);
            if (v > 0)
            {
                double m = L + L - v;
                double sv = (v - m) / v;

                // Hue is expected in the range 0 to 1. Scaling by 6 gives the sextant and the
                // fractional position within it. H of exactly 1 gives sextant 6, handled like 0,
                // and a higher sextant matches no case, leaving the grey L.
                H *= 6.0;
                int sextant = (int)H;
                double fract = H - sextant;
                double vsf = v * sv * fract;
                double mid1 = m + vsf;
                double mid2 = v - vsf;

                // Example: H 0, S 1, L 0.5 give v 1, m 0, sextant 0 and fract 0, so r 1, g 0, b 0,
                // which is red (255, 0, 0).
                switch (sextant)
                {
                    case 6:
                    case 0:
                        r = v;
                        g = mid1;
                        b = m;
                        break;
                    case 1:
                        r = mid2;
                        g = v;
                        b = m;
                        break;
                    case 2:
                        r = m;
                        g = v;
                        b = mid1;
                        break;
                    case 3:
                        r = m;
                        g = mid2;
                        b = v;
                        break;
                    case 4:
                        r = mid1;
                        g = m;
                        b = v;
                        break;
                    case 5:
                        r = v;
                        g = m;
                        b = mid2;
                        break;
                }
            }

            ColorRGB rgb = new ColorRGB();
            // Convert.ToByte rounds to the nearest integer and throws OverflowException outside 0
            // to 255, so inputs that push a channel outside 0 to 1 fail here.
            rgb.R = System.Convert.ToByte(r * 255.0f);
            rgb.G = System.Convert.ToByte(g * 255.0f);
            rgb.B = System.Convert.ToByte(b * 255.0f);
            rgb.A = System.Convert.ToByte(A * 255.0f);

            return rgb;
        }

        public float H
        {
            // GetHue returns degrees from 0 to 360; dividing by 360 brings the value to the 0-to-1
            // scale that FromHSL takes.
            get { return ((Color)this).GetHue() / 360; }
        }

        public float S
        {
            get { return ((Color)this).GetSaturation(); }
        }

        public float L
        {
            // Color.GetBrightness is the HSL lightness, (max + min) / 2, so this value pairs with
            // FromHSL's L.
            get { return ((Color)this).GetBrightness(); }
        }
    }
}
