/*
 * Runs a modal registration dialog around an embedded browser. RegistrierungsschluesselAbfragen
 * posts form data to a license page and shows the form. Every browser event then checks whether
 * the active element holds an XML response with a 20-character Lizenzkey. When it does, the key is
 * split into hyphenated groups, stored and the form closes. The caller gets that key back, or an
 * empty string if the dialog closed without one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using GalmeVio.Common.Framework;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;

namespace GalmeVio.Framework.Programmsteuerung.Rechteverwaltung
{
	public class NcRegistrierung : GalmeVio.Framework.GUI.Steuerelemente.NcForm
	{
		#region Eigenschaften
		public string Registrierungsschluessel
		{
			get { return mRegistrierungsschluessel; }
		} 
		#endregion

		#region private Variablen
		/// <summary>
		/// Stays empty until a matching key arrives, so a dialog the user closes early returns an
		/// empty string.
		/// </summary>
		private string mRegistrierungsschluessel = string.Empty;
		private System.ComponentModel.IContainer components;
		private GalmeVio.Framework.GUI.Steuerelemente.NcWebBrowser wbRegistrierung;
		#endregion

		#region public Methoden
		public NcRegistrierung()
		{
			InitializeComponent();
		}
		#endregion

		#region private Methoden
		#region Events
		private void buttonOK_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// All three browser events run the same check, so the key is picked up at whichever stage
		/// the active element first holds the XML text.
		/// </summary>
		private void wbRegistrierung_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			PruefeObRegistrierungsschluesselEmpfgangen();
		}

		private void wbRegistrierung_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			PruefeObRegistrierungsschluesselEmpfgangen();
		}

		private void wbRegistrierung_Navigated(object sender, WebBrowserNavigatedEventArgs e)
		{
			PruefeObRegistrierungsschluesselEmpfgangen();
		}
		#endregion

		private void PruefeObRegistrierungsschluesselEmpfgangen()
		{
			// If any link of the chain is missing or the text is empty, there is nothing to parse
			// yet.
			if (wbRegistrierung.Document != null && wbRegistrierung.Document.DomDocument != null && wbRegistrierung.Document.ActiveElement != null
				 && !string.IsNullOrEmpty(wbRegistrierung.Document.ActiveElement.InnerText))
			{
				// Only text that starts with "<?xml" after leading spaces is parsed, and other
				// pages are ignored.
				if (wbRegistrierung.Document.ActiveElement.InnerText.TrimStart(' ').StartsWith("<?xml"))
				{
					XmlDocument Dokument = new XmlDocument();
					Dokument.XmlResolver = null;
					string XmlStream = wbRegistrierung.Document.ActiveElement.InnerText;
					// Replace drops every '-' in the text, including any inside element values.
					XmlStream = XmlStream.TrimStart(' ').Replace("-",string.Empty);  //Entfernen von UTF8 Kennung
					// Malformed text makes LoadXml throw an XmlException out of the event handler.
					Dokument.LoadXml(XmlStream);

					XmlNodeList Liste = Dokument.GetElementsByTagName("Lizenzkey");

					// Only the first Lizenzkey element counts, and it must be exactly 20
					// characters.
					if (Liste.Count > 0 && !string.IsNullOrEmpty(Liste[0].InnerText) && Liste[0].InnerText.Length == 20) // Filter
					{
						mRegistrierungsschluessel = Liste[0].InnerText;
						// Each offset counts the hyphens already inserted, so
						// "ABCDEFGHIJKLMNOPQRST" becomes "ABCDE-FGHIJ-KLMNO-PQRST", four groups of
						// five.
						mRegistrierungsschluessel = mRegistrierungsschluessel.Insert(5, "-");
						mRegistrierungsschluessel = mRegistrierungsschluessel.Insert(11, "-");
						mRegistrierungsschluessel = mRegistrierungsschluessel.Insert(17, "-");

						// Closing ends ShowDialog, so RegistrierungsschluesselAbfragen resumes and
						// returns the stored key.
						Close();
						Dispose();
					}
				}
			}
		}
		#endregion
		#region Betriebssystemgenerierter Code
		/// <summary>
		/// Öffnet die Registrierungsseite und gibt den empfangenen Schlüssel zurück
		/// </summary>
		internal string RegistrierungsschluesselAbfragen()
		{
			string UrlParameter = @"ResellerID=1&HerkunftID=1";

			byte[] PostEncoded = System.Text.Encoding.UTF8.GetBytes(UrlParameter);

			// The extra request headers are separated by a line break.
			string HeaderAdd = "Content-Type: application/x-www-form-urlencoded" + System.Environment.NewLine +
								"EXAMPLE_DEV:DEV_ID_PLACEHOLDER";

			wbRegistrierung.Navigate("http://license-server.example/lic", string.Empty, PostEncoded, HeaderAdd);
			// Blocks until the form closes, either through the key check or by the user.
			this.ShowDialog();

			return mRegistrierungsschluessel;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcRegistrierung));
            this.wbRegistrierung = new GalmeVio.Framework.GUI.Steuerelemente.NcWebBrowser(this.components);
            this.SuspendLayout();
            // 
            // wbRegistrierung
            // 
            resources.ApplyResources(this.wbRegistrierung, "wbRegistrierung");
            this.wbRegistrierung.Name = "wbRegistrierung";
            this.wbRegistrierung.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbRegistrierung_DocumentCompleted);
            this.wbRegistrierung.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.wbRegistrierung_Navigated);
            this.wbRegistrierung.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbRegistrierung_Navigating);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wbRegistrierung);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NcRegistrierung";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);

		} 
		#endregion
	}
}
