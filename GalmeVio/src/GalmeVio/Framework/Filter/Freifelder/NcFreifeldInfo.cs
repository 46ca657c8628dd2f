/*
 * Describes one free field by its enum value. The enum name serves as the field name, and the
 * label from the NaFeldInformation attribute serves as the program's label. A customer label is
 * kept in NcPropFreifeldInfo for the given Vorgang. The customer label is read lazily, written
 * through on every set, and falls back to the program's label when empty.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.General.Attribute;
using System.Reflection;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Filter.Freifelder
{
  internal class NcFreifeldInfo : NiFreifeldInfo
  {
    private NeFreifeldTyp mFreifeldTyp;

    public NeFreifeldTyp FreifeldTyp
    {
      get { return mFreifeldTyp; }
      private set { mFreifeldTyp = value; }
    }

    /// <summary>
    /// Gibt den exakten Namen der Freifelds zurück welcher in der Datenbank
    /// für das Freifeld steht (Freifeldname)
    /// </summary>
    public string Name
    {
      get { return mFreifeldTyp.ToString(); }
    }

    private string mEnumAttributBezeichnung = string.Empty;
    /// <summary>
    /// Gibt die im Programm hinterlegte Bezeichnung des Freifeldes zurück.
    /// </summary>
    public string OrginalBezeichnung
    {
      get { return mEnumAttributBezeichnung; }
    }

    private string mBezeichnung;
    /// <summary>
    /// Gibt die vom Kunden eingestellte Bezeichnung des Freifelds zurück
    /// </summary>
    public string Bezeichnung
    {
      get
      {
        // mBezeichnung stays null when nothing is stored, so each read loads again until a
        // non-null value is present.
        if (mBezeichnung == null)
        {
          FreifeldInfoLaden();
        }

        if (!string.IsNullOrEmpty(mBezeichnung))
        {
          return mBezeichnung;
        }
        return mEnumAttributBezeichnung;
      }
      set
      {
        mBezeichnung = value;
        // Setting writes straight to NcPropFreifeldInfo; setting null or an empty string makes the
        // getter return OrginalBezeichnung again.
        FreifeldInfoSpeichern();
      }
    }

    private List<string> mWerte = new List<string>();
    public List<string> Werte
    {
      get { return mWerte; }
      set { mWerte = value; }
    }

    public NiVorgang Vorgang { get; private set; }

    private NcPropFreifeldInfo mPropFreifeldInfo;


    public NcFreifeldInfo(NeFreifeldTyp pFreifeldTyp, NiVorgang pVorgang)
    {
      Vorgang = pVorgang;
      mFreifeldTyp = pFreifeldTyp;

      mPropFreifeldInfo = new NcPropFreifeldInfo(Vorgang, pFreifeldTyp);
      EnumAttribuBezeichnungErmitteln();
    }

    private void FreifeldInfoSpeichern()
    {
      mPropFreifeldInfo.Bezeichnung = mBezeichnung;
    }

    private void FreifeldInfoLaden()
    {
      mBezeichnung = mPropFreifeldInfo.Bezeichnung;
    }

    private void EnumAttribuBezeichnungErmitteln()
    {
      Type enumType = mFreifeldTyp.GetType();
      // pFreifeldTyp must name a single defined enum member. For any other value, ToString gives a
      // name with no matching field, so GetField returns null and the next line throws.
      FieldInfo fieldInfo = enumType.GetField(mFreifeldTyp.ToString());


      NaFeldInformation[] attribs = (NaFeldInformation[])fieldInfo.GetCustomAttributes(typeof(NaFeldInformation), false);
      if (attribs.Length > 0)
      {
        mEnumAttributBezeichnung = attribs[0].AngezeigterName;
      }
      else
      {
        mEnumAttributBezeichnung = mFreifeldTyp.ToString();
        return;
      }
    }
    public override string ToString()
    {
      return Bezeichnung;
    }
  }
}
