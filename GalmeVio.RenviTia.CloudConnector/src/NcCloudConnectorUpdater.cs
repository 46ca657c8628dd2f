using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Net;
using System.IO;
using GalmeVio.RenviTia.CloudConnector.RenviTiaLizenzWebService;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Threading;

namespace GalmeVio.RenviTia.CloudConnector
{
  class NcCloudConnectorUpdater
  {
    #region Member Variables (Attribute)

    private NcCloudConnectorModel mModel=new NcCloudConnectorModel();

    #endregion

    #region Constructors

    internal NcCloudConnectorUpdater(NcCloudConnectorModel pModel)
    {
      mModel = pModel;
    }
    #endregion

    #region Methoden

    /// <summary>
    /// Self-update in two stages: the running exe downloads "Update&lt;name&gt;", starts it and
    /// exits; that copy overwrites the original name, starts it and exits; the original then
    /// deletes the update file.
    /// </summary>
    internal void Update()
    {
      //Update-Datei in der Anwendung vorhanden?
      string lPfad = Process.GetCurrentProcess().MainModule.FileName;
      string lDateiName = Path.GetFileName(lPfad);
      string lVerzeichnis = Path.GetDirectoryName(lPfad);

      List<string> lVorhandeneDateien = Directory.GetFiles(lVerzeichnis).ToList();
      string lUpdateExeDatei = string.Format("Update{0}", lDateiName);
      //Wenn die AWS Update einspielt, bereits umbenannt, daher hat die Datei dann den Namen Update...
      if (lDateiName.Contains("Update"))
        lUpdateExeDatei = lDateiName;
      string lUpdateFile = Path.Combine(lVerzeichnis, lUpdateExeDatei);

      //Datei an richtigen Ort Kopieren und Starten (Kopie muss am richtigen Ort ausgeführt werden, wegen Bilder etc. )
      string lKopierteZiel;
      // Updater stage: wait for the old process to end so its file can be overwritten, then copy
      // back under the name without "Update", e.g. "UpdateApp.exe" becomes "App.exe".
      if (lDateiName == lUpdateExeDatei)
      {
        Thread.Sleep(1500);
        lDateiName = lDateiName.Replace("Update", "");
        lKopierteZiel=CloudConnectorKopierenStarten(lVerzeichnis, lUpdateExeDatei, lDateiName);      
        CloudConnectorUpdateStarten(lKopierteZiel);
        //Anwendung beenden
        mModel.AnwendungBeenden();
      } 
      else if (lVorhandeneDateien.Contains(lUpdateFile))
      {
        //Kurz warten, damit das Programm auch wirklich beendet ist.
        Thread.Sleep(1500);
        File.Delete(lUpdateFile);
      }

      //Prüfen ob Hashcode unterschiedlich?
      string lUrl=string.Empty;
      string lHashCodeServer =HashCodeLizenzServer(lDateiName, out lUrl);
      // Null means no licence key, a rejected licence or no module of this file name, so no update
      // is attempted.
      if (string.IsNullOrEmpty(lHashCodeServer))
      {
        //in der Datei ist noch kein Porgramm vorhanden
        return;
      }
      string lHashCodeDateiLokal = LokalenHashCodeErmitteln(lPfad);

      // Ordinal comparison here; the local hash is lowercase hex, so a server hash in upper case
      // would trigger a download.
      if (lHashCodeDateiLokal == lHashCodeServer)
      {
        //HashCode sind gleich
        return;
      }
      //HashCodes sind unterschiedlich.
      //Datei herunterladen nach AutoUpdate-Exe-Datei kopieren.
      string lDateiFolgePfad = CloudConnectorHerunterladen(lDateiName, lUrl, lUpdateExeDatei);
      if (string.IsNullOrEmpty(lDateiFolgePfad))
      {
        throw new Exception("Download des Updates fehlgeschlagen!");
      }
      //Heruntergeladene Datei gegen den HashCode des Lizenzservers prüfen
      string lHashCodeDownload = LokalenHashCodeErmitteln(lDateiFolgePfad);
      // A download whose hash differs from the server's is deleted and never started.
      if (!string.Equals(lHashCodeDownload, lHashCodeServer, StringComparison.OrdinalIgnoreCase))
      {
        File.Delete(lDateiFolgePfad);
        throw new Exception("Prüfsumme des heruntergeladenen Updates stimmt nicht überein!");
      }
      //Update AWS starten
      CloudConnectorUpdateStarten(lDateiFolgePfad);
      //Anwendung beenden
      mModel.AnwendungBeenden();
    }

