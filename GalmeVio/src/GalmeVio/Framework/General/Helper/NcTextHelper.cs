#region

using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using HtmlAgilityPack;
using System.Globalization;

#endregion

namespace GalmeVio.Framework.General.Helper
{
  /// <summary>
  /// Hilfsklasse für Texte
  /// </summary>
  public static class NcTextHelper
  {
    #region ********************* Methoden *********************

    private static string _newline = Environment.NewLine;

    /// <summary>
    /// Formatiert den Text so, dass er eine maximale Länge nicht überschreitet 
    /// </summary>
    /// <param name="text">Text welcher umgebrochen werden soll</param>
    /// <param name="width">Maximal erlaubte Länge einer einzelnen Zeile</param>
    /// <returns></returns>
    public static string WordWrap(string text, int width)
    {
      if (width < 1)
        return text;

      var result = new StringBuilder();
      int oldPos;

      for (int pos = 0; pos < text.Length; pos = oldPos)
      {
        int eolPos = text.IndexOf(_newline, pos);

        if (eolPos == -1)
        {
          oldPos = eolPos = text.Length;
        }
        else
        {
          oldPos = eolPos + _newline.Length;
        }

        if (eolPos > pos)
        {
          do
          {
            int len = eolPos - pos;
            if (len > width)
            {
              len = BreakLine(text, pos, width);
            }

            result.Append(text, pos, len);
            result.Append(_newline);

            // Trim whitespace following break
            pos += len;

            while (pos < eolPos && Char.IsWhiteSpace(text[pos]))
            {
              pos++;
            }
          } while (eolPos > pos);
        }
        else result.Append(_newline); // Empty line
      }
      return result.ToString();
    }


    /// <summary>
    /// Finde die Position der nächsten Zeilenumbruch-Position
    /// </summary>
    /// <param name="text"></param>
    /// <param name="pos"></param>
    /// <param name="max"></param>
    /// <returns></returns>
    public static int BreakLine(string text, int pos, int max)
    {
      // Find last whitespace in line
      int i = max - 1;
      while (i >= 0 && !Char.IsWhiteSpace(text[pos + i]))
        i -= 1;
      if (i < 0)
        return max; // No whitespace found; break at maximum length
      // Find start of whitespace 
      while (i >= 0 && Char.IsWhiteSpace(text[pos + i])) i--;
      // Return length of text before whitespace
      return i + 1;
    }


    /// <summary>
    /// Entfernt alle HTML-Tags
    /// </summary>
    /// <param name="pInputString">Text</param>
    /// <returns></returns>
    public static string RemoveHTML(string pInputString)
    {
      var retVal = string.Empty;

      if (string.IsNullOrEmpty(pInputString))
      {
        return pInputString;
      }

      retVal = pInputString;

      var tmpHtmlDocument = new HtmlDocument();
      tmpHtmlDocument.LoadHtml(retVal);
      retVal = tmpHtmlDocument.DocumentNode.InnerText;

      retVal = retVal.Replace("&nbsp;", " ");

      retVal = HttpUtility.HtmlDecode(retVal);

      return retVal;
    }

    /// <summary>
    /// Entfernt die angegeben HTML-Tags
    /// </summary>
    /// <param name="pInputString">Text</param>
    /// <param name="pHTMLTagsInklInhalt">Tags die inkl. deren Inhalt entfernen werden sollen</param>
    /// <param name="pHTMLTags">Tags die entfernt werden sollen - aber deren Inhalt übernommen werden soll</param>
    /// <returns></returns>
    public static string RemoveHTML(string pInputString, List<string> pHTMLTags, List<string> pHTMLTagsInklInhalt)
    {
      var retVal = string.Empty;

      if (string.IsNullOrEmpty(pInputString) || pHTMLTags == null)
      {
        return pInputString;
      }

      retVal = pInputString;

      // Alle AttributWerte die Zeilenumbrüche (\n oder \r) beinhalten entfernen
      var replaceAttributValeLineBreakRegEx = new MatchEvaluator(ReplaceMatch);
      retVal = Regex.Replace(retVal, @"<(?:.|\n|\r)+?>", replaceAttributValeLineBreakRegEx);

      // Tags inkl. deren Inhalt entfernen
      foreach (string currentHTMLTagInklInhalt in pHTMLTagsInklInhalt)
      {
        retVal = Regex.Replace(retVal, string.Format(@"<{0}[^>]*>(?:.|\n|\r)+?<\/{0}[^>]*>", currentHTMLTagInklInhalt), string.Empty);
      }

      foreach (var currentHTMLTag in pHTMLTags)
      {
        retVal = Regex.Replace(retVal, string.Format(@"<{0}(?:[\s/][^>]*)?>", currentHTMLTag), string.Empty);
        retVal = Regex.Replace(retVal, string.Format(@"<\/{0}[^>]*>", currentHTMLTag), string.Empty);
      }

      retVal = retVal.Replace("&nbsp;", " ");

      retVal = HttpUtility.HtmlDecode(retVal);

      return retVal;
    }


