/*
 * Holds the settings of one schedule as properties of a settings object built for a process. Every
 * property except MaximaleZeitplanID reads through EigenschaftLaden, passing a default value and a
 * lambda that names the property, and writes through EigenschaftGeandert with the same lambda, so
 * where values live is left to the base class. Every property carries the attribute kind
 * QuellUndZielAbhaengig.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using LinqExpress = System.Linq.Expressions;

using Vorgang = GalmeVio.Framework.General.Vorgaenge.NiVorgang;

namespace GalmeVio.Framework.Filter.Automatisierung
{
	internal class NcPropZeitplan : NcEinstellungen
	{
		/// <summary>
		/// A plain auto-property: unlike the other properties, it bypasses EigenschaftLaden and
		/// EigenschaftGeandert, so it has no default beyond zero.
		/// </summary>
		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
		public Int64 MaximaleZeitplanID { get; set; }

		/// <summary>
		/// The default handed to EigenschaftLaden is Intervall.
		/// </summary>
		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
		public NeAusfuehrungsArten AusfuehrungsArt { get { return this.EigenschaftLaden(NeAusfuehrungsArten.Intervall, () => AusfuehrungsArt); } set { this.EigenschaftGeandert(() => AusfuehrungsArt, value); } }

		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
		public NeAusfuehrungsArtenMonatlich AusfuehrungsArtMonatlich { get { return this.EigenschaftLaden(NeAusfuehrungsArtenMonatlich.Tage, () => AusfuehrungsArtMonatlich); } set { this.EigenschaftGeandert(() => AusfuehrungsArtMonatlich, value); } }

		/// <summary>
		/// The default list is created anew on every read, so no two reads share one default
		/// instance.
		/// </summary>
		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
		public List<String> StartZeitpunkte { get { return this.EigenschaftLaden(new List<String>(), () => StartZeitpunkte); } set { this.EigenschaftGeandert(() => StartZeitpunkte, value); } }

		/// <summary>
		/// The default value is 15.0; no unit is fixed in this class.
		/// </summary>
		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
		public Double Intervall { get { return this.EigenschaftLaden(15.0, () => Intervall); } set { this.EigenschaftGeandert(() => Intervall, value); } }

		/// <summary>
		/// With the default of EndZeitIntervall, the default window runs from 00:00:00 to 23:59:59
		/// on the same day, covering the whole day.
		/// </summary>
		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
		public DateTime StartZeitIntervall { get { return this.EigenschaftLaden(new DateTime(2011, 1, 1, 0, 0, 0), () => StartZeitIntervall); } set { this.EigenschaftGeandert(() => StartZeitIntervall, value); } }

		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
		public DateTime EndZeitIntervall { get { return this.EigenschaftLaden(new DateTime(2011, 1, 1, 23, 59, 59), () => EndZeitIntervall); } set { this.EigenschaftGeandert(() => EndZeitIntervall, value); } }
		
		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
		public Boolean IntervallNeustartNachVorgangsEnde { get { return this.EigenschaftLaden(false, () => IntervallNeustartNachVorgangsEnde); } set { this.EigenschaftGeandert(() => IntervallNeustartNachVorgangsEnde, value); } }		
		
		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
		public List<String> WochenTage { get { return this.EigenschaftLaden(new List<String>(), () => WochenTage); } set { this.EigenschaftGeandert(() => WochenTage, value); } }
		
		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
		public List<String> Monate { get { return this.EigenschaftLaden(new List<String>(), () => Monate); } set { this.EigenschaftGeandert(() => Monate, value); } }
		
		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
		public List<String> Tage { get { return this.EigenschaftLaden(new List<String>(), () => Tage); } set { this.EigenschaftGeandert(() => Tage, value); } }
		
		/// <summary>
		/// Like WochenTage, Monate and Tage, it holds its entries as strings and defaults to an
		/// empty list.
		/// </summary>
		[NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
		public List<String> Wochen { get { return this.EigenschaftLaden(new List<String>(), () => Wochen); } set { this.EigenschaftGeandert(() => Wochen, value); } }

		public NcPropZeitplan(Vorgang pVorgang) : base(pVorgang) {}

		/// <summary>
		/// The ID reaches the base constructor as its decimal text, so 42 becomes "42".
		/// </summary>
		public NcPropZeitplan(Vorgang pVorgang, Int64 pID) : base(pVorgang, pID.ToString()) { }
	}
}
