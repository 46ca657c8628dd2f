/*
 * Holds one setting and one show flag for each of ten customer address fields, and applies them to
 * a list of NiToKunde objects. Each setting property reads and writes only through the base-class
 * helpers EigenschaftLaden and EigenschaftGeandert, while each ...Anzeigen flag is an ordinary
 * boolean field that starts true. TOsKonfigurieren first checks that it was handed exactly a
 * List<NiToKunde>. It then walks every customer and, for each field whose flag is set, replaces
 * that field's entry in KundenAdresse.Tk with what TKSetzen returns for the current entry and the
 * setting.
 */
using System.Collections.Generic;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General.Exceptions;

using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TOs;


namespace GalmeVio.Framework.Filter.TKProp
  {
  public class NcTkPropKunden : NcTkProp
    {
    #region Eigenschaften

    private bool mAnrede = true;

    /// <summary>
    /// Anrede and the other nine setting properties share one pattern: the getter returns what
    /// EigenschaftLaden yields for the value true and an expression naming this property, and the
    /// setter hands the same expression and the new value to EigenschaftGeandert; the attributes
    /// tag it as a setting of kind QuellUndZielAbhaengig with the field label Anrede.
    /// </summary>
    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Anrede")]
    public bool Anrede
      {
      get
        {
        return this.EigenschaftLaden(true, () => Anrede);
        }

      set
        {
        this.EigenschaftGeandert(() => Anrede, value);
        }
      }

    /// <summary>
    /// AnredeAnzeigen and the other ...Anzeigen flags live only in their own fields and do not go
    /// through EigenschaftLaden; TOsKonfigurieren reads each one to decide whether the matching Tk
    /// entry is touched at all.
    /// </summary>
    private bool mAnredeAnzeigen = true;

    public bool AnredeAnzeigen
      {
      get
        {
        return mAnredeAnzeigen;
        }

      set
        {
        mAnredeAnzeigen = value;
        }
      }

    private bool mFirma = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Firma")]
    public bool Firma
      {
      get
        {
        return this.EigenschaftLaden(true, () => Firma);
        }

      set
        {
        this.EigenschaftGeandert(() => Firma, value);
        }
      }
    
    private bool mFirmaAnzeigen = true;

    public bool FirmaAnzeigen
      {
      get
        {
        return mFirmaAnzeigen;
        }

      set
        {
        mFirmaAnzeigen = value;
        }
      }
    
    private bool mNachname = true;
    
    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Nachname")]
    public bool Nachname
      {
      get
        {
        return this.EigenschaftLaden(true, () => Nachname);
        }

      set
        {
        this.EigenschaftGeandert(() => Nachname, value);
        }
      }

    private bool mNachnameAnzeigen = true;

    public bool NachnameAnzeigen
      {
      get
        {
        return mNachnameAnzeigen;
        }

      set
        {
        mNachnameAnzeigen = value;
        }
      }

    private bool mVorname = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Vorname")]
    public bool Vorname
      {
      get
        {
        return this.EigenschaftLaden(true, () => Vorname);
        }

      set
        {
        this.EigenschaftGeandert(() => Vorname, value);
        }
      }

    private bool mVornameAnzeigen = true;

    public bool VornameAnzeigen
      {
      get
        {
        return mVornameAnzeigen;
        }

      set
        {
        mVornameAnzeigen = value;
        }
      }

    private bool mStrasse = true;
    
    /// <summary>
    /// The field label here is Straße, while the property and the Tk member it drives are both
    /// named Strasse.
    /// </summary>
    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Straße")]
    public bool Strasse
      {
      get
        {
        return this.EigenschaftLaden(true, () => Strasse);
        }

      set
        {
        this.EigenschaftGeandert(() => Strasse, value);
        }
      }

    private bool mStrasseAnzeigen = true;
   
    public bool StrasseAnzeigen
      {
      get
        {
        return mStrasseAnzeigen;
        }

      set
        {
        mStrasseAnzeigen = value;
        }
      }

    private bool mPLZ = true;
    
    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("PLZ")]
    public bool PLZ
      {
      get
        {
        return this.EigenschaftLaden(true, () => PLZ);
        }

      set
        {
        this.EigenschaftGeandert(() => PLZ, value);
        }
      }

    private bool mPLZAnzeigen = true;

    public bool PLZAnzeigen
      {
      get
        {
        return mPLZAnzeigen;
        }

      set
        {
        mPLZAnzeigen = value;
        }
      }

    private bool mOrt = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Ort")]
    public bool Ort
      {
      get
        {
        return this.EigenschaftLaden(true, () => Ort);
        }

      set
        {
        this.EigenschaftGeandert(() => Ort, value);
        }
      }

    private bool mOrtAnzeigen = true;

    public bool OrtAnzeigen
      {
      get
        {
        return mOrtAnzeigen;
        }

      set
        {
        mOrtAnzeigen = value;
        }
      }

    private bool mLand = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Land")]
    public bool Land
      {
      get
        {
        return this.EigenschaftLaden(true, () => Land);
        }

      set
        {
        this.EigenschaftGeandert(() => Land, value);
        }
      }

    private bool mLandAnzeigen = true;

    public bool LandAnzeigen
      {
      get
        {
        return mLandAnzeigen;
        }

      set
        {
        mLandAnzeigen = value;
        }
      }

    private bool mTelefon = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Telefon")]
    public bool Telefon
      {
      get
        {
        return this.EigenschaftLaden(true, () => Telefon);
        }

      set
        {
        this.EigenschaftGeandert(() => Telefon, value);
        }
      }

    private bool mTelefonAnzeigen = true;
       
    public bool TelefonAnzeigen
      {
      get
        {
        return mTelefonAnzeigen;
        }

      set
        {
        mTelefonAnzeigen = value;
        }
      }

    private bool mFax = true;

    [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
    [NaFeldInformation("Fax")]
    public bool Fax
      {
      get
        {
        return this.EigenschaftLaden(true, () => Fax);
        }

      set
        {
        this.EigenschaftGeandert(() => Fax, value);
        }
      }

    private bool mFaxAnzeigen = true;


    public bool FaxAnzeigen
      {
      get
        {
        return mFaxAnzeigen;
        }

      set
        {
        mFaxAnzeigen = value;
        }
      }
    
    #endregion

    #region Konstruktoren


    /// <summary>
    /// Passes the NiVorgang straight to NcTkProp; all ten show flags begin true, so a fresh
    /// instance touches every field in TOsKonfigurieren.
    /// </summary>
    public NcTkPropKunden(NiVorgang pVorgang)
      : base(pVorgang)
      {
      }

    #endregion

    #region Methoden


    /// <summary>
    /// Changes the given customers in place and returns nothing; pTOs is typed object, as in the
    /// overridden signature, so the checks below do the type work before anything is changed.
    /// </summary>
    public override void TOsKonfigurieren(object pTOs)
      {
      // A null argument is rejected with NexArgumentException before any customer is touched.
      if (pTOs == null)
        {
        throw new NexArgumentException(null, "Null statt TOs zur Konfiguration übergeben!");
        }

      // The comparison is on the exact runtime type, so a subclass of List<NiToKunde>, an array or
      // any other collection of NiToKunde is rejected here too.
      if (pTOs.GetType() != typeof(List<NiToKunde>))
        {
        throw new NexArgumentException(null, "Keine Artikelliste zur Konfiguration übergeben!");
        }

      // After the exact type check this as cast cannot yield null.
      List<NiToKunde> tmpKunden = pTOs as List<NiToKunde>;

      // An empty list passes both checks and leaves nothing changed; for each field whose flag is
      // true, every element, its KundenAdresse and its Tk are dereferenced, so none of them may be
      // null.
      foreach (NiToKunde tmpKunde in tmpKunden)
        {
        // Each field is handled by its own guarded assignment: with FaxAnzeigen false and all
        // other flags true, nine Tk entries are replaced through TKSetzen, and Tk.Fax keeps its
        // earlier value whatever Fax holds.
        if (AnredeAnzeigen)
          {
          tmpKunde.KundenAdresse.Tk.Anrede = TKSetzen(tmpKunde.KundenAdresse.Tk.Anrede, Anrede);
          }

        if (FirmaAnzeigen)
          {
          tmpKunde.KundenAdresse.Tk.Firma = TKSetzen(tmpKunde.KundenAdresse.Tk.Firma, Firma);
          }

        if (NachnameAnzeigen)
          {
          tmpKunde.KundenAdresse.Tk.Nachname = TKSetzen(tmpKunde.KundenAdresse.Tk.Nachname, Nachname);
          }

        if (VornameAnzeigen)
          {
          tmpKunde.KundenAdresse.Tk.Vorname = TKSetzen(tmpKunde.KundenAdresse.Tk.Vorname, Vorname);
          }

        if (StrasseAnzeigen)
          {
          tmpKunde.KundenAdresse.Tk.Strasse = TKSetzen(tmpKunde.KundenAdresse.Tk.Strasse, Strasse);
          }

        if (PLZAnzeigen)
          {
          tmpKunde.KundenAdresse.Tk.PLZ = TKSetzen(tmpKunde.KundenAdresse.Tk.PLZ, PLZ);
          }

        if (OrtAnzeigen)
          {
          tmpKunde.KundenAdresse.Tk.Ort = TKSetzen(tmpKunde.KundenAdresse.Tk.Ort, Ort);
          }

        if (LandAnzeigen)
          {
          tmpKunde.KundenAdresse.Tk.Land = TKSetzen(tmpKunde.KundenAdresse.Tk.Land, Land);
          }

        if (TelefonAnzeigen)
          {
          tmpKunde.KundenAdresse.Tk.Telefon = TKSetzen(tmpKunde.KundenAdresse.Tk.Telefon, Telefon);
          }

        if (FaxAnzeigen)
          {
          tmpKunde.KundenAdresse.Tk.Fax = TKSetzen(tmpKunde.KundenAdresse.Tk.Fax, Fax);
          }
        }
      }

    #endregion
    }
  }
