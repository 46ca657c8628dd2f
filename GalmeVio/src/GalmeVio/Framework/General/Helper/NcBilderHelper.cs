#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Properties;
using GalmeVio.Framework.Uebersetzungen;

#endregion

namespace GalmeVio.Framework.General.Helper
{
  /// <summary>
  /// Hilfsklasse für Bilder, Icons etc.
  /// </summary>
  public static class NcBilderHelper
  {

    #region ********************* Methoden *********************

    /// <summary>
    /// Ermittelt aus einem Enum-Wert das passende Icon
    /// </summary>
    /// <param name="pEnumTyp">Enum-Typ</param>
    /// <param name="pWert">Enum-Wert</param>
    /// <param name="pIconGroesse">Icon-Größe die zurück gegeben werden soll</param>
    /// <returns>Icon des Enum-Wertes</returns>
    public static Image GetIcon(Type pEnumTyp, object pWert, NeIconGroessen pIconGroesse)
    {
      if (pEnumTyp == null || pWert == null)
      {
        return null;
      }

      var fi = pEnumTyp.GetField(pWert.ToString());
      if (fi == null)
      {
        return null;
      }

      var attrib = (NaIconInformation[])fi.GetCustomAttributes(typeof(NaIconInformation), false);

      var iconName = string.Empty;

      if (attrib != null && attrib.Length > 0)
      {
        NeIconGroessen iconGroesse = pIconGroesse;
        switch (iconGroesse)
        {
          case NeIconGroessen.Groesse16x16:
            iconName = attrib[0].Icon16x16;
            break;
          case NeIconGroessen.Groesse24x24:
            iconName = attrib[0].Icon24x24;
            break;
          case NeIconGroessen.Groesse72x72:
            iconName = attrib[0].Icon72x72;
            break;
          default:
            return null;
        }
      }
      else
      {
        return null;
      }

      if (string.IsNullOrEmpty(iconName))
      {
        return null;
      }

      var tmpType = typeof(Resources);
      PropertyInfo pi = tmpType.GetProperty(iconName);

      if (pi == null)
      {
        tmpType = typeof(Resources);
        pi = tmpType.GetProperty(iconName);

        if (pi == null)
        {
          return null;
        }
      }

      var icon = (Image)pi.GetValue(new Resources(), null);

      return icon;
    }

    /// <summary>
    /// Ermittelt vom übergebenen Artikel eine Liste mit Bildern
    /// </summary>
    /// <param name="pToArtikel">Artikel aus welchem die Bilderliste ermittelt werden soll</param>
    /// <returns>Liste aus Bildern</returns>
    public static List<NiToBild> BilderListeErmitteln(NiToArtikel pToArtikel)
    {
      var bilderListe = new List<NiToBild>();

      if (pToArtikel == null)
      {
        return bilderListe;
      }

      if (pToArtikel.Tk.Bild == NeToMemberStatus.Gesetzt && pToArtikel.Bild != null)
      {
        bilderListe.Add(pToArtikel.Bild);
      }

      if (pToArtikel.Tk.Bilder == NeToMemberStatus.Gesetzt && pToArtikel.Bilder != null && pToArtikel.Bilder.Count > 0)
      {
        bilderListe.AddRange(pToArtikel.Bilder.ToArray());
      }

      return bilderListe;
    }

    /// <summary>
    /// Läd Bild herunter und gibt es als Bitmap zurück
    /// </summary>
    /// <param name="pURL">URL unter welcher das Bild zu finden ist.</param>
    /// <returns></returns>
    public static Image BildHerunterladen(string pURL)
    {
      try
      {
        var request = WebRequest.Create(pURL);

        if (NcEnvironment.Proxy.HTTPProxyVerwenden)
        {
          request.Proxy = NcEnvironment.Proxy.GetHTTPWebProxy();
        }

        using (var response = request.GetResponse())
        using (var responseStream = response.GetResponseStream())
        {
          var ms = new MemoryStream();
          responseStream.CopyTo(ms);
          ms.Position = 0;

          var bild = Image.FromStream(ms);

          return bild;
        }
      }
      catch (Exception ex)
      {
        throw new NexException(ex, Texte.ID_90, pURL, ex.Message);
      }
    }

    /// <summary>
    /// Läd Bild herunter und gibt es als String zurück
    /// </summary>
    /// <param name="pURL">URL unter welcher das Bild zu finden ist.</param>
    /// <returns></returns>
    public static string BildAlsStringHerunterladen(string pURL)
    {
      try
      {
        var request = new WebClient();

        if (NcEnvironment.Proxy.HTTPProxyVerwenden)
        {
          request.Proxy = NcEnvironment.Proxy.GetHTTPWebProxy();
        }

        var bildString = request.DownloadString(pURL);

        return bildString;
      }
      catch (Exception ex)
      {
        throw new NexException(ex, Texte.ID_90, pURL, ex.Message);
      }
    }

    /// <summary>
    /// Konvertiert ein Bild in einem Byte-Array
    /// </summary>
    /// <param name="pImage">Image die zu konvertieren ist</param>
    /// <returns>Image als Byte-Array</returns>
    public static byte[] ImageToByte(Image pImage)
    {
      var converter = new ImageConverter();
      return (byte[])converter.ConvertTo(pImage, typeof(byte[]));
    }

    /// <summary>
    /// Konvertiert ein Byte-Array in ein Realisierungsform Image
    /// </summary>
    /// <param name="pImage">Image in byte Form</param>
    /// <returns>Realisierungsform Image</returns>
    public static Image ByteToImage(byte[] pImage)
    {
      Image retVal = null;

      var ms = new MemoryStream(pImage);
      retVal = Image.FromStream(ms);

      return retVal;
    }

