/*
 * Shows a borderless form, kept out of the taskbar, with two tabs: three swatch panels (ten fixed
 * base colours, the non-system named colours and ten user slots) and a rainbow gradient panel.
 * Each panel's ColorSelect goes to one handler, which re-raises the form's ColorSelect with the
 * form as sender, sets DialogResult to OK and closes the form. Losing activation also closes the
 * form, without raising the event. Closing detaches the panel handlers. On Load, the tab and label
 * texts are replaced with localised resources.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Factory;

namespace MeldaTra.UI.Controls.ColorPicker
{
    public partial class ColorPicker : Form
    {
        /// <summary>
        /// Raised once per pick, passing on the panel's event arguments unchanged, with the form
        /// rather than the panel as sender.
        /// </summary>
        public event EventHandler<ColorSelectEventArg> ColorSelect;

        /// <summary>
        /// Ten Color.Empty entries give the user-defined row ten cells. Color.Empty has zero alpha,
        /// so these cells paint transparent over the panel's white background, and clicking one
        /// reports Color.Empty.
        /// </summary>
        private List<Color> lstColorsUser = new List<Color>
                                                {
                                                    Color.Empty,
                                                    Color.Empty,
                                                    Color.Empty,
                                                    Color.Empty,
                                                    Color.Empty,
                                                    Color.Empty,
                                                    Color.Empty,
                                                    Color.Empty,
                                                    Color.Empty,
                                                    Color.Empty
                                                };

        /// <summary>
        /// Ten colours fit on one row, because the swatch panel wraps only after 15 cells.
        /// </summary>
        private List<Color> lstColorsBase = new List<Color>
                                                {
                                                    Color.Black,
                                                    Color.White,
                                                    Color.Blue,
                                                    Color.Red,
                                                    Color.Yellow,
                                                    Color.Lime,
                                                    Color.Gray,
                                                    Color.Turquoise,
                                                    Color.MediumVioletRed,
                                                    Color.Cyan
                                                };

        public ColorPicker()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();

            // All four panels share ColorSelectHaendler, so a pick from any of them ends the
            // dialog the same way. FormClosing detaches exactly these four subscriptions.
            panBaseColorHost.Colors = lstColorsBase;
            panBaseColorHost.Type = ColorSelectionTyp.Regular;
            panBaseColorHost.ColorSelect += ColorSelectHaendler;

            panUserColors.Colors = lstColorsUser;
            // Only the user row is tagged Userdefined, and that tag travels in the event arguments
            // of its picks.
            panUserColors.Type = ColorSelectionTyp.Userdefined;
            panUserColors.ColorSelect += ColorSelectHaendler;

            panKnowColorHost.Colors = GetKnowColors();
            panKnowColorHost.Type = ColorSelectionTyp.Regular;
            panKnowColorHost.ColorSelect += ColorSelectHaendler;

            panRainBow.ColorSelect += ColorSelectHaendler;

            Load += ColorPicker_Load;
        }

        private void ColorPicker_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        public void UpdateLanguage()
        {
            // Without an entry assembly, the method returns before asking the app context for the
            // resource provider, so the designer texts stay in place.
            if (Assembly.GetEntryAssembly() == null) return;
            var appContext = GlobalFactory.CurrentAppContext;
            var rp = appContext.GetService<Resources.Contracts.IBCRResourcesProvider>();
            tabControl1.TabPages[0].Text = rp.GetStringResource("StandardColors");
            tabControl1.TabPages[1].Text = rp.GetStringResource("ColorGradient");
            labStandardColors.Text = rp.GetStringResource("StandardColors");
            labSystemColors.Text = rp.GetStringResource("SystemColors");
            labUserDefinedColors.Text = rp.GetStringResource("UserDefinedColors");
        }

        private void ColorPickerFormClosing(object sender, FormClosingEventArgs e)
        {
            panBaseColorHost.ColorSelect -= ColorSelectHaendler;
            panUserColors.ColorSelect -= ColorSelectHaendler;
            panKnowColorHost.ColorSelect -= ColorSelectHaendler;
            panRainBow.ColorSelect -= ColorSelectHaendler;
        }

        private void ColorSelectHaendler(object sender, ColorSelectEventArg e)
        {
            if (ColorSelect != null) ColorSelect(this, e);
            // DialogResult is set before Close so that a caller of ShowDialog can read OK. A close
            // caused by Deactivate never sets OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private IEnumerable<Color> GetKnowColors()
        {
            // Builds a colour for every KnownColor name, drops those flagged as system colours,
            // and sorts the rest from darkest to brightest by HSB brightness. OrderBy is stable,
            // so colours of equal brightness keep their enum order. The 200 is only an initial
            // capacity.
            string[] name = Enum.GetNames(typeof(KnownColor));
            List<Color> lstColor = new List<Color>(200);

            lstColor.AddRange(name.Select(Color.FromName));
            return
                lstColor.Where(c => !c.IsSystemColor)
                    .OrderBy(c => c.GetBrightness())
                    .ToList();
        }

        /// <summary>
        /// Clicking outside the form deactivates it, which dismisses the picker without a
        /// ColorSelect event.
        /// </summary>
        private void ColorPickerDeactivate(object sender, EventArgs e)
        {
            Close();
        }
    }
}
