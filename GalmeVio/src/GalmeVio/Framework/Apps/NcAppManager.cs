/*
 * Holds the single app manager, which keeps the registered app types and builds app instances from
 * them, opening a new database accessor in each method that reads or writes records. App types
 * register themselves during the first access to Handle. AppsLaden turns each stored record of a
 * page into an initialised app with its saved position and size. AppErstellen stores a new zeroed
 * record before building the app, and AppGeandert and AppLoeschen write changes back. Apps of type
 * "AppManager" are never inserted, updated or deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Framework.Apps.AppManager;
using GalmeVio.Framework.Apps.BestellungenZaehler;
using GalmeVio.Framework.Apps.Browser;
using GalmeVio.Framework.Apps.Db;
using GalmeVio.Framework.Apps.Do;
using GalmeVio.Framework.Apps.News;
using GalmeVio.Framework.Apps.Uhr;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Speicher;

namespace GalmeVio.Framework.Apps
{
	internal class NcAppManager : NiAppManager
	{
		/// <summary>
		/// Created lazily by Handle and assigned before Initialisieren runs, so any use of Handle
		/// during type registration gets this instance instead of building another.
		/// </summary>
		private static NcAppManager mHandle;
		public static NcAppManager Handle
		{
			get
			{
				if (mHandle == null)
				{
					mHandle = new NcAppManager();
					mHandle.Initialisieren();
				}

				return mHandle;
			}
		}

		List<NiWidgetContainer> mWidgetContainerListe = new List<NiWidgetContainer>();
		/// <summary>
		/// Every call to AppsLaden appends its apps here, so loading the same page twice keeps both
		/// sets.
		/// </summary>
		private List<NiApp> mAppListe = new List<NiApp>();
		/// <summary>
		/// Registration order is kept: AppTypen returns types in this order, and when two types
		/// share a Typ, AppAnhandTypErstellen uses the first one.
		/// </summary>
		private List<NiAppTyp> mAppTypen = new List<NiAppTyp>();

		public List<NiAppTyp> AppTypen
		{
			get
			{
				return mAppTypen;
			}
		}

		private NcAppManager()
		{
		}

		/// <summary>
		/// Each RegisterApp call adds its type through AppTypRegistrieren, so this sequence fixes
		/// the order of AppTypen.
		/// </summary>
		private void Initialisieren()
		{
			//Apps erstellen
			NcAppManagerApp.RegisterApp();
			NcUhrApp.RegisterApp();
			NcBrowserApp.RegisterApp();
			NcBestellungenZaehlerApp.RegisterApp();
			NcNewsApp.RegisterApp();
		}

		public void WidgetContainerRegistrieren(NiWidgetContainer pWidgetContainer)
		{
			mWidgetContainerListe.Add(pWidgetContainer);
		}

		public List<NiApp> AppsLaden(NiWidgetContainerSeite pWidgetContainerSeite)
		{
			IList<NcDoApps> doApps = null;
			NiSQLAnbieter sap = NcSQLCompactServerInterfaceController.Instance.DBInstanzErstellen();
			NcDbApps db = new NcDbApps(sap);
			List<NiApp> result = new List<NiApp>();

			try
			{
				doApps = db.AppsAbrufen(pWidgetContainerSeite);
				// A null or empty result returns an empty list and leaves mAppListe unchanged.
				if (doApps != null && doApps.Count > 0)
				{
					NiApp app;
					foreach (var d in doApps)
					{ 
						app = EinzelneAppErstellen(d, pWidgetContainerSeite);

						result.Add(app);
					}

					mAppListe.AddRange(result.ToArray());
				}
			}
			catch (Exception ex)
			{
				// Any failure, including one while building a single app, is rethrown as
				// NexException with the original message; mAppListe stays unchanged because it is
				// only extended after every record succeeded.
				throw new NexException(ex, "Fehler beim Anlegen der Apps: {0}", ex.Message);
			}

			return result;
		}

		public NiApp AppErstellen(NiWidgetContainerSeite pWidgetContainerSeite, string pType)
		{
			NiSQLAnbieter sap = NcSQLCompactServerInterfaceController.Instance.DBInstanzErstellen();
			NcDbApps db = new NcDbApps(sap);
			NiApp result;

			try
			{
				result = null;
				// The AppManager type gets no record and is built with ID 0; every other type
				// first gets a stored record so the app carries its database ID.
				if (pType != "AppManager")
				{
					//Detailrecord erstellen
				NcDoApps d = new NcDoApps();
				d.Bezeichnung = string.Empty;
				d.Typ = pType;
				// New records start at position 0,0 with width and height 0 until AppGeandert
				// writes the widget's geometry.
				d.Breite = 0;
				d.Hoehe = 0;
				d.X = 0;
				d.Y = 0;
				// After the insert, the newest record of this page is read back to get its
				// generated ID, on the assumption that it is the record just inserted.
				d.WidgetContainerSeitenID = pWidgetContainerSeite.WidgetContainerSeitenID;

				//Detail in DB einfügen
				db.Insert(d);
					//Neues Detail aus DB abrufen
					d = db.LetzeAppAbrufen(pWidgetContainerSeite);

					//App erstelle
					result = AppAnhandTypErstellen(pType, pWidgetContainerSeite, d.ID.Value);
				//Initialisieren
				result.Initialisieren();
				}
				else
				{
					result = AppAnhandTypErstellen(pType, pWidgetContainerSeite, 0);
					//Initialisieren
					result.Initialisieren();
				}
			}
			catch (Exception ex)
			{
				throw new NexException(ex, "Fehler beim Anlegen der App: {0}", ex.Message);
			}

			return result;
		}

		/// <summary>
		/// Returns null for a null record; otherwise it builds and initialises the app, then copies
		/// the stored position and size onto its widget. Each .Value throws
		/// InvalidOperationException when that column is null, and AppsLaden wraps that exception.
		/// </summary>
		private NiApp EinzelneAppErstellen(NcDoApps pApp, NiWidgetContainerSeite pWidgetContainerSeite)
		{
			if (pApp == null)
				return null;

			//App erstelle(n
			NiApp app = AppAnhandTypErstellen(pApp.Typ, pWidgetContainerSeite, pApp.ID.Value);
			//Initialisieren
			app.Initialisieren();

			//Werte zuweisen
			app.Widget.X = pApp.X.Value;
			app.Widget.Y = pApp.Y.Value;
			app.Widget.Hoehe = pApp.Hoehe.Value;
			app.Widget.Breite = pApp.Breite.Value;

			return app;
		}

		private NiApp AppAnhandTypErstellen(string pTyp, NiWidgetContainerSeite pWidgetContainerSeite, int pID)
		{
			// Matches Typ exactly and case-sensitively; returns null when no registered type has
			// that name.
			var appTyp = mAppTypen.Where(a => a.Typ == pTyp).FirstOrDefault();
			if (appTyp == null)
				return null;

			var app = appTyp.AppErstellen(pID, pWidgetContainerSeite);
			return app;
		}

		public void AppGeandert(NiApp pApp)
		{
			// AppManager apps have no record, so there is nothing to update.
			if (pApp.Typ == "AppManager")
				return;

			NiSQLAnbieter sap = NcSQLCompactServerInterfaceController.Instance.DBInstanzErstellen();
			NcDbApps db = new NcDbApps(sap);

			// Loads the stored record by ID and overwrites only the geometry; Bezeichnung, Typ and
			// page stay as stored.
			NcDoApps d = db.AppAbrufen(pApp.ID);

			//Werte zuweisen
			d.X = pApp.Widget.X;
			d.Y = pApp.Widget.Y;
			d.Hoehe = pApp.Widget.Hoehe;
			d.Breite = pApp.Widget.Breite;

			//Detail in DB aktualisieren
			db.Update(d);
		}

		public void AppLoeschen(NiApp pApp)
		{
			if (pApp.Typ == "AppManager")
				return;

			NiSQLAnbieter sap = NcSQLCompactServerInterfaceController.Instance.DBInstanzErstellen();
			NcDbApps db = new NcDbApps(sap);
			
			db.AppLoeschen(pApp);
		}

		public void AppTypRegistrieren(NiAppTyp pAppTyp)
		{
			mAppTypen.Add(pAppTyp);
		}
	}
}
