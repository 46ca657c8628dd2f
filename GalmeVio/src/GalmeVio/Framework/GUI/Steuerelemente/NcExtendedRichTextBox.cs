/*
 * Builds small RTF fragments in code and inserts them at the caret through SelectedRtf. Text gets
 * its own font table, color table and character formatting, and images are embedded as hex-coded
 * PNG data. RtfColor values index the cFarben array, so text and highlight colors are limited to
 * those sixteen. TextMaskieren escapes the text so that braces and backslashes appear as
 * characters instead of RTF syntax.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Die 16 Grundfarben für Text und Hintergrund in RTF.
    /// </summary>
    public enum RtfColor
    {
        Black, Maroon, Green, Olive, Navy, Purple, Teal, Gray,
        Silver, Red, Lime, Yellow, Blue, Fuchsia, Aqua, White
    }

    /// <summary>
    /// RichTextBox, die Text (mit TextColor auf HiglightColor), RTF und Bilder an der
    /// Einfügemarke einfügt.
    /// </summary>
    public class NcExtendedRichTextBox : NcRichTextBox
    {
        /// <summary>
        /// Same order as RtfColor, so the enum value is the index: RtfColor.Red is 9, and
        /// cFarben[9] is Color.Red. A cast value outside 0 to 15 throws IndexOutOfRangeException in
        /// InsertTextAsRtf.
        /// </summary>
        private static readonly Color[] cFarben =
        {
            Color.Black, Color.Maroon, Color.Green, Color.Olive, Color.Navy, Color.Purple, Color.Teal, Color.Gray,
            Color.Silver, Color.Red, Color.Lime, Color.Yellow, Color.Blue, Color.Fuchsia, Color.Aqua, Color.White
        };

        public NcExtendedRichTextBox() : base()
        {
            // Matches the DefaultValue attributes, so the designer does not write these two values
            // into the form code.
            TextColor = RtfColor.Black;
            HiglightColor = RtfColor.White;
        }

        public NcExtendedRichTextBox(IContainer container) : base(container)
        {
            TextColor = RtfColor.Black;
            HiglightColor = RtfColor.White;
        }

        [Category("GalmeVio"), DefaultValue(RtfColor.Black)]
        public RtfColor TextColor { get; set; }

        [Category("GalmeVio"), DefaultValue(RtfColor.White)]
        public RtfColor HiglightColor { get; set; }

        /// <summary>
        /// Fügt RTF an der Einfügemarke ein.
        /// </summary>
        public void InsertRtf(string pRtf)
        {
            // SelectedRtf replaces the current selection, or inserts at the caret when nothing is
            // selected.
            SelectedRtf = pRtf;
        }

        /// <summary>
        /// Fügt Text in Schrift, TextColor und HiglightColor der Box an der Einfügemarke ein.
        /// </summary>
        public void InsertTextAsRtf(string pText)
        {
            InsertTextAsRtf(pText, Font, TextColor, HiglightColor);
        }

        public void InsertTextAsRtf(string pText, Font pFont, RtfColor pTextColor, RtfColor pBackColor)
        {
            StringBuilder vRtf = new StringBuilder();
            // deff0 makes font 0, which is declared in the next step, the default font of the
            // fragment.
            vRtf.Append(@"{\rtf1\ansi\deff0");
            vRtf.AppendFormat(@"{{\fonttbl{{\f0\fnil\fcharset0 {0};}}}}", pFont.Name);
            Color vText = cFarben[(int)pTextColor];
            Color vHintergrund = cFarben[(int)pBackColor];
            // The leading semicolon leaves entry 0 as the automatic color, so the text color is
            // entry 1 and the highlight color is entry 2; \cf1 and \highlight2 below refer to
            // these.
            vRtf.AppendFormat(@"{{\colortbl ;\red{0}\green{1}\blue{2};\red{3}\green{4}\blue{5};}}",
                vText.R, vText.G, vText.B, vHintergrund.R, vHintergrund.G, vHintergrund.B);
            vRtf.Append(@"\uc1\pard\cf1\highlight2\f0");
            if (pFont.Bold) vRtf.Append(@"\b");
            if (pFont.Italic) vRtf.Append(@"\i");
            if (pFont.Underline) vRtf.Append(@"\ul");
            // \fs counts half-points: 10 pt gives 20, and 8.25 pt gives 16.5, which Math.Round
            // rounds to the even value 16.
            vRtf.AppendFormat(@"\fs{0} ", (int)Math.Round(pFont.SizeInPoints * 2));
            vRtf.Append(TextMaskieren(pText));
            vRtf.Append("}");
            SelectedRtf = vRtf.ToString();
        }

        /// <summary>
        /// Fügt ein Bild (als PNG) an der Einfügemarke ein.
        /// </summary>
        public void InsertImage(Image pBild)
        {
            byte[] vDaten;
            using (MemoryStream vStrom = new MemoryStream())
            {
                // PNG matches the \pngblip tag written below.
                pBild.Save(vStrom, ImageFormat.Png);
                vDaten = vStrom.ToArray();
            }

            // Größenangaben in Twips (1440 je Zoll).
            int vBreiteTwips = (int)Math.Round(pBild.Width / pBild.HorizontalResolution * 1440);
            // Twips follow from pixels and the image's DPI: 200 pixels at 96 dpi give 200 / 96 *
            // 1440 = 3000.
            int vHoeheTwips = (int)Math.Round(pBild.Height / pBild.VerticalResolution * 1440);
            StringBuilder vRtf = new StringBuilder();
            // \picw and \pich take the size in pixels; \picwgoal and \pichgoal take the display
            // size in twips computed above.
            vRtf.AppendFormat(@"{{\rtf1\ansi{{\pict\pngblip\picw{0}\pich{1}\picwgoal{2}\pichgoal{3} ",
                pBild.Width, pBild.Height, vBreiteTwips, vHoeheTwips);
            foreach (byte vByte in vDaten)
                vRtf.Append(vByte.ToString("x2"));
            // Closes the \pict group and then the outer \rtf1 group.
            vRtf.Append("}}");
            SelectedRtf = vRtf.ToString();
        }

        /// <summary>
        /// Maskiert die RTF-Steuerzeichen; Zeilenumbrüche werden \par, andere Zeichen außerhalb ASCII \u.
        /// </summary>
        private static string TextMaskieren(string pText)
        {
            StringBuilder vErgebnis = new StringBuilder();
            // A null text becomes empty. CRLF is collapsed first so that a Windows line break
            // gives one \par instead of two; a lone \r is below 128 and is copied unchanged.
            string vText = (pText ?? string.Empty).Replace("\r\n", "\n");
            foreach (char vZeichen in vText)
            {
                switch (vZeichen)
                {
                    case '\\': vErgebnis.Append(@"\\"); break;
                    case '{': vErgebnis.Append(@"\{"); break;
                    case '}': vErgebnis.Append(@"\}"); break;
                    case '\n': vErgebnis.Append(@"\par "); break;
                    case '\t': vErgebnis.Append(@"\tab "); break;
                    default:
                        if (vZeichen > 127)
                            vErgebnis.AppendFormat(@"\u{0}?", (int)(short)vZeichen);
                        else
                            vErgebnis.Append(vZeichen);
                        break;
                }
            }
            return vErgebnis.ToString();
        }
    }
}
