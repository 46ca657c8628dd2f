/*
 * Opens every control type in the main program assembly that has a .resources manifest resource,
 * and checks its layout. Erzeugen builds each type through the constructor with the fewest
 * parameters, and non-form controls are hosted in a new form. After the window is shown, Pruefen
 * walks the visible control tree. All problems, including exceptions raised while building a form,
 * go into one list that a single assertion reports. Types in BrauchenLaufendesProgramm are
 * skipped, and the test also requires at least 55 opened forms.
 */
extern alias Hauptprogramm;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente;
using Xunit;

namespace GalmeVio.Tests.GUI
{
    [Collection("AppSettings")]
    public class FormLayoutTests
    {
        /// <summary>
        /// Formulare, die sich ohne das laufende Programm nicht öffnen lassen: ihr Konstruktor liest
        /// Einstellungen oder Verbindungsdaten aus dem Modell, das erst das gestartete Programm füllt,
        /// oder sie betten WPF ein (ElementHost), das unter Mono nicht lädt.
        /// </summary>
        private static readonly string[] BrauchenLaufendesProgramm =
        {
            "GalmeVio.Framework.Apps.NcApps",
            "GalmeVio.Framework.Apps.NcAppManagerMarktplatzHost",
            "GalmeVio.Framework.Filter.Automatisierung.NcZeitplanView",
            "GalmeVio.Framework.General.Drucken.PDF.NcPDFDruckerEinstellungen",
            "GalmeVio.Framework.General.Speicher.NcSQLCompactServerInterfaceAdminView",
            "GalmeVio.Framework.GUI.Wizard.NcWizardView",
            "GalmeVio.Framework.Interface.DateiConnector.NcDateiConnectorView",
            "GalmeVio.Framework.Interface.PHPConnector.NcPHPConnectorView",
            "GalmeVio.Framework.Interface.XMLConnector.NcXMLConnectorView",
        };

        [Fact]
        public void JedesFormularMitResxOeffnetSichMitLayoutUndTexten()
        {
            // The assembly containing NcForm serves as the program assembly whose resources and
            // types are searched.
            Assembly vProgramm = typeof(NcForm).Assembly;
            HashSet<string> vRessourcen = new HashSet<string>(vProgramm.GetManifestResourceNames());
            List<string> vFehler = new List<string>();
            int vGeoeffnet = 0;

            // Removes the 10 characters of ".resources". Example: "GalmeVio.X.NcFoo.resources"
            // becomes "GalmeVio.X.NcFoo", the name then looked up as a type. Sorting keeps the
            // error list in a stable order.
            foreach (string vName in vRessourcen.Where(r => r.EndsWith(".resources")).Select(r => r.Substring(0, r.Length - 10)).OrderBy(r => r))
            {
                // With false, GetType returns null instead of throwing, for resources with no
                // matching type.
                Type vTyp = vProgramm.GetType(vName, false);
                if (vTyp == null || BrauchenLaufendesProgramm.Contains(vName) || !typeof(Control).IsAssignableFrom(vTyp) || vTyp.IsAbstract)
                    continue;

                Form vFenster = null;
                try
                {
                    Control vControl = Erzeugen(vTyp);
                    vFenster = vControl as Form;
                    if (vFenster == null)
                    {
                        // Controls that are not forms get a host form whose client area matches
                        // the control's size.
                        vFenster = new Form { ClientSize = vControl.Size };
                        vFenster.Controls.Add(vControl);
                    }
                    vFenster.ShowInTaskbar = false;
                    vFenster.Show();
                    // Show and DoEvents run the form's load and pending messages before the layout
                    // is checked.
                    Application.DoEvents();

                    // Only top-level forms need a title; a hosted control's Text is not checked
                    // here.
                    if (vControl is Form && string.IsNullOrWhiteSpace(vControl.Text))
                        vFehler.Add(vName + ": Fenster ohne Titel");
                    Pruefen(vName, vControl, vFehler);
                    vGeoeffnet++;
                }
                catch (Exception vEx)
                {
                    // Constructor calls through Invoke wrap exceptions in
                    // TargetInvocationException, so the inner exception is reported to name the
                    // real cause.
                    Exception vGrund = vEx is TargetInvocationException && vEx.InnerException != null ? vEx.InnerException : vEx;
                    vFehler.Add(vName + ": " + vGrund.GetType().Name + ": " + vGrund.Message);
                }
                finally
                {
                    // Disposing the host form also disposes the controls added to it.
                    if (vFenster != null)
                        vFenster.Dispose();
                }
            }

            Assert.True(vFehler.Count == 0, string.Join(Environment.NewLine, vFehler));
            // The message shows how many forms were actually opened.
            Assert.True(vGeoeffnet >= 55, vGeoeffnet + " Formulare geöffnet");
        }

        /// <summary>Parameterloser Konstruktor, sonst der mit den wenigsten Parametern (Modelle neu, sonst null).</summary>
        private static Control Erzeugen(Type pTyp)
        {
            const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // Parameterless constructors come first, since they have zero parameters. Public and
            // non-public constructors are all considered.
            ConstructorInfo vKonstruktor = pTyp.GetConstructors(Alle).OrderBy(k => k.GetParameters().Length).First();
            object[] vArgumente = vKonstruktor.GetParameters().Select(p =>
            {
                Type t = p.ParameterType;
                // Value types get their default value, such as 0 or false, and strings get an
                // empty string.
                if (t.IsValueType) return Activator.CreateInstance(t);
                if (t == typeof(string)) return "";
                // Other reference types get a new instance from a parameterless constructor.
                // Abstract types, which include interfaces, and types without such a constructor
                // get null.
                ConstructorInfo k = t.IsAbstract ? null : t.GetConstructor(Alle, null, Type.EmptyTypes, null);
                return k == null ? null : k.Invoke(null);
            }).ToArray();
            return (Control)vKonstruktor.Invoke(vArgumente);
        }

        private static void Pruefen(string pForm, Control pEltern, List<string> pFehler)
        {
            // Only visible children are checked. Hidden ones and their subtrees are skipped
            // entirely.
            List<Control> vSichtbar = pEltern.Controls.Cast<Control>().Where(c => c.Visible).ToList();
            // Example: three visible children all at (0,0) give one distinct location and are
            // reported, while a single child is never reported.
            if (vSichtbar.Count >= 2 && vSichtbar.Select(c => c.Location).Distinct().Count() == 1)
                pFehler.Add(pForm + ": alle Elemente in " + pEltern.Name + " liegen auf " + vSichtbar[0].Location);

            foreach (Control c in vSichtbar)
            {
                if (c.Width <= 0 || c.Height <= 0)
                    pFehler.Add(pForm + ": " + c.Name + " hat keine Größe");
                // Beschriftete Elemente; ein Kästchen ohne Beschriftung (nur das Häkchen) ist so gewollt.
                bool vBeschriftet = c is Label || c is GroupBox || c is TabPage || (c is ButtonBase && c.Width > 24);
                if (vBeschriftet && string.IsNullOrWhiteSpace(c.Text))
                    pFehler.Add(pForm + ": " + c.Name + " ohne Text");
                // The recursion checks every visible child's own children, so nested panels and
                // tab pages are covered too.
                Pruefen(pForm, c, pFehler);
            }
        }
    }
}
