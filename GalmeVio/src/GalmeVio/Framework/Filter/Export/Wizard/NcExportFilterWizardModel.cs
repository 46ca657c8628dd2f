/*
 * Builds the ordered list of wizard states for editing an export filter's settings and handles
 * navigation between them. The constructor turns each entry of the settings dictionaries into a
 * state name with a view. The view's UserControl comes from calling the entry's delegate with the
 * key, both filters and the Vorgang of the export filter model. The list order (general export,
 * general import, item export, item import) is the page order. Each navigation override first asks
 * the view of the state being left to determine its settings status, then sets the new current
 * state and passes on to the base class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Wizard;
using System.Threading;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.Filter.ItemGroup;

using GalmeVio.Filter.Export;


using GalmeVio.Filter;

namespace GalmeVio.Framework.Filter.Export.Wizard
{
  /// <summary>
  /// Model Klasse für den ExportFilterWizard
  /// </summary>
  internal class NcExportFilterWizardModel : NcWizardModel
  {
    /// <summary>
    /// The export filter model whose ImportFilter, ExportFilter and Vorgang are passed to every
    /// settings delegate.
    /// </summary>
    private NcExportFilterModel mExportFilterModel;
    public NcExportFilterModel ExportFilterModel
    {
      get { return mExportFilterModel; }
    }

    /// <summary>
    /// General setting delegates keyed by setting name; each general region below is skipped while
    /// its dictionary is null.
    /// </summary>
    private Dictionary<string, NdItemEinstellungErzeugen> mExportFilterAllgemeineItemEinstellungen = null;

    private Dictionary<string, NdItemEinstellungErzeugen> mImportFilterAllgemeineItemEinstellungen = null;

    /// <summary>
    /// Item-related setting delegates, set in the constructor from the filters'
    /// ItemBezogeneEinstellungen before the states are built.
    /// </summary>
    private Dictionary<string, NdItemEinstellungErzeugen> mExportItemEinstellungen = null;

    private Dictionary<string, NdItemEinstellungErzeugen> mImportItemEinstellungen = null;

    /// <summary>
    /// Held only while one entry of the export item-related settings is turned into a state; the
    /// other three regions run without it.
    /// </summary>
    private object mLockWizard = new object();

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="pExportFilterModel">
    /// Das ExportFilterModel mit dem gearbeitet werden soll
    /// </param>
    internal NcExportFilterWizardModel(NcExportFilterModel pExportFilterModel)
      : base(pExportFilterModel)
    {
      mExportFilterModel = pExportFilterModel;
      // Both dictionaries must be set before WizardZustaendeUndViewsErstellen runs, because it
      // reads them to build the states.
      mExportItemEinstellungen = pExportFilterModel.ExportFilter.ItemBezogeneEinstellungen;
      mImportItemEinstellungen = pExportFilterModel.ImportFilter.ItemBezogeneEinstellungen;
      WizardZustaendeUndViewsErstellen();

      //Properties für den Aktuellen Wizard setzen
      if (WizardZustaende.Count > 0)
      {
        // First and last state bound the navigation: moving on from the last ends the wizard, and
        // moving back from the first stays there.
        ErsterWizardZustand = WizardZustaende[0];
        LetzterWizardZustand = WizardZustaende[WizardZustaende.Count - 1];
        AktuellerWizardZustand = WizardZustaende[0];
      }
    }

    /// <summary>
    /// Erstellt aus den Einstellungen des Export- und Import-Filters die
    /// entsprechenden WizardZustände
    /// und fügt die entsprechenden Wizardviews dem Wizarddialog hinzu
    /// </summary>
    public override void WizardZustaendeUndViewsErstellen()
    {
      // The list and the view map are both cleared first, so calling this again replaces all
      // states instead of adding to them.
      WizardZustaende = new List<string>();
      mWizardZustaendeMitViews.Clear();

      #region Export Allgemeine Einstellungen
      if (mExportFilterAllgemeineItemEinstellungen != null)
      {
        foreach (KeyValuePair<string, NdItemEinstellungErzeugen> item in mExportFilterAllgemeineItemEinstellungen)
        {
          // State names get a region prefix, so the same key in two regions gives two states, e.g.
          // key "Adressen" becomes "ExportAIE:Adressen" here and "ImportAIE:Adressen" below.
          string wizardZustandName = string.Format("ExportAIE:{0}", item.Key);
          //Ermitteln ob bereits ein Zustand existiert der mit WizardZustandName bezeichnet wurde
          if (WizardZustaende.Contains(wizardZustandName) == false
            && mWizardZustaendeMitViews.ContainsKey(wizardZustandName) == false)
          {
            // The delegate's result is cast to UserControl; a result of any other type throws
            // InvalidCastException and stops building the states.
            object usc = item.Value(item.Key,
                                    mExportFilterModel.ImportFilter,
                                    mExportFilterModel.ExportFilter,
                                    mExportFilterModel.Vorgang);

            //View erzeugen und bestückenm danach die Zustände hinzufügen und
            //den Wizard Features den Acess auf das View geben
            NcWizardDataViewItemEinstellungen view = new NcWizardDataViewItemEinstellungen((UserControl)usc, wizardZustandName);
            //Ermitteln ob es nun immer noch der gleiche Zustandname ist (hat wahrscheinlich etwas mit Threading zutun.)
            if (WizardZustaende.Contains(wizardZustandName) == false
             && mWizardZustaendeMitViews.ContainsKey(wizardZustandName) == false)
            {
              // The name is checked again after the view was created, so a name that appeared
              // meanwhile is not added twice and Dictionary.Add does not throw.
              WizardZustaende.Add(wizardZustandName);
              mWizardZustaendeMitViews.Add(wizardZustandName, view);
            }
          }
        }
      }
      #endregion

      #region Import Allgemeine Einstellungen
      if (mImportFilterAllgemeineItemEinstellungen != null)
      {
        foreach (KeyValuePair<string, NdItemEinstellungErzeugen> item in mImportFilterAllgemeineItemEinstellungen)
        {
          string wizardZustandName = string.Format("ImportAIE:{0}", item.Key);
          if (WizardZustaende.Contains(wizardZustandName) == false
            && mWizardZustaendeMitViews.ContainsKey(wizardZustandName) == false)
          {
            WizardZustaende.Add(wizardZustandName);
            // Here the name enters the list before the delegate runs, so a delegate that throws
            // leaves a state in the list without a view.
            mWizardZustaendeMitViews.Add(wizardZustandName, new NcWizardDataViewItemEinstellungen((UserControl)(object)item.Value(item.Key,
                                                                                                   mExportFilterModel.ImportFilter,
                                                                                                   mExportFilterModel.ExportFilter,
                                                                                                   mExportFilterModel.Vorgang), wizardZustandName));
          }
        }
      }
      #endregion

      #region Export: Itemgruppenbezogene Einstellungen
      if (mExportItemEinstellungen != null)
      {
        foreach (KeyValuePair<string, NdItemEinstellungErzeugen> item in mExportItemEinstellungen)
        {
          bool lockTaken = false;
          try
          {
            // lockTaken tells the finally block whether Exit is needed; the continue below also
            // leaves through finally, so the lock is released for every entry.
            Monitor.Enter(mLockWizard, ref lockTaken);

            string wizardZustandName = string.Format("ExportIE:{0}", item.Key);

            //Ermitteln ob bereits ein Zustand existiert der mit WizardZustandName bezeichnet wurde
            if (WizardZustaende.Contains(wizardZustandName) == true
              || mWizardZustaendeMitViews.ContainsKey(wizardZustandName) == true)
            {
              continue;
            }
            else
            {
              WizardZustaende.Add(wizardZustandName);
              mWizardZustaendeMitViews.Add(wizardZustandName, new NcWizardDataViewItemEinstellungen((UserControl)(object)item.Value(item.Key,
                                                                                                     mExportFilterModel.ImportFilter,
                                                                                                     mExportFilterModel.ExportFilter,
                                                                                                     mExportFilterModel.Vorgang), wizardZustandName));
            }
          }
          finally
          {
            if (lockTaken)
              Monitor.Exit(mLockWizard);
          }
        }
      }
      #endregion

      #region Import: Itemgruppenbezogene Einstellungen
      if (mImportItemEinstellungen != null)
      {
        foreach (KeyValuePair<string, NdItemEinstellungErzeugen> item in mImportItemEinstellungen)
        {
          string wizardZustandName = string.Format("ImportIE:{0}", item.Key);
          if (WizardZustaende.Contains(wizardZustandName) == false
            && mWizardZustaendeMitViews.ContainsKey(wizardZustandName) == false)
          {

            object usc = item.Value(item.Key,
                                              mExportFilterModel.ImportFilter,
                                              mExportFilterModel.ExportFilter,
                                              mExportFilterModel.Vorgang);

            //View erzeugen und bestückenm danach die Zustände hinzufügen und
            //den Wizard Features den Acess auf das View geben
            NcWizardDataViewItemEinstellungen view = new NcWizardDataViewItemEinstellungen((UserControl)usc, wizardZustandName);
            //Ermitteln ob es nun immer noch der gleiche Zustandname ist (hat wahrscheinlich etwas mit Threading zutun.)
            if (WizardZustaende.Contains(wizardZustandName) == false
             && mWizardZustaendeMitViews.ContainsKey(wizardZustandName) == false)
            {
              WizardZustaende.Add(wizardZustandName);
              mWizardZustaendeMitViews.Add(wizardZustandName, view);
            }
          }
        }
      }
      #endregion
    }

    /// <summary>
    /// Wechelt in den NaechstenWizardzustand welcher definiert ist
    /// </summary>
    /// <param name="pDaten">
    /// Daten die an den nächste Wizardzustand übergeben werden sollen
    /// </param>
    public override void ZuNaechstemWizardZustandWechseln(object pDaten)
    {
      string alterWizardZustand = AktuellerWizardZustand.ToString();
      string neuerWizardZustand = AktuellerWizardZustand.ToString();
      string fehler = string.Empty;
      string titelText = string.Empty;

      #region Passig Controlspezifische Inhalte überprüfen
      try
      {
        // On the last state the wizard resets to the first and, if a handler is attached to
        // WizardBeenden, reports success and returns without the status check and base call below.
        if (alterWizardZustand.Equals(LetzterWizardZustand) == true)
        {
          AktuellerWizardZustand = ErsterWizardZustand;

          if (WizardBeenden != null)
          {
            WizardBeenden(GalmeVio.Framework.GUI.WizardNeu.NeWizardErgebnis.Erfolgreich);
            return;
          }
        }
        else
        {
          // Example with states A, B, C and current A: NaechstenWizardZustandBestimmen returns B.
          neuerWizardZustand = NaechstenWizardZustandBestimmen();
        }
      }

      //Fehlerfall
      catch (GalmeVio.Framework.General.Exceptions.NexDBException ex)
      {
        // A NexDBException keeps the current state and is reported through
        // WizardZustandKonnteNichtGewechseltWerdenEvent with the title "Fehler" and its message;
        // other exceptions pass to the caller.
        titelText = "Fehler";
        fehler = ex.Message;
      }
      #endregion

      //Alles i.o.
      if (string.IsNullOrEmpty(fehler))
      {
        // The status is determined on the view of the state being left, so this must run before
        // AktuellerWizardZustand changes; a current state without a view throws
        // KeyNotFoundException.
        EinstellungenStatusErmitteln(mWizardZustaendeMitViews[AktuellerWizardZustand.ToString()]);

        AktuellerWizardZustand = neuerWizardZustand;
        base.ZuNaechstemWizardZustandWechseln(pDaten);
      }
      //Es gab ein Problem
      else
      {
        WizardZustandKonnteNichtGewechseltWerdenEvent(fehler, titelText);
      }
    }

    /// <summary>
    /// Wechselt in den vorhergehenden Wizardzustand
    /// </summary>
    /// <param name="pDaten">
    /// Daten die an den vorhergehenden Wizardzustand übergeben werden sollen
    /// </param>
    public override void ZuLetztemWizardZustandWechseln(object pDaten)
    {
      string alterWizardZustand = AktuellerWizardZustand.ToString();
      string neuerWizardZustand = AktuellerWizardZustand.ToString();

      // Moving back from the first state keeps the first state; otherwise the previous list entry
      // is taken, e.g. current C in A, B, C gives B.
      if (WizardZustaende.IndexOf(alterWizardZustand) == 0)
      {
        neuerWizardZustand = WizardZustaende[0];
      }
      else
      {
        neuerWizardZustand = WizardZustaende[WizardZustaende.IndexOf(alterWizardZustand) - 1];
      }

      // As when moving forward, the status check must come before the current state is replaced.
      EinstellungenStatusErmitteln(mWizardZustaendeMitViews[AktuellerWizardZustand.ToString()]);


      AktuellerWizardZustand = neuerWizardZustand;

      base.ZuLetztemWizardZustandWechseln(pDaten);
    }

    /// <summary>
    /// Setzt den Wizardzustand
    /// </summary>
    /// <param name="pWizardZustand"></param>
    public override void WizardZustandWechseln(string pWizardZustand)
    {
      // pWizardZustand is not checked against the list; only the view of the state being left is
      // asked for its status.
      EinstellungenStatusErmitteln(mWizardZustaendeMitViews[AktuellerWizardZustand.ToString()]);

      AktuellerWizardZustand = pWizardZustand;
      
      base.WizardZustandWechseln(pWizardZustand);
    }

    /// <summary>
    /// Bestimmt den nächsten Wizardzustand
    /// </summary>
    /// <returns></returns>
    private string NaechstenWizardZustandBestimmen()
    {
      string neuerWizardZustand = AktuellerWizardZustand.ToString();
      string alterWizardZustand = AktuellerWizardZustand.ToString();

      // On the last index the current state is returned unchanged. A current state missing from
      // the list has index -1, so -1 + 1 = 0 selects the first state. With an empty list, Count -
      // 1 is also -1 and the current state is returned.
      if (WizardZustaende.IndexOf(alterWizardZustand) != WizardZustaende.Count - 1)
      {
        neuerWizardZustand = WizardZustaende[WizardZustaende.IndexOf(alterWizardZustand) + 1];
      }
      return neuerWizardZustand;
    }
  }
}
