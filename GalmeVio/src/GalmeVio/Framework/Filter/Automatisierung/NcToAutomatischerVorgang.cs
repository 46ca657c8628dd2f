using System;
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Filter.Export;

namespace GalmeVio.Framework.Filter.Automatisierung
{
	/// <summary>
	/// Gruppiert die Felder die ineinem automatischen-Vorgang Model-Eintrag enthalten sein können
	/// Name, Aktiviert, Status
	/// </summary>
	internal class NcToAutomatischerVorgang : NcTo
	{
		/// <summary>
		/// A new process starts as Beendet.
		/// </summary>
		private NeAutomatisierungsStatus mStatus = NeAutomatisierungsStatus.Beendet;
		private List<NcZeitplan> mZeitplaene = new List<NcZeitplan>();
		private bool mAktiviert;

		[NaFeldInformation(29, typeof(Texte))]
		public Boolean Aktiviert { get { return mAktiviert; } set { mAktiviert = value; } }

		/// <summary>
		/// Reads from Vorgang, so Vorgang must be set before Name is read.
		/// </summary>
		[NaFeldInformation(30, typeof(Texte))]
		public String Name { get { return Vorgang.Bezeichnung; } }

		[NaFeldInformation(31, typeof(Texte))]
		public NeAutomatisierungsStatus Status { get { return mStatus; } set { mStatus = value; } }

		public List<NcZeitplan> Zeitplaene { get { return mZeitplaene; } set { mZeitplaene = value; } }

		public NiVorgang Vorgang { get; set; }

		public NcExportFilterController ExportFilterController { get; set; }
	
		public NcTkAutomatischerVorgang Tk { get; set; }

		/// <summary>
		/// Only Name, Aktiviert and Status are set to Gesetzt; the other members keep
		/// NichtUnterstuetzt from the group's constructor.
		/// </summary>
		public NcToAutomatischerVorgang()
		{
			this.Tk = new NcTkAutomatischerVorgang();
			this.Tk.Name = NeToMemberStatus.Gesetzt;
			this.Tk.Aktiviert = NeToMemberStatus.Gesetzt;
			this.Tk.Status = NeToMemberStatus.Gesetzt;
		}
	}
}
