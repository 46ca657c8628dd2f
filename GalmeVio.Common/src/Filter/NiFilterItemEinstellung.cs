namespace GalmeVio.Filter
{
    using System;

    using Common.Framework.GUI;

    /// <summary>
    /// Order matters: values rise from incomplete to complete, so comparisons rely on this
    /// sequence.
    /// </summary>
    public enum NeEinstellungenStatus
	{
		Unvollstaendig,
		TeilweiseVollstaendig,
		Vollstaendig,
	}

	/// <summary>
	/// 
	/// Jedes FilterItem, das implementiert wird, sollte aus einem UserControl entstehen,
	/// das von der Klasse <i>UserControl</i> erbt.
	/// Außerdem müssen diverse Funktionen im UserControl vorhanden sein. Diese können,
	/// wenn erwünscht angepasst werden
	/// </summary>
	public interface NiFilterItemEinstellung : NiBenachrichtigungsControl
	{
		#region Eigenschaften

		/// <summary>
		/// 
		/// Die Referenz, zu dem Filterobjekt, das dieses ItemIn stanziert hat
		/// </summary>
		NiFilterItem ImportFilter { get; set; }

		/// <summary>
		/// Handler the panel exposes so its input controls can report edits, for example to redo
		/// StatusErmitteln.
		/// </summary>
		EventHandler TextChangedEventHandler { get; }

		/// <summary>
		/// 
		/// Die FilterKategorie in der dieses FilterItem liegt.
		/// </summary>
		String FilterKategorie { get; set; }

		/// <summary>
		/// 
		/// Repräsentiert den Namen des Filters
		/// </summary>
		String Name { get; set; }

		/// <summary>
		/// 
		/// Repräsentiert die Beschreibung des Filters
		/// </summary>
		String Beschreibung { get; set; }

		/// <summary>
		/// 
		/// Der Status gibt an, ob die Einstellungen vollständig ausgefüllt wurden oder ob
		/// noch Informationen fehlen
		/// </summary>
		NeEinstellungenStatus? Status { get; }

		/// <summary>
		/// Whether the panel shows its own button bar; a host wizard may supply buttons instead.
		/// </summary>
		bool ButtonLeisteAnzeigen { get; set; }
		#endregion

		#region Funktionen

		/// <summary>
		/// Persists the values entered in the panel.
		/// </summary>
		void EinstellungenSpeichern();
		/// <summary>
		/// Recomputes Status from the current input; Status is nullable, and null means no state is
		/// known yet.
		/// </summary>
		void StatusErmitteln();
		#endregion
	}
}
