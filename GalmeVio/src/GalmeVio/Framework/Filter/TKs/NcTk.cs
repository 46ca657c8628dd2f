using System;
using System.Reflection;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    /// <summary>
    /// Basisklasse aller TKs. Ein TK hält je Member des zugehörigen TOs einen NeToMemberStatus;
    /// Kopieren und Zusammenfassen laufen per Reflektion über diese Eigenschaften.
    /// </summary>
    public abstract class NcTk : NiTk
    {
        /// <summary>
        /// Legt ein neues TK derselben Art mit Standardwerten an.
        /// </summary>
        public abstract NiTk New();

        /// <summary>
        /// Kopiert alle Member-Status dieses TKs in pCloneTk. Ist pCloneTk null oder von anderer
        /// Art, wird dort zuerst ein neues TK dieser Art angelegt.
        /// </summary>
        public void Clone(ref NiTk pCloneTk)
        {
            if (pCloneTk == null || pCloneTk.GetType() != GetType())
                pCloneTk = New();

            foreach (PropertyInfo tmpProperty in StatusEigenschaften())
                tmpProperty.SetValue(pCloneTk, tmpProperty.GetValue(this, null), null);
        }

        /// <summary>
        /// Liefert ein neues TK, dessen Member-Status jeweils der höchste Status ist, den die TKs
        /// (Eigenschaft "Tk") der übergebenen TOs für diesen Member haben. TOs ohne TK dieser Art
        /// werden übergangen.
        /// </summary>
        public NiTk MaximalesTKBestimmen(object[] TOs)
        {
            PropertyInfo[] tmpEigenschaften = StatusEigenschaften();
            NeToMemberStatus?[] tmpMaxima = new NeToMemberStatus?[tmpEigenschaften.Length];

            foreach (object tmpTo in TOs ?? new object[0])
            {
                if (tmpTo == null) continue;
                PropertyInfo tmpTkProperty = tmpTo.GetType().GetProperty("Tk");
                object tmpTk = tmpTkProperty == null ? null : tmpTkProperty.GetValue(tmpTo, null);
                if (tmpTk == null || !GetType().IsInstanceOfType(tmpTk)) continue;

                for (int i = 0; i < tmpEigenschaften.Length; i++)
                {
                    NeToMemberStatus tmpWert = (NeToMemberStatus)tmpEigenschaften[i].GetValue(tmpTk, null);
                    if (tmpMaxima[i] == null || tmpWert > tmpMaxima[i].Value)
                        tmpMaxima[i] = tmpWert;
                }
            }

            NiTk tmpErgebnis = New();
            for (int i = 0; i < tmpEigenschaften.Length; i++)
            {
                if (tmpMaxima[i] != null)
                    tmpEigenschaften[i].SetValue(tmpErgebnis, tmpMaxima[i].Value, null);
            }

            return tmpErgebnis;
        }

        private PropertyInfo[] StatusEigenschaften()
        {
            return Array.FindAll(GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance),
                p => p.PropertyType == typeof(NeToMemberStatus) && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);
        }
    }
}
