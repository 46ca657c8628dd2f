using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using GalmeVio.Framework.Programmsteuerung.StartupShutdown;

namespace GalmeVio.Framework.Interface.XMLConnector
{
    /// <summary>
    /// Das XML-Connector-Interface
    /// </summary>
    /// <remarks>
    /// Das Interface des XML-Connectors, über das die für den Programmablauf der ConCentral benötigte Kommunikation hergestellt wird.
    /// </remarks>
    public interface NiXMLConnector
    {
        /// <summary>
        /// Die View, die in der Programmeinstellungen-View des Kernel angezeigt wird.
        /// </summary>
        UserControl KonfigurationsView { get; }

        /// <summary>
        /// Die Versionsnummer der XML-Schnittstelle.
        /// </summary>
        /// <remarks>
        /// Die Versionsnummer mindesten auf die Zielschnittstelle in dem Interface überprüfen.
        /// </remarks>
        Double XMLSchnittstellenVersion { get; }

        /// <summary>
        /// Das Datenobjekt, das die Konfiguration einliest und Speichern kann.
        /// </summary>
        NiXMLConnectorKonfiguration Konfiguration { get; }

        /// <summary>
        /// Zeigt eine Dialog an, in dem die Verzeichnisse eingegeben werden können.
        /// </summary>
        /// <returns>Das DialogResult, der Anzeigt, ob der Dialog abgebrochen wurde oder nicht.</returns>
        DialogResult ShowDialog();

        /// <summary>
        /// Speichert die in die Kernel-Einstellung geschriebene Einstellung in die Registry.
        /// </summary>
        void EinstellungenSpeichern();

        /// <summary>
        /// Liest Einstellungen aus der Registry und gibt Sie beim Aufbau des Inherfaces in der KonfigurationsView an.
        /// </summary>
        void EinstellungenLaden();

        /// <summary>
        /// Gibt die im XML-Verzeichnis vorhandenen XML-Dateien als XDocument-Objekte zurück.
        /// </summary>
        /// <returns>Die XML-Dokmente, die im entsprechenden Verzeichnis vorhanden sind.</returns>
        List<NiXMLDatei> XMLDokumenteEinlesen();

        /// <summary>
        /// Schreibt das XML-Dokument in den mit der Klasse verknüpften XML-Ordner.
        /// </summary>
        /// <param name="pXMLDokument">Die XML-Datei, die in den Zielordner geschrieben werden soll.</param>
        void XMLDokumenteSchreiben(String pXMLDokument);

        /// <summary>
        /// Handles an XML file that could not be processed, passing the error text along with the
        /// file.
        /// </summary>
        void FehlerhafteXMLDateiBehandeln(NiXMLDatei pXMLDatei, String pFehler);

        /// <summary>
        /// Schiebt das Objekt auf dem XML-Arbeitsverzeichnis in das Sicherungs- oder Löschverzeichnis.
        /// </summary>
        /// <param name="pXMLDatei">Der Dateiname des XML-Dokuments.</param>
        void XMLDateiQuittieren(NiXMLDatei pXMLDatei);

        /// <summary>
        /// Methode, mit der eine Geklonte Version des XML-Connectors zurückgegeben wird.
        /// </summary>
        /// <returns>Der geklonte XML-Connector.</returns>
        Object Kopieren();

        /// <summary>
        /// Rebuilds the configuration view so it shows the current settings.
        /// </summary>
        void RefreshView();

        /// <summary>
        /// Event wird ausgelöst, wenn sich der Text im XML-Connector ändert.
        /// </summary>
        event EventHandler TextChanged;
    }

    /// <summary>
    /// Switches which fields the configuration view shows, so each connector can hide options it
    /// does not use.
    /// </summary>
    public interface NiXMLConnectorKonfiguration
    {
        Boolean FehlerVerzeichnisAnzeigen { get; set; }
        Boolean DateienLoeschenAnzeigen { get; set; }
        Boolean SicherungsVerzeichnisAnzeigen { get; set; }
        Boolean TriggerDateiAnzeigen { get; set; }
        Boolean DateiEncodingAnzeigen { get; set; }
        Boolean DateiNameAnzeigen { get; set; }
        Boolean VerbindungsArtAnzeigen { get; set; }
        /// <summary>
        /// Caption shown above the connection data fields in the configuration view.
        /// </summary>
        String BeschriftungVerbindungsdaten { get; set; }
    }

    /// <summary>
    /// One XML file read from the exchange folder, offered both as an XDocument and as an
    /// XmlDocument.
    /// </summary>
    public interface NiXMLDatei
    {
        /// <summary>
        /// Name of the file, used when acknowledging or handling the file as faulty.
        /// </summary>
        String DateiName { get; }
        XDocument LinqXMLDokument { get; }
        XmlDocument XMLDokument { get; }

        /// <summary>
        /// Checks the document against the given schema; a file that fails it can be passed to
        /// FehlerhafteXMLDateiBehandeln.
        /// </summary>
        void ValidateXML(String pXMLSchema);
    }
}
