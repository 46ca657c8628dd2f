/*
 * Holds an article category as a transfer object linked upward to its parents through
 * UebergeordneteKategorie. It derives breadcrumb strings and the top category by walking that
 * chain. The DAL-based constructor copies a whole category chain into new objects and marks each
 * copied member as set in that object's Tk.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel
{
	/// <summary>
	/// Artikel-Kategorie.
	/// </summary>
	public class NcToArtikelKategorie : NcTo, NiToArtikelKategorie
	{
		#region ctor

		/// <summary>
		/// DEFAULT-Konstruktor
		/// </summary>
		public NcToArtikelKategorie()
		{
			Tk = new NcTkArtikelKategorie();
		}

		/// <summary>
		/// Konstruktor auf Basis einer DAL-Artikel-Kategorie
		///</summary>
		///<param name="pArtikelKategorie">Artikel-Kategorie, welche angelegt werden soll</param>
		public NcToArtikelKategorie(NiArtikelKategorie pArtikelKategorie)
		{
			Tk = new NcTkArtikelKategorie();
			// A null source leaves an object with a fresh Tk and nothing marked as set.
			if (pArtikelKategorie == null) return;

			Name = pArtikelKategorie.Name;
			Tk.Name = NeToMemberStatus.Gesetzt;

			Bezeichnung = pArtikelKategorie.Bezeichnung;
			Tk.Bezeichnung = NeToMemberStatus.Gesetzt;

			Beschreibung = pArtikelKategorie.Beschreibung;
			Tk.Beschreibung = NeToMemberStatus.Gesetzt;


			// vKategorie walks the new chain while vParentKategorie walks the source chain in
			// step. Each pass adds a parent object, marks the link as set on the current child,
			// then fills in that parent. Example: source Sneaker -> Schuhe -> Mode gives three
			// linked objects. The source chain must end in null, or the loop never ends.
			NiToArtikelKategorie vKategorie = this;
			NiArtikelKategorie vParentKategorie = pArtikelKategorie;
			while (vParentKategorie.UebergeordneteKategorie != null)
			{
				vParentKategorie = vParentKategorie.UebergeordneteKategorie;
				// The default constructor gives each new parent its own Tk, which the next lines
				// write to.
				vKategorie.UebergeordneteKategorie = new NcToArtikelKategorie();
				vKategorie.Tk.UebergeordneteKategorie = NeToMemberStatus.Gesetzt;

				vKategorie = vKategorie.UebergeordneteKategorie;
				vKategorie.Name = vParentKategorie.Name;
				vKategorie.Tk.Name = NeToMemberStatus.Gesetzt;

				vKategorie.Bezeichnung = vParentKategorie.Bezeichnung;
				vKategorie.Tk.Bezeichnung = NeToMemberStatus.Gesetzt;

				vKategorie.Beschreibung = vParentKategorie.Beschreibung;
				vKategorie.Tk.Beschreibung = NeToMemberStatus.Gesetzt;
			}
		}

		#endregion

		public NiTkArtikelKategorie Tk { get; set; }

		#region Props

		[NaFeldInformation(false)]
		public string Name{ get; set; }

		[NaFeldInformation(@"Bezeichnung", 0)]
		public string Bezeichnung{ get; set; }

		[NaFeldInformation(@"Beschreibung", 1)]
		public string Beschreibung{ get; set; }

		[NaFeldInformation(false)]
		public NiToArtikelKategorie UebergeordneteKategorie{ get; set; }

		[NaFeldInformation(@"Breadcrumb", 2)]
		public string BreadCrumb
		{
			get
			{
				// This is recomputed on every read with the fixed separator, so it follows the
				// current chain.
				return BreadCrumbErstellen(@"->");
			}
		}

		#endregion

		/// <summary>
		/// Ermittelt den Bread-Crumb für die gegebene Kategorie
		///</summary>
		///<returns>den generierten Bread-Crumb</returns>
		public string BreadCrumbErstellen(string pTrennZeichen)
		{
			// The walk prepends each ancestor's Bezeichnung, so the root comes first. Example:
			// Mode, Schuhe, Sneaker with "->" gives "Mode->Schuhe->Sneaker". A null ancestor
			// Bezeichnung is formatted as empty.
			string vBC = Bezeichnung;
			NiToArtikelKategorie vParentKategorie = UebergeordneteKategorie;
			while (vParentKategorie != null)
			{
				vBC = string.Format(@"{0}{1}{2}", vParentKategorie.Bezeichnung, pTrennZeichen, vBC);
				vParentKategorie = vParentKategorie.UebergeordneteKategorie;
			}
			return vBC;
		}

		///<summary>
		/// Ermittelt den Name-Bread-Crumb für die gegebene Kategorie
		///</summary>
		///<returns>den generierten Name-Bread-Crumb</returns>
		public string NamenBreadCrumbErstellen(string pTrennZeichen)
		{
			// This is the same walk as BreadCrumbErstellen, over Name instead.
			string vBC = Name;
			NiToArtikelKategorie vParentKategorie = UebergeordneteKategorie;
			while (vParentKategorie != null)
			{
				vBC = string.Format(@"{0}{1}{2}", vParentKategorie.Name, pTrennZeichen, vBC);
				vParentKategorie = vParentKategorie.UebergeordneteKategorie;
			}
			return vBC;
		}

		/// <summary>
		/// Ermittelt die Hauptkategorie für die gegebene Kategorie
		///</summary>
		public NiToArtikelKategorie HauptKategorieErmitteln()
		{
			// Returns this when there is no parent.
			NiToArtikelKategorie vHKategorie = this;
			while (vHKategorie.UebergeordneteKategorie != null)
				vHKategorie = vHKategorie.UebergeordneteKategorie;
			return vHKategorie;
		}
	}
}
