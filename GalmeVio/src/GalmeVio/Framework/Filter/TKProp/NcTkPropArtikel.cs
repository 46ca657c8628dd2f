/*
 * Keeps a pair of boolean flags for each article field, a selection flag and an Anzeigen flag, all
 * starting as true. TOsKonfigurieren checks its argument, then hands each article, followed by its
 * slave articles when they qualify, to ToKonfigurieren. For every field whose Anzeigen flag is
 * true, ToKonfigurieren passes the article's current Tk status and the selection flag to the
 * inherited TKSetzen, then stores the result back. The flags are read fresh on each call, so
 * changing them between calls affects only later runs.
 */
using System;
using System.Collections.Generic;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;

using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;

namespace GalmeVio.Framework.Filter.TKProp
  {
  /// <summary>
  /// Field-selection settings for article transfers. Unlike the customer settings, these selection
  /// flags are plain fields with no load or change calls. TOsKonfigurieren applies them to each
  /// article and, when chosen, to its slave articles.
  /// </summary>
  public class NcTkPropArtikel : NcTkProp
    {
    #region Eigenschaften

    /// <summary>
    /// Starts as true, so a new instance selects Bezeichnung. Every selection field and every
    /// Anzeigen field in this class also starts as true.
    /// </summary>
    private bool mBezeichnung = true;

    /// <summary>
    /// The value lives only in mBezeichnung, and reading or writing it has no other effect here.
    /// ToKonfigurieren passes it to TKSetzen as the second argument for the Bezeichnung status.
    /// </summary>
    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Bezeichnung")]
    public bool Bezeichnung
      {
      get
        {
        return mBezeichnung;
        }

      set
        {
        mBezeichnung = value;
        }
      }

    /// <summary>
    /// Decides whether the Bezeichnung status is touched at all. When this flag is false, the value
    /// of Bezeichnung has no effect on any article.
    /// </summary>
    private bool mBezeichnungAnzeigen = true;

    public bool BezeichnungAnzeigen
      {
      get
        {
        return mBezeichnungAnzeigen;
        }

      set
        {
        mBezeichnungAnzeigen = value;
        }
      }

    private bool mMenge = true;

    /// <summary>
    /// The property is named Menge, but the field label shown is "Bestand".
    /// </summary>
    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Bestand")]
    public bool Menge
      {
      get
        {
        return mMenge;
        }

      set
        {
        mMenge = value;
        }
      }

    /// <summary>
    /// Gates the write to Tk.Menge. When this flag is true, Tk.Menge is updated from the Menge
    /// flag, the one labelled "Bestand".
    /// </summary>
    private bool mMengeAnzeigen = true;

    public bool MengeAnzeigen
      {
      get
        {
        return mMengeAnzeigen;
        }

      set
        {
        mMengeAnzeigen = value;
        }
      }

    private bool mGewicht = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Gewicht")]
    public bool Gewicht
      {
      get
        {
        return mGewicht;
        }

      set
        {
        mGewicht = value;
        }
      }

    private bool mGewichtAnzeigen = true;

    public bool GewichtAnzeigen
      {
      get
        {
        return mGewichtAnzeigen;
        }

      set
        {
        mGewichtAnzeigen = value;
        }
      }

    private bool mPreis = true;

    /// <summary>
    /// This one flag controls six price-related statuses; see ToKonfigurieren.
    /// </summary>
    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Preis")]
    public bool Preis
      {
      get
        {
        return mPreis;
        }

      set
        {
        mPreis = value;
        }
      }

    /// <summary>
    /// When this flag is false, none of the six price statuses are changed, whatever the value of
    /// Preis.
    /// </summary>
    private bool mPreisAnzeigen = true;

    public bool PreisAnzeigen
      {
      get
        {
        return mPreisAnzeigen;
        }

      set
        {
        mPreisAnzeigen = value;
        }
      }

    private bool mBeschreibung = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Beschreibung")]
    public bool Beschreibung
      {
      get
        {
        return mBeschreibung;
        }

      set
        {
        mBeschreibung = value;
        }
      }

    private bool mBeschreibungAnzeigen = true;

    public bool BeschreibungAnzeigen
      {
      get
        {
        return mBeschreibungAnzeigen;
        }

      set
        {
        mBeschreibungAnzeigen = value;
        }
      }

    private bool mKurzBeschreibung = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Kurzbeschreibung")]
    public bool KurzBeschreibung
      {
      get
        {
        return mKurzBeschreibung;
        }

      set
        {
        mKurzBeschreibung = value;
        }
      }

    private bool mKurzBeschreibungAnzeigen = true;

    public bool KurzBeschreibungAnzeigen
      {
      get
        {
        return mKurzBeschreibungAnzeigen;
        }

      set
        {
        mKurzBeschreibungAnzeigen = value;
        }
      }

    private bool mEAN = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("EAN")]
    public bool EAN
      {
      get
        {
        return mEAN;
        }

      set
        {
        mEAN = value;
        }
      }

    private bool mEANAnzeigen = true;

    public bool EANAnzeigen
      {
      get
        {
        return mEANAnzeigen;
        }

      set
        {
        mEANAnzeigen = value;
        }
      }

    private bool mBilder = true;

    /// <summary>
    /// Controls both the single Bild status and the Bilder status.
    /// </summary>
    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Bilder")]
    public bool Bilder
      {
      get
        {
        return mBilder;
        }

      set
        {
        mBilder = value;
        }
      }

    /// <summary>
    /// Gates the Bild and Bilder statuses together. Neither one can be updated without the other.
    /// </summary>
    private bool mBilderAnzeigen = true;

    public bool BilderAnzeigen
      {
      get
        {
        return mBilderAnzeigen;
        }

      set
        {
        mBilderAnzeigen = value;
        }
      }

    private bool mKategorien = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Kategorien")]
    public bool Kategorien
      {
      get
        {
        return mKategorien;
        }

      set
        {
        mKategorien = value;
        }
      }

    private bool mKategorienAnzeigen = true;

    public bool KategorienAnzeigen
      {
      get
        {
        return mKategorienAnzeigen;
        }

      set
        {
        mKategorienAnzeigen = value;
        }
      }

    private bool mEinheit = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Einheit")]
    public bool Einheit
      {
      get
        {
        return mEinheit;
        }

      set
        {
        mEinheit = value;
        }
      }

    private bool mEinheitAnzeigen = true;

    public bool EinheitAnzeigen
      {
      get
        {
        return mEinheitAnzeigen;
        }

      set
        {
        mEinheitAnzeigen = value;
        }
      }

    private bool mHersteller = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Hersteller")]
    public bool Hersteller
      {
      get
        {
        return mHersteller;
        }

      set
        {
        mHersteller = value;
        }
      }

    private bool mHerstellerAnzeigen = true;

    public bool HerstellerAnzeigen
      {
      get
        {
        return mHerstellerAnzeigen;
        }

      set
        {
        mHerstellerAnzeigen = value;
        }
      }

    private bool mAttribute = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Attribute")]
    public bool Attribute
      {
      get
        {
        return mAttribute;
        }

      set
        {
        mAttribute = value;
        }
      }

    private bool mAttributeAnzeigen = true;

    public bool AttributeAnzeigen
      {
      get
        {
        return mAttributeAnzeigen;
        }

      set
        {
        mAttributeAnzeigen = value;
        }
      }

    #endregion

    #region Konstruktoren

    /// <summary>
    /// Only forwards pVorgang to the base class. No flag is read from it, so every flag keeps its
    /// true default until a caller sets it.
    /// </summary>
    public NcTkPropArtikel(NiVorgang pVorgang)
      : base(pVorgang)
      {
      }

    #endregion

    #region Methoden

    /// <summary>
    /// Accepts exactly a List&lt;NiToArtikel&gt; and changes the passed articles in place. A null
    /// argument, or any other runtime type including derived lists, throws NexArgumentException.
    /// </summary>
    public override void TOsKonfigurieren(object pTOs)
      {
      // The null check has to run before the type check, because calling GetType on null would
      // throw a NullReferenceException instead of the intended exception.
      if (pTOs == null)
        {
        throw new NexArgumentException(null, "Null statt TOs zur Konfiguration übergeben!");
        }

      if (pTOs.GetType() != typeof(List<NiToArtikel>))
        {
        throw new NexArgumentException(null, "Keine Artikelliste zur Konfiguration übergeben!");
        }

      // After the exact type check, this as cast cannot produce null. An empty list skips the loop
      // body, so nothing is changed.
      List<NiToArtikel> tmpArtikel = pTOs as List<NiToArtikel>;

      // Each article is configured first, and its slaves afterwards.
      foreach (NiToArtikel tmpArtikelEinzeln in tmpArtikel)
        {
        // The parent's Tk is updated before its SlaveArtikel status is read. ToKonfigurieren never
        // writes SlaveArtikel, so this order does not change which slaves are visited.
        ToKonfigurieren(tmpArtikelEinzeln);

        // Slave articles are configured only when the parent's own SlaveArtikel status is Gesetzt
        // and the list exists. Slaves of slaves are not visited, because ToKonfigurieren does not
        // recurse.
        if (tmpArtikelEinzeln.Tk.SlaveArtikel == NeToMemberStatus.Gesetzt  &&
            tmpArtikelEinzeln.SlaveArtikel != null)
          {
          // A slave that appears under two parents, or also in the top-level list, goes through
          // ToKonfigurieren once per appearance. Each pass starts from the status the previous
          // pass left.
          foreach (NiToArtikel zuKonfigurierenderArtikel in tmpArtikelEinzeln.SlaveArtikel)
            {
            ToKonfigurieren(zuKonfigurierenderArtikel);
            }
          }
        }
      }

    /// <summary>
    /// Applies every field whose Anzeigen flag is true to one article's Tk. Statuses of fields
    /// whose flag is false are left as they are.
    /// </summary>
    private void ToKonfigurieren(NiToArtikel tmpTo)
      {
      // Each block reads and writes only its own status, so the blocks do not depend on one
      // another or on their order. For example, BezeichnungAnzeigen true with Bezeichnung false
      // stores TKSetzen(current, false). BezeichnungAnzeigen false leaves the status as it is,
      // whatever Bezeichnung holds.
      if (BezeichnungAnzeigen)
        {
        tmpTo.Tk.Bezeichnung = TKSetzen(tmpTo.Tk.Bezeichnung, Bezeichnung);
        }

      if (MengeAnzeigen)
        {
        // The status written here is Tk.Menge, even though the user sees this field labelled as
        // "Bestand".
        tmpTo.Tk.Menge = TKSetzen(tmpTo.Tk.Menge, Menge);
        }

      if (GewichtAnzeigen)
        {
        tmpTo.Tk.Gewicht = TKSetzen(tmpTo.Tk.Gewicht, Gewicht);
        }

      // Bruttopreis, Nettopreis, Preise, Steuersatz, BruttoSonderpreis and NettoSonderpreis all
      // follow the single Preis flag, so they cannot be selected separately.
      if (PreisAnzeigen)
        {
        // Each of the six statuses goes into TKSetzen with its own current value. They can
        // therefore still differ after this block, even though a single flag drives all of them.
        tmpTo.Tk.Bruttopreis = TKSetzen(tmpTo.Tk.Bruttopreis, Preis);
        tmpTo.Tk.Nettopreis = TKSetzen(tmpTo.Tk.Nettopreis, Preis);
        tmpTo.Tk.Preise = TKSetzen(tmpTo.Tk.Preise, Preis);
        tmpTo.Tk.Steuersatz = TKSetzen(tmpTo.Tk.Steuersatz, Preis);
        tmpTo.Tk.BruttoSonderpreis = TKSetzen(tmpTo.Tk.BruttoSonderpreis, Preis);
        tmpTo.Tk.NettoSonderpreis = TKSetzen(tmpTo.Tk.NettoSonderpreis, Preis);
        }

      if (BeschreibungAnzeigen)
        {
        tmpTo.Tk.Beschreibung = TKSetzen(tmpTo.Tk.Beschreibung, Beschreibung);
        }

      if (KurzBeschreibungAnzeigen)
        {
        tmpTo.Tk.KurzBeschreibung = TKSetzen(tmpTo.Tk.KurzBeschreibung, KurzBeschreibung);
        }

      if (EANAnzeigen)
        {
        tmpTo.Tk.EAN = TKSetzen(tmpTo.Tk.EAN, EAN);
        }

      if (BilderAnzeigen)
        {
        // Bild and Bilder are each passed their own current status, together with the same Bilder
        // flag.
        tmpTo.Tk.Bild = TKSetzen(tmpTo.Tk.Bild, Bilder);
        tmpTo.Tk.Bilder = TKSetzen(tmpTo.Tk.Bilder, Bilder);
        }

      if (KategorienAnzeigen)
        {
        tmpTo.Tk.Kategorien = TKSetzen(tmpTo.Tk.Kategorien, Kategorien);
        }

      if (EinheitAnzeigen)
        {
        tmpTo.Tk.Einheit = TKSetzen(tmpTo.Tk.Einheit, Einheit);
        }

      if (HerstellerAnzeigen)
        {
        tmpTo.Tk.Hersteller = TKSetzen(tmpTo.Tk.Hersteller, Hersteller);
        }

      if (AttributeAnzeigen)
        {
        // This is the last field handled. A new article field needs its own pair of flags and a
        // matching gated block here, or its status is never changed.
        tmpTo.Tk.Attribute = TKSetzen(tmpTo.Tk.Attribute, Attribute);
        }
      }

    #endregion
    }
  }