    private string CloudConnectorKopierenStarten(string pVerzeichnis, string pQuellDateiNamem, string pZielDateiName)
    {
      string lQuellDatei = Path.Combine(pVerzeichnis, pQuellDateiNamem);
      string lZielDatei = Path.Combine(pVerzeichnis, pZielDateiName);
      File.Copy(lQuellDatei, lZielDatei, true);
      return lZielDatei;
    }

    private string CloudConnectorHerunterladen(string pDateiName, string pUrl, string pUpdateExeDateiName)
    {
      // Null here makes Update throw a download failure.
      if (string.IsNullOrEmpty(pUrl) || string.IsNullOrEmpty(pDateiName))
      {
        return null;
      }
      //Datei hetunterladen unm Anwendungsdirectory:
      string lDirectory = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
      // Saved next to the running exe, overwriting any earlier update file.
      string lDateiPfad = Path.Combine(lDirectory, pUpdateExeDateiName);
      WebClient lWebClient = new WebClient();
      lWebClient.DownloadFile(pUrl, lDateiPfad);

      return lDateiPfad;
    }

    private void CloudConnectorUpdateStarten(string pDateiPfad)
    {
      //Update-Exe Prozess starten
      ProcessStartInfo lProcessStartInfo = new ProcessStartInfo();

      string lArguments = string.Empty;
      lProcessStartInfo.Arguments = lArguments;
      lProcessStartInfo.FileName = pDateiPfad;
      Process.Start(lProcessStartInfo);

    }


    private string HashCodeLizenzServer(string pDateiName, out string pUrl)
    {
      pUrl = string.Empty;
      //Prüfen ob Laufende Version vorhanden
      string lLizenzschluessel = mModel.PropCloudConnector.Lizenzschluesse;
      // Without a licence key the server is not asked and no update happens.
      if (string.IsNullOrEmpty(lLizenzschluessel)) return null;
      //HashCode/Url vom Webdienst lesen
      QUAROLIXWebServicePortTypeClient lService = mModel.WebServiceErstellen();
      LizenzFormat lResult = lService.LizenzFormat(lLizenzschluessel);
      if (!lResult.Erfolgreich) return null;
      GetModuleReturn lModuleReturn = lService.GetModule(lLizenzschluessel);
      if (!lModuleReturn.Erfolgreich) return null;
      // The module is matched by exact file name, case-sensitive; the first match wins.
      ModuleReturn lModulWert = lModuleReturn.Inhalt.Where(m => m.name == pDateiName).FirstOrDefault();
      if (lModulWert == null) return null;

      //Url erstellen
      pUrl = string.Format("{0}/{1}", "https://license-server.example", lModulWert.downloadpath);

      return lModulWert.hash;
    }

    /// <summary>
    /// Returns the MD5 of the file as 32 lowercase hex characters.
    /// </summary>
    public string LokalenHashCodeErmitteln(string pPfad)
    {
      //Die Datei auf der lokalen Festplatte öffnen
      FileStream fs = new FileStream(pPfad, FileMode.Open, FileAccess.Read);

      //CryptoServiceProvider wird für die Berechnung des Hashcode-Werts erstellt
      MD5CryptoServiceProvider csp = new MD5CryptoServiceProvider();

      //Die Prüfsumme für die Datei auf der Festplatte erstellen
      byte[] fileData = csp.ComputeHash(fs);

      //Filestream schliessen
      fs.Close();

      //Die Prüfsumme als Hex-String zurückgeben
      string lGroesse = BytesToHexString(fileData);
      return lGroesse;
    }

    private string BytesToHexString(byte[] pBytes)
    {
      //StringBuilder Klasse, um einen Hexadezimalstring aus den Hash Werten aufzubauen
      StringBuilder builder = new StringBuilder(pBytes.Length * 2);

      //Bei allen Bytes im Hashwert
      foreach (byte currentByte in pBytes)
      {
        //Umwandlung in Hexzahl
        builder.Append(Convert.ToString(currentByte, 16).PadLeft(2, '0'));
      }

      //Rückgabe
      return builder.ToString();
    }

    #endregion

  }
}
