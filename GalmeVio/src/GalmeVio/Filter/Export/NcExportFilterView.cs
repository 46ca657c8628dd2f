/*
 * A Windows Forms user control that fills its parent and acts as the notification surface for an
 * export filter model. Status changes raised by the model are written into the shared status
 * display, and a cancel request from that display is passed on through this control's own event.
 * The question methods show either a standard message box or a custom dialog owned by the GUI
 * form, and when called off the form's thread they first marshal onto it. The lifecycle and key
 * hooks are virtual, mostly empty defaults for subclasses to override.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using GalmeVio.Common.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;
using GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog;
using GalmeVio.Framework.GUI.Steuerelemente.CustomDialog;

namespace GalmeVio.Filter.Export
{
    public class NcExportFilterView : NcUserControl, NiBenachrichtigungsControl
    {
        /// <summary>
        /// Set only by the model constructor; the designer constructor leaves it null.
        /// </summary>
        private NcExportFilterModel mModel;

        public NcExportFilterModel Model
        {
            get { return mModel; }
        }

        public NcExportFilterView()
        {
            //Nur Zwecks Forms-Designer!
        }

        /// <summary>
        /// Wires two relays: the shared status display's cancel request goes out through
        /// VorgangAbbrechenEvent, and the model's status changes go to StatusTextAnzeigen.
        /// </summary>
        public NcExportFilterView(NcExportFilterModel pModel)
        {
            mModel = pModel;
            this.Dock = DockStyle.Fill;

            NcEnvironment.Design.StatusAnzeige.VorgangAbbrechenEvent += new GalmeVio.Common.Framework.GUI.NdVorgangAbbrechen(this.StatusAnzeigeVorgangAbbrechenEventHandler);
            mModel.StatusGeaendertEvent += new NcExportFilterModel.NdStatusGeaendert(this.ModelStatusGeandertEventHandler);

        }



        #region Events
        public delegate void NdVorgangAbbrechen();

        /// <summary>
        /// Raised when the user cancels in the shared status display; nothing happens if there are
        /// no subscribers.
        /// </summary>
        public event NdVorgangAbbrechen VorgangAbbrechenEvent;

        private void StatusAnzeigeVorgangAbbrechenEventHandler()
        {
            if (this.VorgangAbbrechenEvent != null)
            {
                this.VorgangAbbrechenEvent();
            }
        }

        /// <summary>
        /// Forwards to the two-argument StatusTextAnzeigen, so an empty title from the model keeps
        /// the current title.
        /// </summary>
        private void ModelStatusGeandertEventHandler(string pStatusText, string pTitel)
        {
            this.StatusTextAnzeigen(pStatusText, pTitel);

        }

        #endregion


        #region Interface NiBenachrichtigungsControl
        public void StatusAnzeigenStarten(string pStatusTitel, string pStatusText)
        {
            NcEnvironment.Design.StatusAnzeige.Anzeigen(pStatusTitel, pStatusText);
        }

        public void StatusTextAnzeigen(string pText)
        {
            NcEnvironment.Design.StatusAnzeige.StatusText = pText;
        }

        public void StatusTextAnzeigen(string pText, string pTitel)
        {
            NcEnvironment.Design.StatusAnzeige.StatusText = pText;
            // A null or empty title leaves the displayed title unchanged, e.g. ("Zeile 5", "")
            // updates only the text.
            if (!string.IsNullOrEmpty(pTitel))
            {
                NcEnvironment.Design.StatusAnzeige.TitelText = pTitel;
            }
        }

        public void StatusAnzeigeBeenden()
        {
            NcEnvironment.Design.StatusAnzeige.Schliessen();
        }

        /// <summary>
        /// Shows a standard message box owned by the GUI form and returns the button the user
        /// chose.
        /// </summary>
        public DialogResult AbfrageAusfuehren(string pText, string pTitel, MessageBoxButtons pButtons, MessageBoxIcon pIcon, MessageBoxDefaultButton pStandardButton)
        {

                        if (NcEnvironment.GUIForm != null)
{	
                            // From a worker thread, Invoke runs the box on the form's thread and
                            // blocks until it closes, so tmpResult already holds the choice when
                            // returned.
                            if (NcEnvironment.GUIForm.InvokeRequired)
	{
		DialogResult tmpResult = DialogResult.None;
		NcEnvironment.GUIForm.Invoke(((MethodInvoker)(() => 
{
 tmpResult = MessageBox.Show(NcEnvironment.GUIForm, pText, pTitel, pButtons, pIcon, pStandardButton);

}
))); 
		return tmpResult;
	}
	else
	{
		return MessageBox.Show(NcEnvironment.GUIForm, pText, pTitel, pButtons, pIcon, pStandardButton);
	}
	
}
else
{
 // With no GUI form, null is passed as owner, so the box opens without an owner window.
 return MessageBox.Show(NcEnvironment.GUIForm, pText, pTitel, pButtons, pIcon, pStandardButton);
}
        }

        /// <summary>
        /// Same thread handling as the message box overload, but builds a custom dialog with the
        /// given option controls and returns its result object.
        /// </summary>
        public NiDialogResult AbfrageAusfuehren(string pText, string pTitel, List<NiControlDefinition> pOptions, CustomDialogButtons pButtons, MessageBoxIcon pIcon, CustomDialogDefaultButton pStandardButton)
        {
            if (NcEnvironment.GUIForm != null)
            {
                if (NcEnvironment.GUIForm.InvokeRequired)
                {
                    // Placeholder replaced inside the invoked delegate; Invoke returns only after
                    // the dialog has closed.
                    NiDialogResult tmpResult = new NcDialogResult();
                    NcEnvironment.GUIForm.Invoke(((MethodInvoker)(() =>
                        {
                            NcCustomDialog tmpRoot = new NcCustomDialog(pTitel, pText);
                            tmpResult = tmpRoot.ShowCustomDialog(NcEnvironment.GUIForm, pOptions, pButtons, pIcon, pStandardButton);

                        })));
                    return tmpResult;
                }
                else
                {
                    NcCustomDialog tmpRoot = new NcCustomDialog(pTitel, pText);
                    return tmpRoot.ShowCustomDialog(NcEnvironment.GUIForm, pOptions, pButtons, pIcon, pStandardButton);
                }

            }
            else
            {
                NcCustomDialog tmpRoot = new NcCustomDialog(pTitel, pText);
                return tmpRoot.ShowCustomDialog(NcEnvironment.GUIForm, pOptions, pButtons, pIcon, pStandardButton);
            }
        }

        public virtual void OnShow()
        {
           
        }

        public virtual void OnHide()
        {
            
        }

        /// <summary>
        /// Passes the notice to each direct child implementing the notification interface; deeper
        /// controls are reached only if those children forward it in turn.
        /// </summary>
        public virtual void OnControlAngezeigt()
        {
            if (Controls != null)
            {
                foreach (Control tmpControl in Controls)
                {
                    if (tmpControl is NiBenachrichtigungsControl)
                    {
                        (tmpControl as NiBenachrichtigungsControl).OnControlAngezeigt();
                    }
                }
            }
           
        }

        /// <summary>
        /// Default lets the control be left; subclasses override to block leaving.
        /// </summary>
        public virtual bool BeforeControlVerlassen()
        {
            return true;
        }

        public virtual bool BeforeControlVerlassen(bool pSpeichernAbfragen)
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Empty hook for key presses; subclasses supply their own handling.
        /// </summary>
        public virtual void KeyDownEvent(Object sender, KeyEventArgs e)
        {
            
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "NcExportFilterView";
            this.ResumeLayout(false);
        }
    }       
}
