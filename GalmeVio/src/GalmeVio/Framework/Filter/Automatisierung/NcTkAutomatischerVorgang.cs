using System.Reflection;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.Filter.TKs;


namespace GalmeVio.Framework.Filter.Automatisierung
{
	/// <summary>
	/// Enthält alle Propertyies die ein Mitglied der TK im Sinne von Transportobjekt-Gruppen (TOG) definiert.
	/// </summary>
	internal class NcTkAutomatischerVorgang : GalmeVio.Framework.Filter.TKs.NcTk, NiTk
	{
		public NeToMemberStatus Name { get; set; }
		public NeToMemberStatus Aktiviert { get; set; }
		public NeToMemberStatus Status { get; set; }
		public NeToMemberStatus Zeitplaene { get; set; }
		public NeToMemberStatus ExportInterfaceItem { get; set; }
		public NeToMemberStatus ImportInterfaceItem { get; set; }
		public NeToMemberStatus FilterKategorie { get; set; }

		/// <summary>
		/// Initialisiert die Properties der Transportobjekt-Gruppe (TK) um diese im GUI auch benutzen zu können.
		/// </summary>
		public NcTkAutomatischerVorgang()
		{
			// Reflection resets every public NeToMemberStatus property, so a property added later
			// also starts as NichtUnterstuetzt without changing this constructor.
			PropertyInfo[] tmpProperties = this.GetType().GetProperties();

			foreach(var tmpProperty in tmpProperties)
			{
				if (tmpProperty.PropertyType != typeof(NeToMemberStatus)) continue;

				tmpProperty.SetValue(this, NeToMemberStatus.NichtUnterstuetzt, null);
			}
		}

		/// <summary>
		/// Erstellt eine neue TK.
		/// </summary>
		/// <returns>Eine neu initialisierte Feldgruppe 'TkAutomatischerVorgang'.</returns>
		public override NiTk New()
		{
			// Returns a fresh group in which every member is NichtUnterstuetzt.
			return new NcTkAutomatischerVorgang();
		}
	}
}