    /// <summary>
    /// Sucht nach [CRLF] welche im HTML auftauchen
    /// </summary>
    /// <param name="pMatch"></param>
    /// <returns></returns>
    static string ReplaceMatch(Match pMatch)
    {
      if (string.IsNullOrEmpty(pMatch.Value))
      {
        return pMatch.Value;
      }
      else
      {
        return pMatch.Value.Replace('\n', ' ').Replace('\r', ' ');
      }
    }

    /// <summary>
    /// Sucht »Schlagworte« in einem Text und liefert diese als Liste zurück
    /// </summary>
    /// <param name="pSchlagworte">Text aus welchem die Schlagworte extrahiert werden sollen</param>
    /// <returns>Liste von Schlagworten</returns>
    /// <remarks>»Schlagwort« ein gültiges Schlagwort besteht <u>nur</u> aus den Buchstaben des Alphabets zusätzlich kann es ß, ä, ö und ü beinhalten.</remarks>
    public static List<string> SchlagwortListeErmitteln(string pSchlagworte)
    {
      var retVal = new List<string>();

      if (string.IsNullOrEmpty(pSchlagworte))
      {
        return retVal;
      }

      var tmpMatchColl = Regex.Matches(pSchlagworte, @"[a-zA-Z0-9äöüÄÖÜß'´`_-]*");

      if (tmpMatchColl != null && tmpMatchColl.Count > 0)
      {
        foreach (Match tmpMatch in tmpMatchColl)
        {
          if (!string.IsNullOrEmpty(tmpMatch.Value) && retVal.Contains(tmpMatch.Value) == false)
          {
            retVal.Add(tmpMatch.Value);
          }
        }
      }

      return retVal;
    }

    /// <summary>
    /// Begrenzt den Text auf die angegeben Länge und stellt drei Punkte am Ende, sofern der Text verkürzt wird.
    /// </summary>
    /// <param name="pText">zu bearbeitender Text</param>
    /// <param name="pLaenge">maximale Länge</param>
    /// <param name="pPunkteAmSchluss">True wenn am Schluss 3 Punkte angefügt werden sollen</param>
    /// <returns></returns>
    public static string TextlaengeBegrenzen(string pText, int pLaenge, bool pPunkteAmSchluss)
    {
      return TextlaengeBegrenzen(pText, pLaenge, pPunkteAmSchluss, false);
    }

    /// <summary>
    /// Begrenzt den Text auf die angegeben Länge und stellt drei Punkte am Ende, sofern der Text verkürzt wird.
    /// </summary>
    /// <param name="pText">zu bearbeitender Text</param>
    /// <param name="pLaenge">maximale Länge</param>
    /// <param name="pPunkteAmSchluss">True wenn am Schluss 3 Punkte angefügt werden sollen</param>
    /// <param name="pLaengeHartBegrenzen">True wenn der Text nach spätestens pLaenge stoppen soll (ohne Rucksicht auf Wortumbrüche etc.)</param>
    /// <returns></returns>
    public static string TextlaengeBegrenzen(string pText, int pLaenge, bool pPunkteAmSchluss, bool pLaengeHartBegrenzen)
    {
      string retVal = pText;

      if (string.IsNullOrEmpty(retVal) == false)
      {
        if (pLaengeHartBegrenzen == false)
        {
          if (retVal.Length > pLaenge)
          {
            int tmpLaenge = pLaenge;

            if (pPunkteAmSchluss == true)
            {
              tmpLaenge = pLaenge - 4;
            }

            retVal = retVal.Substring(0, tmpLaenge);

            int tmpPosition = retVal.LastIndexOf(" ");

            if (tmpPosition > -1 && tmpPosition < tmpLaenge)
            {
              retVal = retVal.Substring(0, tmpPosition);
            }

            if (pPunkteAmSchluss == true)
            {
              retVal = retVal + " ...";
            }
          }
        }
        else
        {
          if (retVal.Length > pLaenge)
          {
            retVal = retVal.Substring(0, pLaenge);

            if (pPunkteAmSchluss == true && retVal.Length > 3)
            {
              StringBuilder tmpStringBuilder = new StringBuilder(retVal);

              tmpStringBuilder[tmpStringBuilder.Length - 1] = '.';
              tmpStringBuilder[tmpStringBuilder.Length - 2] = '.';
              tmpStringBuilder[tmpStringBuilder.Length - 3] = '.';

              retVal = tmpStringBuilder.ToString();

            }
          }
        }
      }

      return retVal;
    }

    /// <summary>
    /// Tauscht Unicodezeichen gegen ihr reales Gegenstück im Text aus.
    /// </summary>
    /// <param name="pText">Text der überprüft werden soll</param>
    /// <returns></returns>
    public static string UnicodezeichenErsetzen(string pText)
    {
      Regex regex = new Regex("&#x([0-9A-Fa-f]{4});");
      pText = regex.Replace(pText, match =>
                         ((char)int.Parse(match.Value.Substring(3, 4),
                                          System.Globalization.NumberStyles.HexNumber))
                             .ToString());
      return pText;
    }


