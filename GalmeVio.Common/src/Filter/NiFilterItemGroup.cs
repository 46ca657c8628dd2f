/*
 * Groups export filter items under one export interface item. It offers shared setting factories,
 * named export filters, the active items and a wizard. Items are created from a NiVorgang and
 * removed again by reference.
 */
namespace GalmeVio.Filter
{
	using System.Collections.Generic;

	using Framework.GUI.WizardNeu;
	using Interface;
	using Export;
	using Import;
	using Framework.General.Vorgaenge;

	/// <summary>
	/// The first factory builds an import item from a NiVorgang and an export filter; the second
	/// builds an export item with an automation flag.
	/// </summary>
	public delegate NiImportFilterItem NdNeueImportFilterInstanz(NiVorgang pVorgang, NiFilterItem pExportFilter);
	public delegate NiExportFilterItem NdNeuenExportFilterErstellen(NiVorgang pVorgang, bool pAutomatisiert);

	public interface NiFilterItemGroup
	{
		#region Eigenschaften

		NiInterfaceItem ExportInterfaceItem { get; }

		Dictionary<string, NdItemEinstellungErzeugen> AllgemeineEinstellungen { get; }

		Dictionary<string, NiExportFilter> VerfuegbareExportFilter { get; }

		/// <summary>
		/// Keys are longs, and a Dictionary holds one item per key, so Add with a key already
		/// present throws.
		/// </summary>
		Dictionary<long, NiExportFilterItem> AktiveVorgaenge { get; }

		NiWizard Wizard { get; }
		#endregion

		#region Funktionen
		void ExportFilterItemErstellen(NiVorgang pVorgang);

		void ExportFilterItemEntfernen(NiExportFilterItem pExportFilterItem);
		#endregion
	}
}