    /// <summary>
    /// Konvertiert ein Byte-Array in ein Realisierungsform Image (JPEG)
    /// </summary>
    /// <param name="pImage">Image in byte Form</param>
    /// <returns>Realisierungsform Image</returns>
    public static Image ByteToJPEGImage(byte[] pImage)
    {
      Image retVal = null;

      var myImageStream = new MemoryStream(pImage);
      var myJpegStream = new MemoryStream();
      Image.FromStream(myImageStream).Save(myJpegStream, ImageFormat.Jpeg);
      var myJpegImage = myJpegStream.ToArray();

      retVal = ByteToImage(myJpegImage);

      return retVal;
    }

    /// <summary>
    /// Wandelt ein Bitmap in eine BitmapSource um, welche an das WPF-Image gebunden werden kann
    /// </summary>
    /// <param name="bitmap">Zu wandelndes Bitmap</param>
    /// <returns>BitmapSource welche an das WPF-Image gebunden werden kann</returns>
    public static BitmapSource CreateBitmapSourceFromBitmap(Bitmap bitmap)
    {
      if (bitmap == null)
        throw new ArgumentNullException("bitmap");

      var hBitmap = bitmap.GetHbitmap();
      try
      {
        return Imaging.CreateBitmapSourceFromHBitmap(
            hBitmap,
            IntPtr.Zero,
            System.Windows.Int32Rect.Empty,
            BitmapSizeOptions.FromEmptyOptions());
      }
      finally
      {
        DeleteObject(hBitmap);
      }
    }

    [DllImport("gdi32.dll")]
    private static extern bool DeleteObject(IntPtr hObject);

    /// <summary>
    /// Ermittelt das ImageFormat von einem Image
    /// </summary>
    /// <param name="img">Image von welchem das ImageFormat ermittelt werden soll.</param>
    /// <returns>ImageFormat</returns>
    public static ImageFormat GetImageFormat(this Image img)
    {
      if (img.RawFormat.Equals(ImageFormat.Jpeg))
      {
        return ImageFormat.Jpeg;
      }
      else if (img.RawFormat.Equals(ImageFormat.Bmp))
      {
        return ImageFormat.Bmp;
      }
      else if (img.RawFormat.Equals(ImageFormat.Png))
      {
        return ImageFormat.Png;
      }
      else if (img.RawFormat.Equals(ImageFormat.Emf))
      {
        return ImageFormat.Emf;
      }
      else if (img.RawFormat.Equals(ImageFormat.Exif))
      {
        return ImageFormat.Exif;
      }
      else if (img.RawFormat.Equals(ImageFormat.Gif))
      {
        return ImageFormat.Gif;
      }
      else if (img.RawFormat.Equals(ImageFormat.Icon))
      {
        return ImageFormat.Icon;
      }
      else if (img.RawFormat.Equals(ImageFormat.MemoryBmp))
      {
        return ImageFormat.MemoryBmp;
      }
      else if (img.RawFormat.Equals(ImageFormat.Tiff))
      {
        return ImageFormat.Tiff;
      }
      else
      {
        return ImageFormat.Wmf;
      }
    }

    /// <summary>
    /// Geladene Bilder zum Artikel freigeben
    /// Es wird auch dle Liste der Bilder (tmpToArtikel.Bilder) freigegeben
    /// </summary>
    /// <param name="tmpToArtikel">Artikel dessen Bilder freigegeben werden sollen</param>
    public static void BilderSpeicherFreigeben(NiToArtikel tmpToArtikel)
    {
      BilderSpeicherFreigeben(tmpToArtikel, false);
    }

    /// <summary>
    /// Geladene Bilder zum Artikel freigeben
    /// Es wird auch dle Liste der Bilder (tmpToArtikel.Bilder) freigegeben
    /// </summary>
    /// <param name="tmpToArtikel">Artikel dessen Bilder freigegeben werden sollen</param>
    /// <param name="pSlaveEbene">Bestimmt ob diese Methode rekursiv aufgerufen wird</param>
    public static void BilderSpeicherFreigeben(NiToArtikel tmpToArtikel, bool pSlaveEbene)
    {
      if (tmpToArtikel.Bild != null && tmpToArtikel.Bild.Bild != null && tmpToArtikel.Bild.BildInformationWirdAbgerufenEventAbboniert)
      {
        tmpToArtikel.Bild.Bild.Dispose();
        tmpToArtikel.Bild.Bild = null;
      }

      if (tmpToArtikel.Bilder != null)
      {
        foreach (var currentBild in tmpToArtikel.Bilder)
        {
          if (currentBild != null && currentBild.Bild != null && currentBild.BildInformationWirdAbgerufenEventAbboniert)
          {
            currentBild.Bild.Dispose();
            currentBild.Bild = null;
          }
        }
      }

      if (tmpToArtikel.SlaveArtikel != null && pSlaveEbene == false)
      {
        foreach (var currentSlaveArtikel in tmpToArtikel.SlaveArtikel)
        {
          BilderSpeicherFreigeben(currentSlaveArtikel, true);
        }
      }
    }

    /// <summary>
    /// Wandelt eine Control in ein Image um
    /// </summary>
    /// <param name="pControl">Control welche in ein Image umzuwandeln ist</param>
    /// <returns></returns>
    public static Image ControlToImage(System.Windows.Forms.Control pControl)
    {
      var bitmap = new Bitmap(pControl.Width, pControl.Height);
      pControl.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
      return bitmap;
    }

    #endregion
  }
}
