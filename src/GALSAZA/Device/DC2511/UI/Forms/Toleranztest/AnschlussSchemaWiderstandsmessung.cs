/*
 * Shows a fixed tool window holding the resistance-measurement wiring picture and a button that
 * closes it.
 */
using GALSAZA.Device.DC2511.Properties;
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC2511.UI.Forms.Toleranztest
{
    public partial class AnschlussSchemaWiderstandsmessung : Form
    {
        public AnschlussSchemaWiderstandsmessung()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the "Beenden" button's Click event in InitializeComponent.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