    /// <summary>
    /// Durchsucht einen Text nach einem RegEx-Ausdruck
    /// Die Treffer werden aneinander gehängt
    /// 
    /// Beispiel: RegEx = \..-
    /// Text = Der direkte .NET-Weg zur dynamischen Eigenschaft.
    /// Ergebnis: .NET-.-
    /// </summary>
    /// <param name="pText">Text der überprüft werden soll</param>
    /// <param name="pRegExPattern">RegEx-Ausdruck</param>
    /// <returns></returns>
    public static string TextMitRegExDurchsuchen(string pText, string pRegExPattern)
    {
      Regex regex = new Regex(pRegExPattern);
      MatchCollection matchCollection = regex.Matches(pText);

      string retVal = string.Empty;

      foreach(Match currentMatch in matchCollection)
      {
        retVal = string.Format("{0}{1}", retVal, currentMatch.Value);
      }
      
      return retVal;
    }

    /// <summary>
    /// Setzt die eingegebenen Buchstaben in reihenfolge herum
    /// String "Hallo Welt" wird zu "tleW ollaH"
    /// </summary>
    /// <param name="pText"></param>
    /// <returns></returns>
    public static string ReverseString(string pText)
    {
      if (string.IsNullOrEmpty(pText) || pText.Length == 1)
      {
        return pText;
      }

      return ReverseString(pText.Substring(1)) + pText.Substring(0, 1);
    }

    /// <summary>
    /// Ersetzt ein Zeichen innerhalb eines Strings
    /// "Wahlu" mit index 2 und zeichen 'S' wird zu "WahSu"
    /// </summary>
    /// <param name="pText"></param>
    /// <param name="pIndex"></param>
    /// <param name="pZeichen"></param>
    /// <returns></returns>
    public static void ReplaceCharWithChar(ref string pText, int pIndex, char pZeichen)
    {
      char[] tmpChars = pText.ToCharArray();
      tmpChars[pIndex] = pZeichen;
      pText = new string(tmpChars);
    }

    /// <summary>
    /// Konvertiert einen String in ein Byte-Array
    /// </summary>
    /// <param name="pText">String welcher konvertiert werden soll</param>
    /// <param name="pEncoding">Kodierung z.B. System.Text.Encoding.Unicode (siehe http://www.codeproject.com/KB/cs/FileToArray.aspx)</param>
    /// <returns></returns>
    public static byte[] StringToByteArray(string pText, System.Text.Encoding pEncoding)
    {
      return pEncoding.GetBytes(pText);
    }

    /// <summary>
    /// Konvertiert einen Byte-Array in einen String
    /// </summary>
    /// <param name="pByteArray">Byte-Array welcher konvertiert werden soll</param>
    /// <param name="pEncoding">Kodierung z.B. System.Text.Encoding.Unicode (siehe http://www.codeproject.com/KB/cs/FileToArray.aspx)</param>
    /// <returns></returns>
    public static string ByteArrayToString(byte[] pByteArray, System.Text.Encoding pEncoding)
    {
      return pEncoding.GetString(pByteArray);
    }

    /// <summary>
    /// Scheneidet alle Zeichen bis auf Zahlen heraus.
    /// Wird z.B. für ein bereinigen von IDs benötigt.
    /// </summary>
    /// <param name="pText"></param>
    /// <returns></returns>
    public static string TextAufZahlenBegrenzen(string pText)
    {
      Regex regex = new Regex(@"[0-9]+", RegexOptions.Singleline);
      Match match = regex.Match(pText);

      if (match != null && match.Success)
      {
        return match.Value;
      }
      else
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Wandelt einen RTF-Text in Plaintext um (ohne Formatierung)
    /// </summary>
    /// <param name="pRTFText"></param>
    /// <returns></returns>
    public static string RTFTextZuPlaintextWandeln(string pRTFText)
    {
      if(string.IsNullOrEmpty(pRTFText))
      {
        return string.Empty;
      }

      System.Windows.Forms.RichTextBox tmpRichTextBox = new System.Windows.Forms.RichTextBox { Rtf = pRTFText };

      string retVal = tmpRichTextBox.Text;

      return retVal;
    }


    /// <summary>
    /// Zerteilt einen String in m Teile der Länge n.
    /// </summary>
    /// <param name="str">String</param>
    /// <param name="chunkSize">m Teile der Länge chunkSize</param>
    /// <returns></returns>
    public static List<string> Split(string str, int chunkSize)
    {
      List<string> retVal = new List<string>();

      int tmpZaehler = 0;
      while (tmpZaehler < str.Length)
      {
        int tmpLaenge = Math.Min(chunkSize, str.Length - tmpZaehler);
        retVal.Add(str.Substring(tmpZaehler, tmpLaenge));
        tmpZaehler = tmpZaehler + tmpLaenge;
      }
      return retVal;
    }



    #endregion
  }
}
