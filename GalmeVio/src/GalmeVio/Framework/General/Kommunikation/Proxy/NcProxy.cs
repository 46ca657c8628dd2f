/*
 * Holds HTTP proxy settings, copies them from an NcPropProxy instance when constructed, and turns
 * them into a System.Net.WebProxy on request. The settings dialog receives this object itself, so
 * it works on the same property values that GetHTTPWebProxy later reads. EinstellungenSpeichern
 * copies the current values back onto a fresh NcPropProxy.
 */
using System;

using System.Net;

namespace GalmeVio.Framework.General.Kommunikation.Proxy
{
  public class NcProxy : NiProxy
  {
    public NcProxy()
    {
      EinstellungenLaden();
    }

    string mHTTPAdresse;
    /// <summary>
    /// Url der Proxyadresse
    /// </summary>
    public string HTTPAdresse
    {
      get { return mHTTPAdresse; }
      set { mHTTPAdresse = value; }
    }

    int mHTTPPort;
    /// <summary>
    /// Port der Proyxadresse
    /// </summary>
    public int HTTPPort
    {
      get { return mHTTPPort; }
      set { mHTTPPort = value; }
    }

    string mHTTPBenutzername;
    /// <summary>
    /// Benutzername bei Authentifizierung
    /// </summary>
    public string HTTPBenutzername
    {
      get { return mHTTPBenutzername; }
      set { mHTTPBenutzername = value; }
    }

    string mHTTPPasswort;
    /// <summary>
    /// Passwort bei Authentifizierung
    /// </summary>
    public string HTTPPasswort
    {
      get { return mHTTPPasswort; }
      set { mHTTPPasswort = value; }
    }


    bool mHTTPProxyVerwenden;
    /// <summary>
    /// Ob der eingestellte Proxy verwendet werden soll
    /// </summary>
    public bool HTTPProxyVerwenden
    {
      get { return mHTTPProxyVerwenden; }
      set { mHTTPProxyVerwenden = value; }
    }

    /// <summary>
    /// gibt den HTTPProxy zurück
    /// </summary>
    /// <returns></returns>
    public WebProxy GetHTTPWebProxy()
    {
      // A port of zero or below means no proxy is configured, and callers get null;
      // HTTPProxyVerwenden is not consulted here.
      if (HTTPPort <= 0) return null;

      WebProxy lWebProxy;

      lWebProxy = new WebProxy();

      lWebProxy.Address = new Uri(HTTPAdresse + ":" + HTTPPort);

      // Username and password must both be non-null; credentials are attached only when at least
      // one of them is non-empty.
      if (HTTPBenutzername.Length > 0 || HTTPPasswort.Length > 0)
      {
        lWebProxy.Credentials = new NetworkCredential(HTTPBenutzername, HTTPPasswort);
      }

      return lWebProxy;
    }

    /// <summary>
    /// Zeigt die Einstellungen an
    /// </summary>
    public void ProxyEinstellungenAnzeigen()
    {
      // ShowDialog blocks until the modal form closes.
      NcFormProxyEinstellungen lForm = new NcFormProxyEinstellungen(this);
      lForm.ShowDialog();
    }

    /// <summary>
    /// speichert die EInstellungen
    /// </summary>
    public void EinstellungenSpeichern()
    {
      // The values are only assigned to the new object; any storing depends on NcPropProxy itself.
      NcPropProxy lProxyEinstellungen = new NcPropProxy();
      lProxyEinstellungen.ProxyAdresse = this.HTTPAdresse;
      lProxyEinstellungen.ProxyPort = this.HTTPPort;
      lProxyEinstellungen.ProxyBenutzername = this.HTTPBenutzername;
      lProxyEinstellungen.ProxyPasswort = this.HTTPPasswort;
      lProxyEinstellungen.ProxyVerwenden = this.HTTPProxyVerwenden;
    }

    /// <summary>
    /// Lädt die Einstellungen
    /// </summary>
    public void EinstellungenLaden()
    {
      // The constructor calls this, so every new instance starts with whatever NcPropProxy
      // exposes.
      NcPropProxy lProxyEinstellungen = new NcPropProxy();
      this.HTTPAdresse = lProxyEinstellungen.ProxyAdresse;
      this.HTTPPort = lProxyEinstellungen.ProxyPort;
      this.HTTPBenutzername = lProxyEinstellungen.ProxyBenutzername;
      this.HTTPPasswort = lProxyEinstellungen.ProxyPasswort;
      this.HTTPProxyVerwenden = lProxyEinstellungen.ProxyVerwenden;
    }
  }
}
