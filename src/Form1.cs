/*
 * Blank filter settings get the default "Vše" before the controls are built, and Validate finds
 * the innermost focused control and raises its validating and validated handlers, returning false
 * if validation is cancelled.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Faktura2016.Properties;
using Faktura2016.tridy;

namespace Faktura2016
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // This has to run before InitializeComponent, which copies these settings into the
            // filter combo boxes and binds them.
            if (Settings.Default.filtrDokladTyp.Trim() == "") Settings.Default.filtrDokladTyp = "Vše";
            if (Settings.Default.filtrDokladUhrada.Trim() == "") Settings.Default.filtrDokladUhrada = "Vše";
            if (Settings.Default.filtrDokladDatum.Trim() == "") Settings.Default.filtrDokladDatum = "Vše";

            InitializeComponent();
        }

        // Mono: ContainerControl.Validate() nic nedělá; jako v .NET ověří aktivní prvek (Validating zapíše jeho vazby, pak Validated)
        new bool Validate()
        {
            // Go down through nested containers to the control that actually has focus.
            Control c = ActiveControl;
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) c = ((ContainerControl)c).ActiveControl;
            if (c == null || !c.CausesValidation) return true;
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            // OnValidating is protected, so reflection is used to call it, which runs handlers
            // such as dokladTextBox_Validating.
            typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { e });
            // Validated is raised only when no handler cancelled.
            if (!e.Cancel) typeof(Control).GetMethod("OnValidated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            return !e.Cancel;
        }
    }
}
