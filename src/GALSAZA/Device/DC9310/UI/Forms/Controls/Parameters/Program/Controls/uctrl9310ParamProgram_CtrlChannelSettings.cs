/*
 * Hosts two child controls: a units control placed at (-1, 328) and a channel-settings child
 * docked to fill the 379 x 460 area. The Load handler runs the runtime-only setup only when a
 * managed entry assembly exists. The units control is added first, so it sits at index 0 and is
 * frontmost in z-order, drawn over the filling child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.UI.Parameters;
using System.Reflection;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Controls.ComboBoxes;
using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// 用户控件支持 - Parameter 绑定
    /// </summary>
    public partial class uctrl9310ParamProgram_CtrlChannelSettings : CBCUParameterBindingUserControl
    {
        /// <summary>  Channel </summary>
        private string _chanel;
        /// <summary> 
        /// Typ
        /// </summary>
        private List<BCUIComboBoxItem<string>> _pieiTextList;
        /// <summary> 
        /// Art Eingang Dms
        /// </summary>
        private List<BCUIComboBoxItem<int>> _dmeiTextList;
        /// <summary> 
        /// GesamtMessungen
        /// </summary>
        private List<BCUIComboBoxItem<int>> _noeiTextList;
        /// <summary> 
        /// Filterung
        /// </summary>
        private List<BCUIComboBoxItem<int>> _filtTextList;

        #region Konstruktor
        /// <summary>
        /// CTOR, IDE 用
        /// </summary>
        public uctrl9310ParamProgram_CtrlChannelSettings()
        {
            InitializeComponent();
        }
        #endregion

        #region UI变更事件
        private void uctrl9310ParamProgram_CtrlChannelSettings_Load(object sender, EventArgs e)
        {
            // GetEntryAssembly returns null in hosts without a managed entry point, such as the
            // Windows Forms designer, so the runtime steps below are skipped there.
            if (Assembly.GetEntryAssembly() == null)
                return; // Only runs on OP computer

            // The override in this class is empty, so this call changes no text here.
            UpdateLanguageUI();
            // Repeats the Fill docking already set in InitializeComponent, so the child keeps
            // covering the whole control as it resizes.
            uctrlChannelSettingsDmsPotiNormRes1.Dock = DockStyle.Fill;
        }
        #endregion UI变更事件

        #region UI数据逻辑处理
        /// <summary>
        /// 更新控件语言
        /// </summary>
        protected override void UpdateLanguageUI()
        {
        }
        #endregion UI数据逻辑处理

        #region Dispose

        #region Methoden

        /// <summary>
        /// Ressourcen, die verwendet werden, bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped; base.Dispose still disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.uctrlUnit = new GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls.uctrl9310ParamProgram_CtrlUnits();
            this.uctrlChannelSettingsDmsPotiNormRes1 = new GALSAZA.Device.DC9310.UI.Forms.Controls.Parameters.Program.Controls.uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo();
            this.SuspendLayout();
            // 
            // uctrlUnit
            // 
            this.uctrlUnit.BindingActiv = false;
            this.uctrlUnit.ChanelNumber = 0;
            this.uctrlUnit.DeviceUnits = null;
            this.uctrlUnit.Location = new System.Drawing.Point(-1, 328);
            this.uctrlUnit.Name = "uctrlUnit";
            this.uctrlUnit.Size = new System.Drawing.Size(369, 60);
            this.uctrlUnit.TabIndex = 2;
            // 
            // uctrlChannelSettingsDmsPotiNormRes1
            // 
            this.uctrlChannelSettingsDmsPotiNormRes1.BindingActiv = false;
            this.uctrlChannelSettingsDmsPotiNormRes1.Device = null;
            this.uctrlChannelSettingsDmsPotiNormRes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlChannelSettingsDmsPotiNormRes1.Location = new System.Drawing.Point(0, 0);
            this.uctrlChannelSettingsDmsPotiNormRes1.MinimumSize = new System.Drawing.Size(340, 413);
            this.uctrlChannelSettingsDmsPotiNormRes1.Name = "uctrlChannelSettingsDmsPotiNormRes1";
            this.uctrlChannelSettingsDmsPotiNormRes1.Size = new System.Drawing.Size(379, 460);
            this.uctrlChannelSettingsDmsPotiNormRes1.TabIndex = 1;
            // 
            // uctrl9310ParamProgram_CtrlChannelSettings
            // 
            this.Controls.Add(this.uctrlUnit);
            this.Controls.Add(this.uctrlChannelSettingsDmsPotiNormRes1);
            this.Name = "uctrl9310ParamProgram_CtrlChannelSettings";
            this.Size = new System.Drawing.Size(379, 460);
            this.Load += new System.EventHandler(this.uctrl9310ParamProgram_CtrlChannelSettings_Load);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion Methods

        #region Fields
        private IContainer components = null;

        #endregion Fields
        /// <summary>
        /// Public fields, so code outside the class can reach the children and set ChanelNumber,
        /// DeviceUnits or Device, which start at 0 and null with BindingActiv false.
        /// </summary>
        public uctrl9310ParamProgram_CtrlUnits uctrlUnit;
        public uctrl9310ParamProgram_CtrlChannelSettingsYDmsNormPiezo uctrlChannelSettingsDmsPotiNormRes1;
        #endregion Dispose
    }
}
