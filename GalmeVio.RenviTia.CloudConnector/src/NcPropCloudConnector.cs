/*
 * Holds the license key and two local-device switches and moves them to and from the appSettings
 * section of the executable's own configuration file. On load, any key missing from the file
 * leaves its current value in place, so both switches stay true unless the file says otherwise. On
 * save, each key is removed and then added again, so it ends up holding only the new value, and
 * then the file is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;

namespace GalmeVio.RenviTia.CloudConnector
{
  class NcPropCloudConnector
  {

    #region Member Variables (Attribute)

    private bool mLokaleLaufwerkeVerwenden = true;
    private bool mLokaleDruckerVerwenden = true;

    #endregion

    #region Properties
    internal string Lizenzschluesse { get; set; }

    internal bool LokaleLaufwerkeVerwenden
    {
      get { return mLokaleLaufwerkeVerwenden; }
      set { mLokaleLaufwerkeVerwenden = value; }
    }

    internal bool LokaleDruckerVerwenden
    {
      get { return mLokaleDruckerVerwenden; }
      set { mLokaleDruckerVerwenden = value; }
    }

    #endregion

    #region Methoden

    internal void EinstellungenLaden()
    {
      Configuration configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
      List<string> keys = configFile.AppSettings.Settings.AllKeys.ToList();
      if (keys.Contains("Lizenzschluessel"))
      {
        // The value is read from key "Lizenzschluessel" and stored in property Lizenzschluesse;
        // the two spellings differ and must stay as they are.
        Lizenzschluesse = configFile.AppSettings.Settings["Lizenzschluessel"].Value;
      }
      if (keys.Contains("LokaleLaufwerkeVerwenden"))
      {
        // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
        // FormatException on other text, so a bad entry here also stops LokaleDruckerVerwenden
        // from loading.
        LokaleLaufwerkeVerwenden = Convert.ToBoolean(configFile.AppSettings.Settings["LokaleLaufwerkeVerwenden"].Value);
      }
      if (keys.Contains("LokaleDruckerVerwenden"))
      {
        LokaleDruckerVerwenden = Convert.ToBoolean(configFile.AppSettings.Settings["LokaleDruckerVerwenden"].Value);
      }
    }

    internal void EinstellungenSpeichern()
    {
      Configuration configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

      // The key list is captured once, before any removal, and only tells which keys existed
      // beforehand.
      List<string> keys = configFile.AppSettings.Settings.AllKeys.ToList();
      if (keys.Contains("Lizenzschluessel"))
      {
        configFile.AppSettings.Settings.Remove("Lizenzschluessel");
      }
      configFile.AppSettings.Settings.Add("Lizenzschluessel", Lizenzschluesse);

      if (keys.Contains("LokaleLaufwerkeVerwenden"))
      {
        configFile.AppSettings.Settings.Remove("LokaleLaufwerkeVerwenden");
      }
      // Convert.ToString writes "True" or "False", which EinstellungenLaden reads back with
      // Convert.ToBoolean.
      configFile.AppSettings.Settings.Add("LokaleLaufwerkeVerwenden", Convert.ToString(LokaleLaufwerkeVerwenden));

      if (keys.Contains("LokaleDruckerVerwenden"))
      {
        configFile.AppSettings.Settings.Remove("LokaleDruckerVerwenden");
      }
      configFile.AppSettings.Settings.Add("LokaleDruckerVerwenden", Convert.ToString(LokaleDruckerVerwenden));
      
      // Nothing reaches the file until Save runs.
      configFile.Save();
    }

    #endregion
  }
}
