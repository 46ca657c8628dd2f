/*
 * Proxy settings (address, port, user name, password and an on/off switch) kept through the
 * NcEinstellungen base class. Each getter asks EigenschaftLaden for the value under the property's
 * own name, with a fallback default. Each setter passes the new value to EigenschaftGeandert under
 * that same name. The name is read from the lambda's expression tree, so renaming a property
 * changes the name that is passed on.
 */
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.General.Kommunikation.Proxy
{
    /// <summary>
    /// Einstellungen für den Proxy abspeichern
    /// </summary>
    public class NcPropProxy : NcEinstellungen
    {
        /// <summary>
        /// Adresse des Proxy-Servers
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public string ProxyAdresse
        {
            // The lambda is only inspected as an expression tree and never run, so naming
            // ProxyAdresse inside its own getter does not recurse; an empty string is the
            // fallback.
            get { return this.EigenschaftLaden(string.Empty, () => ProxyAdresse); }
            set { this.EigenschaftGeandert(() => ProxyAdresse, value); }
        }

        /// <summary>
        /// Port, der horchen soll
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public int ProxyPort
        {
            // Because int is boxed to object, the lambda body is a conversion around the member
            // access, which EigenschaftLaden unwraps; 80 is the fallback port.
            get { return this.EigenschaftLaden(80, () => ProxyPort); }
            set { this.EigenschaftGeandert(() => ProxyPort, value); }
        }

        /// <summary>
        /// Benutzername für den Proxy
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public string ProxyBenutzername
        {
            get { return this.EigenschaftLaden(string.Empty, () => ProxyBenutzername); }
            set { this.EigenschaftGeandert(() => ProxyBenutzername, value); }
        }

        /// <summary>
        /// Passwort für den Proxy
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public string ProxyPasswort
        {
            get { return this.EigenschaftLaden(string.Empty, () => ProxyPasswort); }
            set { this.EigenschaftGeandert(() => ProxyPasswort, value); }
        }

        /// <summary>
        /// Proxy verwenden oder nicht
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public bool ProxyVerwenden
        {
            // Same boxed path as ProxyPort, here for bool, with false as the fallback.
            get { return this.EigenschaftLaden(false, () => ProxyVerwenden); }
            set { this.EigenschaftGeandert(() => ProxyVerwenden, value); }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public NcPropProxy()
            : base(NcEnvironment.Vorgaenge.AllgemeinerVorgang)
        {
        }
    }
}
