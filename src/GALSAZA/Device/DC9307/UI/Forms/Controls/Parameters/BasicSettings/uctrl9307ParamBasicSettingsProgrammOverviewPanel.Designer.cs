namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings
{
    partial class uctrl9307ParamBasicSettingsProgrammOverviewPanel
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.button127 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button126 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button125 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button124 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button123 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button122 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button121 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button120 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button119 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button118 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button117 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button116 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button115 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button114 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button113 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button112 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button111 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button110 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button109 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button108 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button107 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button106 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button105 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button104 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button103 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button102 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button101 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button100 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button99 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button98 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button97 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button96 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button95 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button94 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button93 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button92 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button91 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button90 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button89 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button88 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button87 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button86 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button85 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button84 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button83 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button82 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button81 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button80 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button79 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button78 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button77 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button76 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button75 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button74 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button73 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button72 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button71 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button70 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button69 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button68 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button67 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button66 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button65 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button64 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button63 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button62 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button61 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button60 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button59 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button58 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button57 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button56 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button55 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button54 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button53 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button52 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button51 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button50 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button49 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button48 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button47 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button46 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button45 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button44 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button43 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button42 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button41 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button40 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button39 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button38 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button37 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button36 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button35 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button34 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button33 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button32 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button31 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button30 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button29 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button28 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button27 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button26 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button25 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button24 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button23 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button22 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button21 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button20 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button19 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button18 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button17 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button16 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button15 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button14 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button13 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button12 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button11 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button10 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button9 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button8 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button7 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button6 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button5 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button4 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button3 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button2 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button1 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.button0 = new GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.BasicSettings.uctrl9307ParamBasicSettingsProgramButton();
            this.SuspendLayout();
            // 
            // button127
            // 
            this.button127.BindingActiv = false;
            this.button127.ChangedState = false;
            this.button127.IsActive = false;
            this.button127.IsAvailable = false;
            this.button127.Location = new System.Drawing.Point(2498, 424);
            this.button127.Name = "button127";
            this.button127.ProgramName = "ProgName";
            this.button127.ProgramNo = 127;
            this.button127.Size = new System.Drawing.Size(152, 35);
            this.button127.TabIndex = 127;
            // 
            // button126
            // 
            this.button126.BindingActiv = false;
            this.button126.ChangedState = false;
            this.button126.IsActive = false;
            this.button126.IsAvailable = false;
            this.button126.Location = new System.Drawing.Point(2498, 364);
            this.button126.Name = "button126";
            this.button126.ProgramName = "ProgName";
            this.button126.ProgramNo = 126;
            this.button126.Size = new System.Drawing.Size(152, 35);
            this.button126.TabIndex = 126;
            // 
            // button125
            // 
            this.button125.BindingActiv = false;
            this.button125.ChangedState = false;
            this.button125.IsActive = false;
            this.button125.IsAvailable = false;
            this.button125.Location = new System.Drawing.Point(2498, 304);
            this.button125.Name = "button125";
            this.button125.ProgramName = "ProgName";
            this.button125.ProgramNo = 125;
            this.button125.Size = new System.Drawing.Size(152, 35);
            this.button125.TabIndex = 125;
            // 
            // button124
            // 
            this.button124.BindingActiv = false;
            this.button124.ChangedState = false;
            this.button124.IsActive = false;
            this.button124.IsAvailable = false;
            this.button124.Location = new System.Drawing.Point(2498, 244);
            this.button124.Name = "button124";
            this.button124.ProgramName = "ProgName";
            this.button124.ProgramNo = 124;
            this.button124.Size = new System.Drawing.Size(152, 35);
            this.button124.TabIndex = 124;
            // 
            // button123
            // 
            this.button123.BindingActiv = false;
            this.button123.ChangedState = false;
            this.button123.IsActive = false;
            this.button123.IsAvailable = false;
            this.button123.Location = new System.Drawing.Point(2498, 184);
            this.button123.Name = "button123";
            this.button123.ProgramName = "ProgName";
            this.button123.ProgramNo = 123;
            this.button123.Size = new System.Drawing.Size(152, 35);
            this.button123.TabIndex = 123;
            // 
            // button122
            // 
            this.button122.BindingActiv = false;
            this.button122.ChangedState = false;
            this.button122.IsActive = false;
            this.button122.IsAvailable = false;
            this.button122.Location = new System.Drawing.Point(2498, 124);
            this.button122.Name = "button122";
            this.button122.ProgramName = "ProgName";
            this.button122.ProgramNo = 122;
            this.button122.Size = new System.Drawing.Size(152, 35);
            this.button122.TabIndex = 122;
            // 
            // button121
            // 
            this.button121.BindingActiv = false;
            this.button121.ChangedState = false;
            this.button121.IsActive = false;
            this.button121.IsAvailable = false;
            this.button121.Location = new System.Drawing.Point(2498, 64);
            this.button121.Name = "button121";
            this.button121.ProgramName = "ProgName";
            this.button121.ProgramNo = 121;
            this.button121.Size = new System.Drawing.Size(152, 35);
            this.button121.TabIndex = 121;
            // 
            // button120
            // 
            this.button120.BindingActiv = false;
            this.button120.ChangedState = false;
            this.button120.IsActive = false;
            this.button120.IsAvailable = false;
            this.button120.Location = new System.Drawing.Point(2498, 4);
            this.button120.Name = "button120";
            this.button120.ProgramName = "ProgName";
            this.button120.ProgramNo = 120;
            this.button120.Size = new System.Drawing.Size(152, 35);
            this.button120.TabIndex = 120;
            // 
            // button119
            // 
            this.button119.BindingActiv = false;
            this.button119.ChangedState = false;
            this.button119.IsActive = false;
            this.button119.IsAvailable = false;
            this.button119.Location = new System.Drawing.Point(2332, 424);
            this.button119.Name = "button119";
            this.button119.ProgramName = "ProgName";
            this.button119.ProgramNo = 119;
            this.button119.Size = new System.Drawing.Size(152, 35);
            this.button119.TabIndex = 119;
            // 
            // button118
            // 
            this.button118.BindingActiv = false;
            this.button118.ChangedState = false;
            this.button118.IsActive = false;
            this.button118.IsAvailable = false;
            this.button118.Location = new System.Drawing.Point(2332, 364);
            this.button118.Name = "button118";
            this.button118.ProgramName = "ProgName";
            this.button118.ProgramNo = 118;
            this.button118.Size = new System.Drawing.Size(152, 35);
            this.button118.TabIndex = 118;
            // 
            // button117
            // 
            this.button117.BindingActiv = false;
            this.button117.ChangedState = false;
            this.button117.IsActive = false;
            this.button117.IsAvailable = false;
            this.button117.Location = new System.Drawing.Point(2332, 304);
            this.button117.Name = "button117";
            this.button117.ProgramName = "ProgName";
            this.button117.ProgramNo = 117;
            this.button117.Size = new System.Drawing.Size(152, 35);
            this.button117.TabIndex = 117;
            // 
            // button116
            // 
            this.button116.BindingActiv = false;
            this.button116.ChangedState = false;
            this.button116.IsActive = false;
            this.button116.IsAvailable = false;
            this.button116.Location = new System.Drawing.Point(2332, 244);
            this.button116.Name = "button116";
            this.button116.ProgramName = "ProgName";
            this.button116.ProgramNo = 116;
            this.button116.Size = new System.Drawing.Size(152, 35);
            this.button116.TabIndex = 116;
            // 
            // button115
            // 
            this.button115.BindingActiv = false;
            this.button115.ChangedState = false;
            this.button115.IsActive = false;
            this.button115.IsAvailable = false;
            this.button115.Location = new System.Drawing.Point(2332, 184);
            this.button115.Name = "button115";
            this.button115.ProgramName = "ProgName";
            this.button115.ProgramNo = 115;
            this.button115.Size = new System.Drawing.Size(152, 35);
            this.button115.TabIndex = 115;
            // 
            // button114
            // 
            this.button114.BindingActiv = false;
            this.button114.ChangedState = false;
            this.button114.IsActive = false;
            this.button114.IsAvailable = false;
            this.button114.Location = new System.Drawing.Point(2332, 124);
            this.button114.Name = "button114";
            this.button114.ProgramName = "ProgName";
            this.button114.ProgramNo = 114;
            this.button114.Size = new System.Drawing.Size(152, 35);
            this.button114.TabIndex = 114;
            // 
            // button113
            // 
            this.button113.BindingActiv = false;
            this.button113.ChangedState = false;
            this.button113.IsActive = false;
            this.button113.IsAvailable = false;
            this.button113.Location = new System.Drawing.Point(2332, 64);
            this.button113.Name = "button113";
            this.button113.ProgramName = "ProgName";
            this.button113.ProgramNo = 113;
            this.button113.Size = new System.Drawing.Size(152, 35);
            this.button113.TabIndex = 113;
            // 
            // button112
            // 
            this.button112.BindingActiv = false;
            this.button112.ChangedState = false;
            this.button112.IsActive = false;
            this.button112.IsAvailable = false;
            this.button112.Location = new System.Drawing.Point(2332, 4);
            this.button112.Name = "button112";
            this.button112.ProgramName = "ProgName";
            this.button112.ProgramNo = 112;
            this.button112.Size = new System.Drawing.Size(152, 35);
            this.button112.TabIndex = 112;
            // 
            // button111
            // 
            this.button111.BindingActiv = false;
            this.button111.ChangedState = false;
            this.button111.IsActive = false;
            this.button111.IsAvailable = false;
            this.button111.Location = new System.Drawing.Point(2166, 424);
            this.button111.Name = "button111";
            this.button111.ProgramName = "ProgName";
            this.button111.ProgramNo = 111;
            this.button111.Size = new System.Drawing.Size(152, 35);
            this.button111.TabIndex = 111;
            // 
            // button110
            // 
            this.button110.BindingActiv = false;
            this.button110.ChangedState = false;
            this.button110.IsActive = false;
            this.button110.IsAvailable = false;
            this.button110.Location = new System.Drawing.Point(2166, 364);
            this.button110.Name = "button110";
            this.button110.ProgramName = "ProgName";
            this.button110.ProgramNo = 110;
            this.button110.Size = new System.Drawing.Size(152, 35);
            this.button110.TabIndex = 110;
            // 
            // button109
            // 
            this.button109.BindingActiv = false;
            this.button109.ChangedState = false;
            this.button109.IsActive = false;
            this.button109.IsAvailable = false;
            this.button109.Location = new System.Drawing.Point(2166, 304);
            this.button109.Name = "button109";
            this.button109.ProgramName = "ProgName";
            this.button109.ProgramNo = 109;
            this.button109.Size = new System.Drawing.Size(152, 35);
            this.button109.TabIndex = 109;
            // 
            // button108
            // 
            this.button108.BindingActiv = false;
            this.button108.ChangedState = false;
            this.button108.IsActive = false;
            this.button108.IsAvailable = false;
            this.button108.Location = new System.Drawing.Point(2166, 244);
            this.button108.Name = "button108";
            this.button108.ProgramName = "ProgName";
            this.button108.ProgramNo = 108;
            this.button108.Size = new System.Drawing.Size(152, 35);
            this.button108.TabIndex = 108;
            // 
            // button107
            // 
            this.button107.BindingActiv = false;
            this.button107.ChangedState = false;
            this.button107.IsActive = false;
            this.button107.IsAvailable = false;
            this.button107.Location = new System.Drawing.Point(2166, 184);
            this.button107.Name = "button107";
            this.button107.ProgramName = "ProgName";
            this.button107.ProgramNo = 107;
            this.button107.Size = new System.Drawing.Size(152, 35);
            this.button107.TabIndex = 107;
            // 
            // button106
            // 
            this.button106.BindingActiv = false;
            this.button106.ChangedState = false;
            this.button106.IsActive = false;
            this.button106.IsAvailable = false;
            this.button106.Location = new System.Drawing.Point(2166, 124);
            this.button106.Name = "button106";
            this.button106.ProgramName = "ProgName";
            this.button106.ProgramNo = 106;
            this.button106.Size = new System.Drawing.Size(152, 35);
            this.button106.TabIndex = 106;
            // 
            // button105
            // 
            this.button105.BindingActiv = false;
            this.button105.ChangedState = false;
            this.button105.IsActive = false;
            this.button105.IsAvailable = false;
            this.button105.Location = new System.Drawing.Point(2166, 64);
            this.button105.Name = "button105";
            this.button105.ProgramName = "ProgName";
            this.button105.ProgramNo = 105;
            this.button105.Size = new System.Drawing.Size(152, 35);
            this.button105.TabIndex = 105;
            // 
            // button104
            // 
            this.button104.BindingActiv = false;
            this.button104.ChangedState = false;
            this.button104.IsActive = false;
            this.button104.IsAvailable = false;
            this.button104.Location = new System.Drawing.Point(2166, 4);
            this.button104.Name = "button104";
            this.button104.ProgramName = "ProgName";
            this.button104.ProgramNo = 104;
            this.button104.Size = new System.Drawing.Size(152, 35);
            this.button104.TabIndex = 104;
            // 
            // button103
            // 
            this.button103.BindingActiv = false;
            this.button103.ChangedState = false;
            this.button103.IsActive = false;
            this.button103.IsAvailable = false;
            this.button103.Location = new System.Drawing.Point(2000, 424);
            this.button103.Name = "button103";
            this.button103.ProgramName = "ProgName";
            this.button103.ProgramNo = 103;
            this.button103.Size = new System.Drawing.Size(152, 35);
            this.button103.TabIndex = 103;
            // 
            // button102
            // 
            this.button102.BindingActiv = false;
            this.button102.ChangedState = false;
            this.button102.IsActive = false;
            this.button102.IsAvailable = false;
            this.button102.Location = new System.Drawing.Point(2000, 364);
            this.button102.Name = "button102";
            this.button102.ProgramName = "ProgName";
            this.button102.ProgramNo = 102;
            this.button102.Size = new System.Drawing.Size(152, 35);
            this.button102.TabIndex = 102;
            // 
            // button101
            // 
            this.button101.BindingActiv = false;
            this.button101.ChangedState = false;
            this.button101.IsActive = false;
            this.button101.IsAvailable = false;
            this.button101.Location = new System.Drawing.Point(2000, 304);
            this.button101.Name = "button101";
            this.button101.ProgramName = "ProgName";
            this.button101.ProgramNo = 101;
            this.button101.Size = new System.Drawing.Size(152, 35);
            this.button101.TabIndex = 101;
            // 
            // button100
            // 
            this.button100.BindingActiv = false;
            this.button100.ChangedState = false;
            this.button100.IsActive = false;
            this.button100.IsAvailable = false;
            this.button100.Location = new System.Drawing.Point(2000, 244);
            this.button100.Name = "button100";
            this.button100.ProgramName = "ProgName";
            this.button100.ProgramNo = 100;
            this.button100.Size = new System.Drawing.Size(152, 35);
            this.button100.TabIndex = 100;
            // 
            // button99
            // 
            this.button99.BindingActiv = false;
            this.button99.ChangedState = false;
            this.button99.IsActive = false;
            this.button99.IsAvailable = false;
            this.button99.Location = new System.Drawing.Point(2000, 184);
            this.button99.Name = "button99";
            this.button99.ProgramName = "ProgName";
            this.button99.ProgramNo = 99;
            this.button99.Size = new System.Drawing.Size(152, 35);
            this.button99.TabIndex = 99;
            // 
            // button98
            // 
            this.button98.BindingActiv = false;
            this.button98.ChangedState = false;
            this.button98.IsActive = false;
            this.button98.IsAvailable = false;
            this.button98.Location = new System.Drawing.Point(2000, 124);
            this.button98.Name = "button98";
            this.button98.ProgramName = "ProgName";
            this.button98.ProgramNo = 98;
            this.button98.Size = new System.Drawing.Size(152, 35);
            this.button98.TabIndex = 98;
            // 
            // button97
            // 
            this.button97.BindingActiv = false;
            this.button97.ChangedState = false;
            this.button97.IsActive = false;
            this.button97.IsAvailable = false;
            this.button97.Location = new System.Drawing.Point(2000, 64);
            this.button97.Name = "button97";
            this.button97.ProgramName = "ProgName";
            this.button97.ProgramNo = 97;
            this.button97.Size = new System.Drawing.Size(152, 35);
            this.button97.TabIndex = 97;
            // 
            // button96
            // 
            this.button96.BindingActiv = false;
            this.button96.ChangedState = false;
            this.button96.IsActive = false;
            this.button96.IsAvailable = false;
            this.button96.Location = new System.Drawing.Point(2000, 4);
            this.button96.Name = "button96";
            this.button96.ProgramName = "ProgName";
            this.button96.ProgramNo = 96;
            this.button96.Size = new System.Drawing.Size(152, 35);
            this.button96.TabIndex = 96;
            // 
            // button95
            // 
            this.button95.BindingActiv = false;
            this.button95.ChangedState = false;
            this.button95.IsActive = false;
            this.button95.IsAvailable = false;
            this.button95.Location = new System.Drawing.Point(1832, 424);
            this.button95.Name = "button95";
            this.button95.ProgramName = "ProgName";
            this.button95.ProgramNo = 95;
            this.button95.Size = new System.Drawing.Size(152, 35);
            this.button95.TabIndex = 95;
            // 
            // button94
            // 
            this.button94.BindingActiv = false;
            this.button94.ChangedState = false;
            this.button94.IsActive = false;
            this.button94.IsAvailable = false;
            this.button94.Location = new System.Drawing.Point(1832, 364);
            this.button94.Name = "button94";
            this.button94.ProgramName = "ProgName";
            this.button94.ProgramNo = 94;
            this.button94.Size = new System.Drawing.Size(152, 35);
            this.button94.TabIndex = 94;
            // 
            // button93
            // 
            this.button93.BindingActiv = false;
            this.button93.ChangedState = false;
            this.button93.IsActive = false;
            this.button93.IsAvailable = false;
            this.button93.Location = new System.Drawing.Point(1832, 304);
            this.button93.Name = "button93";
            this.button93.ProgramName = "ProgName";
            this.button93.ProgramNo = 93;
            this.button93.Size = new System.Drawing.Size(152, 35);
            this.button93.TabIndex = 93;
            // 
            // button92
            // 
            this.button92.BindingActiv = false;
            this.button92.ChangedState = false;
            this.button92.IsActive = false;
            this.button92.IsAvailable = false;
            this.button92.Location = new System.Drawing.Point(1832, 244);
            this.button92.Name = "button92";
            this.button92.ProgramName = "ProgName";
            this.button92.ProgramNo = 92;
            this.button92.Size = new System.Drawing.Size(152, 35);
            this.button92.TabIndex = 92;
            // 
            // button91
            // 
            this.button91.BindingActiv = false;
            this.button91.ChangedState = false;
            this.button91.IsActive = false;
            this.button91.IsAvailable = false;
            this.button91.Location = new System.Drawing.Point(1832, 184);
            this.button91.Name = "button91";
            this.button91.ProgramName = "ProgName";
            this.button91.ProgramNo = 91;
            this.button91.Size = new System.Drawing.Size(152, 35);
            this.button91.TabIndex = 91;
            // 
            // button90
            // 
            this.button90.BindingActiv = false;
            this.button90.ChangedState = false;
            this.button90.IsActive = false;
            this.button90.IsAvailable = false;
            this.button90.Location = new System.Drawing.Point(1832, 124);
            this.button90.Name = "button90";
            this.button90.ProgramName = "ProgName";
            this.button90.ProgramNo = 90;
            this.button90.Size = new System.Drawing.Size(152, 35);
            this.button90.TabIndex = 90;
            // 
            // button89
            // 
            this.button89.BindingActiv = false;
            this.button89.ChangedState = false;
            this.button89.IsActive = false;
            this.button89.IsAvailable = false;
            this.button89.Location = new System.Drawing.Point(1832, 64);
            this.button89.Name = "button89";
            this.button89.ProgramName = "ProgName";
            this.button89.ProgramNo = 89;
            this.button89.Size = new System.Drawing.Size(152, 35);
            this.button89.TabIndex = 89;
            // 
            // button88
            // 
            this.button88.BindingActiv = false;
            this.button88.ChangedState = false;
            this.button88.IsActive = false;
            this.button88.IsAvailable = false;
            this.button88.Location = new System.Drawing.Point(1832, 4);
            this.button88.Name = "button88";
            this.button88.ProgramName = "ProgName";
            this.button88.ProgramNo = 88;
            this.button88.Size = new System.Drawing.Size(152, 35);
            this.button88.TabIndex = 88;
            // 
            // button87
            // 
            this.button87.BindingActiv = false;
            this.button87.ChangedState = false;
            this.button87.IsActive = false;
            this.button87.IsAvailable = false;
            this.button87.Location = new System.Drawing.Point(1666, 424);
            this.button87.Name = "button87";
            this.button87.ProgramName = "ProgName";
            this.button87.ProgramNo = 87;
            this.button87.Size = new System.Drawing.Size(152, 35);
            this.button87.TabIndex = 87;
            // 
            // button86
            // 
            this.button86.BindingActiv = false;
            this.button86.ChangedState = false;
            this.button86.IsActive = false;
            this.button86.IsAvailable = false;
            this.button86.Location = new System.Drawing.Point(1666, 364);
            this.button86.Name = "button86";
            this.button86.ProgramName = "ProgName";
            this.button86.ProgramNo = 86;
            this.button86.Size = new System.Drawing.Size(152, 35);
            this.button86.TabIndex = 86;
            // 
            // button85
            // 
            this.button85.BindingActiv = false;
            this.button85.ChangedState = false;
            this.button85.IsActive = false;
            this.button85.IsAvailable = false;
            this.button85.Location = new System.Drawing.Point(1666, 304);
            this.button85.Name = "button85";
            this.button85.ProgramName = "ProgName";
            this.button85.ProgramNo = 85;
            this.button85.Size = new System.Drawing.Size(152, 35);
            this.button85.TabIndex = 85;
            // 
            // button84
            // 
            this.button84.BindingActiv = false;
            this.button84.ChangedState = false;
            this.button84.IsActive = false;
            this.button84.IsAvailable = false;
            this.button84.Location = new System.Drawing.Point(1666, 244);
            this.button84.Name = "button84";
            this.button84.ProgramName = "ProgName";
            this.button84.ProgramNo = 84;
            this.button84.Size = new System.Drawing.Size(152, 35);
            this.button84.TabIndex = 84;
            // 
            // button83
            // 
            this.button83.BindingActiv = false;
            this.button83.ChangedState = false;
            this.button83.IsActive = false;
            this.button83.IsAvailable = false;
            this.button83.Location = new System.Drawing.Point(1666, 184);
            this.button83.Name = "button83";
            this.button83.ProgramName = "ProgName";
            this.button83.ProgramNo = 83;
            this.button83.Size = new System.Drawing.Size(152, 35);
            this.button83.TabIndex = 83;
            // 
            // button82
            // 
            this.button82.BindingActiv = false;
            this.button82.ChangedState = false;
            this.button82.IsActive = false;
            this.button82.IsAvailable = false;
            this.button82.Location = new System.Drawing.Point(1666, 124);
            this.button82.Name = "button82";
            this.button82.ProgramName = "ProgName";
            this.button82.ProgramNo = 82;
            this.button82.Size = new System.Drawing.Size(152, 35);
            this.button82.TabIndex = 82;
            // 
            // button81
            // 
            this.button81.BindingActiv = false;
            this.button81.ChangedState = false;
            this.button81.IsActive = false;
            this.button81.IsAvailable = false;
            this.button81.Location = new System.Drawing.Point(1666, 64);
            this.button81.Name = "button81";
            this.button81.ProgramName = "ProgName";
            this.button81.ProgramNo = 81;
            this.button81.Size = new System.Drawing.Size(152, 35);
            this.button81.TabIndex = 81;
            // 
            // button80
            // 
            this.button80.BindingActiv = false;
            this.button80.ChangedState = false;
            this.button80.IsActive = false;
            this.button80.IsAvailable = false;
            this.button80.Location = new System.Drawing.Point(1666, 4);
            this.button80.Name = "button80";
            this.button80.ProgramName = "ProgName";
            this.button80.ProgramNo = 80;
            this.button80.Size = new System.Drawing.Size(152, 35);
            this.button80.TabIndex = 80;
            // 
            // button79
            // 
            this.button79.BindingActiv = false;
            this.button79.ChangedState = false;
            this.button79.IsActive = false;
            this.button79.IsAvailable = false;
            this.button79.Location = new System.Drawing.Point(1500, 424);
            this.button79.Name = "button79";
            this.button79.ProgramName = "ProgName";
            this.button79.ProgramNo = 79;
            this.button79.Size = new System.Drawing.Size(152, 35);
            this.button79.TabIndex = 79;
            // 
            // button78
            // 
            this.button78.BindingActiv = false;
            this.button78.ChangedState = false;
            this.button78.IsActive = false;
            this.button78.IsAvailable = false;
            this.button78.Location = new System.Drawing.Point(1500, 364);
            this.button78.Name = "button78";
            this.button78.ProgramName = "ProgName";
            this.button78.ProgramNo = 78;
            this.button78.Size = new System.Drawing.Size(152, 35);
            this.button78.TabIndex = 78;
            // 
            // button77
            // 
            this.button77.BindingActiv = false;
            this.button77.ChangedState = false;
            this.button77.IsActive = false;
            this.button77.IsAvailable = false;
            this.button77.Location = new System.Drawing.Point(1500, 304);
            this.button77.Name = "button77";
            this.button77.ProgramName = "ProgName";
            this.button77.ProgramNo = 77;
            this.button77.Size = new System.Drawing.Size(152, 35);
            this.button77.TabIndex = 77;
            // 
            // button76
            // 
            this.button76.BindingActiv = false;
            this.button76.ChangedState = false;
            this.button76.IsActive = false;
            this.button76.IsAvailable = false;
            this.button76.Location = new System.Drawing.Point(1500, 244);
            this.button76.Name = "button76";
            this.button76.ProgramName = "ProgName";
            this.button76.ProgramNo = 76;
            this.button76.Size = new System.Drawing.Size(152, 35);
            this.button76.TabIndex = 76;
            // 
            // button75
            // 
            this.button75.BindingActiv = false;
            this.button75.ChangedState = false;
            this.button75.IsActive = false;
            this.button75.IsAvailable = false;
            this.button75.Location = new System.Drawing.Point(1500, 184);
            this.button75.Name = "button75";
            this.button75.ProgramName = "ProgName";
            this.button75.ProgramNo = 75;
            this.button75.Size = new System.Drawing.Size(152, 35);
            this.button75.TabIndex = 75;
            // 
            // button74
            // 
            this.button74.BindingActiv = false;
            this.button74.ChangedState = false;
            this.button74.IsActive = false;
            this.button74.IsAvailable = false;
            this.button74.Location = new System.Drawing.Point(1500, 124);
            this.button74.Name = "button74";
            this.button74.ProgramName = "ProgName";
            this.button74.ProgramNo = 74;
            this.button74.Size = new System.Drawing.Size(152, 35);
            this.button74.TabIndex = 74;
            // 
            // button73
            // 
            this.button73.BindingActiv = false;
            this.button73.ChangedState = false;
            this.button73.IsActive = false;
            this.button73.IsAvailable = false;
            this.button73.Location = new System.Drawing.Point(1500, 64);
            this.button73.Name = "button73";
            this.button73.ProgramName = "ProgName";
            this.button73.ProgramNo = 73;
            this.button73.Size = new System.Drawing.Size(152, 35);
            this.button73.TabIndex = 73;
            // 
            // button72
            // 
            this.button72.BindingActiv = false;
            this.button72.ChangedState = false;
            this.button72.IsActive = false;
            this.button72.IsAvailable = false;
            this.button72.Location = new System.Drawing.Point(1500, 4);
            this.button72.Name = "button72";
            this.button72.ProgramName = "ProgName";
            this.button72.ProgramNo = 72;
            this.button72.Size = new System.Drawing.Size(152, 35);
            this.button72.TabIndex = 72;
            // 
            // button71
            // 
            this.button71.BindingActiv = false;
            this.button71.ChangedState = false;
            this.button71.IsActive = false;
            this.button71.IsAvailable = false;
            this.button71.Location = new System.Drawing.Point(1334, 424);
            this.button71.Name = "button71";
            this.button71.ProgramName = "ProgName";
            this.button71.ProgramNo = 71;
            this.button71.Size = new System.Drawing.Size(152, 35);
            this.button71.TabIndex = 71;
            // 
            // button70
            // 
            this.button70.BindingActiv = false;
            this.button70.ChangedState = false;
            this.button70.IsActive = false;
            this.button70.IsAvailable = false;
            this.button70.Location = new System.Drawing.Point(1334, 364);
            this.button70.Name = "button70";
            this.button70.ProgramName = "ProgName";
            this.button70.ProgramNo = 70;
            this.button70.Size = new System.Drawing.Size(152, 35);
            this.button70.TabIndex = 70;
            // 
            // button69
            // 
            this.button69.BindingActiv = false;
            this.button69.ChangedState = false;
            this.button69.IsActive = false;
            this.button69.IsAvailable = false;
            this.button69.Location = new System.Drawing.Point(1334, 304);
            this.button69.Name = "button69";
            this.button69.ProgramName = "ProgName";
            this.button69.ProgramNo = 69;
            this.button69.Size = new System.Drawing.Size(152, 35);
            this.button69.TabIndex = 69;
            // 
            // button68
            // 
            this.button68.BindingActiv = false;
            this.button68.ChangedState = false;
            this.button68.IsActive = false;
            this.button68.IsAvailable = false;
            this.button68.Location = new System.Drawing.Point(1334, 244);
            this.button68.Name = "button68";
            this.button68.ProgramName = "ProgName";
            this.button68.ProgramNo = 68;
            this.button68.Size = new System.Drawing.Size(152, 35);
            this.button68.TabIndex = 68;
            // 
            // button67
            // 
            this.button67.BindingActiv = false;
            this.button67.ChangedState = false;
            this.button67.IsActive = false;
            this.button67.IsAvailable = false;
            this.button67.Location = new System.Drawing.Point(1334, 184);
            this.button67.Name = "button67";
            this.button67.ProgramName = "ProgName";
            this.button67.ProgramNo = 67;
            this.button67.Size = new System.Drawing.Size(152, 35);
            this.button67.TabIndex = 67;
            // 
            // button66
            // 
            this.button66.BindingActiv = false;
            this.button66.ChangedState = false;
            this.button66.IsActive = false;
            this.button66.IsAvailable = false;
            this.button66.Location = new System.Drawing.Point(1334, 124);
            this.button66.Name = "button66";
            this.button66.ProgramName = "ProgName";
            this.button66.ProgramNo = 66;
            this.button66.Size = new System.Drawing.Size(152, 35);
            this.button66.TabIndex = 66;
            // 
            // button65
            // 
            this.button65.BindingActiv = false;
            this.button65.ChangedState = false;
            this.button65.IsActive = false;
            this.button65.IsAvailable = false;
            this.button65.Location = new System.Drawing.Point(1334, 64);
            this.button65.Name = "button65";
            this.button65.ProgramName = "ProgName";
            this.button65.ProgramNo = 65;
            this.button65.Size = new System.Drawing.Size(152, 35);
            this.button65.TabIndex = 65;
            // 
            // button64
            // 
            this.button64.BindingActiv = false;
            this.button64.ChangedState = false;
            this.button64.IsActive = false;
            this.button64.IsAvailable = false;
            this.button64.Location = new System.Drawing.Point(1334, 4);
            this.button64.Name = "button64";
            this.button64.ProgramName = "ProgName";
            this.button64.ProgramNo = 64;
            this.button64.Size = new System.Drawing.Size(152, 35);
            this.button64.TabIndex = 64;
            // 
            // button63
            // 
            this.button63.BindingActiv = false;
            this.button63.ChangedState = false;
            this.button63.IsActive = false;
            this.button63.IsAvailable = false;
            this.button63.Location = new System.Drawing.Point(1167, 424);
            this.button63.Name = "button63";
            this.button63.ProgramName = "ProgName";
            this.button63.ProgramNo = 63;
            this.button63.Size = new System.Drawing.Size(152, 35);
            this.button63.TabIndex = 63;
            // 
            // button62
            // 
            this.button62.BindingActiv = false;
            this.button62.ChangedState = false;
            this.button62.IsActive = false;
            this.button62.IsAvailable = false;
            this.button62.Location = new System.Drawing.Point(1167, 364);
            this.button62.Name = "button62";
            this.button62.ProgramName = "ProgName";
            this.button62.ProgramNo = 62;
            this.button62.Size = new System.Drawing.Size(152, 35);
            this.button62.TabIndex = 62;
            // 
            // button61
            // 
            this.button61.BindingActiv = false;
            this.button61.ChangedState = false;
            this.button61.IsActive = false;
            this.button61.IsAvailable = false;
            this.button61.Location = new System.Drawing.Point(1167, 304);
            this.button61.Name = "button61";
            this.button61.ProgramName = "ProgName";
            this.button61.ProgramNo = 61;
            this.button61.Size = new System.Drawing.Size(152, 35);
            this.button61.TabIndex = 61;
            // 
            // button60
            // 
            this.button60.BindingActiv = false;
            this.button60.ChangedState = false;
            this.button60.IsActive = false;
            this.button60.IsAvailable = false;
            this.button60.Location = new System.Drawing.Point(1167, 244);
            this.button60.Name = "button60";
            this.button60.ProgramName = "ProgName";
            this.button60.ProgramNo = 60;
            this.button60.Size = new System.Drawing.Size(152, 35);
            this.button60.TabIndex = 60;
            // 
            // button59
            // 
            this.button59.BindingActiv = false;
            this.button59.ChangedState = false;
            this.button59.IsActive = false;
            this.button59.IsAvailable = false;
            this.button59.Location = new System.Drawing.Point(1167, 184);
            this.button59.Name = "button59";
            this.button59.ProgramName = "ProgName";
            this.button59.ProgramNo = 59;
            this.button59.Size = new System.Drawing.Size(152, 35);
            this.button59.TabIndex = 59;
            // 
            // button58
            // 
            this.button58.BindingActiv = false;
            this.button58.ChangedState = false;
            this.button58.IsActive = false;
            this.button58.IsAvailable = false;
            this.button58.Location = new System.Drawing.Point(1167, 124);
            this.button58.Name = "button58";
            this.button58.ProgramName = "ProgName";
            this.button58.ProgramNo = 58;
            this.button58.Size = new System.Drawing.Size(152, 35);
            this.button58.TabIndex = 58;
            // 
            // button57
            // 
            this.button57.BindingActiv = false;
            this.button57.ChangedState = false;
            this.button57.IsActive = false;
            this.button57.IsAvailable = false;
            this.button57.Location = new System.Drawing.Point(1167, 64);
            this.button57.Name = "button57";
            this.button57.ProgramName = "ProgName";
            this.button57.ProgramNo = 57;
            this.button57.Size = new System.Drawing.Size(152, 35);
            this.button57.TabIndex = 57;
            // 
            // button56
            // 
            this.button56.BindingActiv = false;
            this.button56.ChangedState = false;
            this.button56.IsActive = false;
            this.button56.IsAvailable = false;
            this.button56.Location = new System.Drawing.Point(1167, 4);
            this.button56.Name = "button56";
            this.button56.ProgramName = "ProgName";
            this.button56.ProgramNo = 56;
            this.button56.Size = new System.Drawing.Size(152, 35);
            this.button56.TabIndex = 56;
            // 
            // button55
            // 
            this.button55.BindingActiv = false;
            this.button55.ChangedState = false;
            this.button55.IsActive = false;
            this.button55.IsAvailable = false;
            this.button55.Location = new System.Drawing.Point(1001, 424);
            this.button55.Name = "button55";
            this.button55.ProgramName = "ProgName";
            this.button55.ProgramNo = 55;
            this.button55.Size = new System.Drawing.Size(152, 35);
            this.button55.TabIndex = 55;
            // 
            // button54
            // 
            this.button54.BindingActiv = false;
            this.button54.ChangedState = false;
            this.button54.IsActive = false;
            this.button54.IsAvailable = false;
            this.button54.Location = new System.Drawing.Point(1001, 364);
            this.button54.Name = "button54";
            this.button54.ProgramName = "ProgName";
            this.button54.ProgramNo = 54;
            this.button54.Size = new System.Drawing.Size(152, 35);
            this.button54.TabIndex = 54;
            // 
            // button53
            // 
            this.button53.BindingActiv = false;
            this.button53.ChangedState = false;
            this.button53.IsActive = false;
            this.button53.IsAvailable = false;
            this.button53.Location = new System.Drawing.Point(1001, 304);
            this.button53.Name = "button53";
            this.button53.ProgramName = "ProgName";
            this.button53.ProgramNo = 53;
            this.button53.Size = new System.Drawing.Size(152, 35);
            this.button53.TabIndex = 53;
            // 
            // button52
            // 
            this.button52.BindingActiv = false;
            this.button52.ChangedState = false;
            this.button52.IsActive = false;
            this.button52.IsAvailable = false;
            this.button52.Location = new System.Drawing.Point(1001, 244);
            this.button52.Name = "button52";
            this.button52.ProgramName = "ProgName";
            this.button52.ProgramNo = 52;
            this.button52.Size = new System.Drawing.Size(152, 35);
            this.button52.TabIndex = 52;
            // 
            // button51
            // 
            this.button51.BindingActiv = false;
            this.button51.ChangedState = false;
            this.button51.IsActive = false;
            this.button51.IsAvailable = false;
            this.button51.Location = new System.Drawing.Point(1001, 184);
            this.button51.Name = "button51";
            this.button51.ProgramName = "ProgName";
            this.button51.ProgramNo = 51;
            this.button51.Size = new System.Drawing.Size(152, 35);
            this.button51.TabIndex = 51;
            // 
            // button50
            // 
            this.button50.BindingActiv = false;
            this.button50.ChangedState = false;
            this.button50.IsActive = false;
            this.button50.IsAvailable = false;
            this.button50.Location = new System.Drawing.Point(1001, 124);
            this.button50.Name = "button50";
            this.button50.ProgramName = "ProgName";
            this.button50.ProgramNo = 50;
            this.button50.Size = new System.Drawing.Size(152, 35);
            this.button50.TabIndex = 50;
            // 
            // button49
            // 
            this.button49.BindingActiv = false;
            this.button49.ChangedState = false;
            this.button49.IsActive = false;
            this.button49.IsAvailable = false;
            this.button49.Location = new System.Drawing.Point(1001, 64);
            this.button49.Name = "button49";
            this.button49.ProgramName = "ProgName";
            this.button49.ProgramNo = 49;
            this.button49.Size = new System.Drawing.Size(152, 35);
            this.button49.TabIndex = 49;
            // 
            // button48
            // 
            this.button48.BindingActiv = false;
            this.button48.ChangedState = false;
            this.button48.IsActive = false;
            this.button48.IsAvailable = false;
            this.button48.Location = new System.Drawing.Point(1001, 4);
            this.button48.Name = "button48";
            this.button48.ProgramName = "ProgName";
            this.button48.ProgramNo = 48;
            this.button48.Size = new System.Drawing.Size(152, 35);
            this.button48.TabIndex = 48;
            // 
            // button47
            // 
            this.button47.BindingActiv = false;
            this.button47.ChangedState = false;
            this.button47.IsActive = false;
            this.button47.IsAvailable = false;
            this.button47.Location = new System.Drawing.Point(835, 424);
            this.button47.Name = "button47";
            this.button47.ProgramName = "ProgName";
            this.button47.ProgramNo = 47;
            this.button47.Size = new System.Drawing.Size(152, 35);
            this.button47.TabIndex = 47;
            // 
            // button46
            // 
            this.button46.BindingActiv = false;
            this.button46.ChangedState = false;
            this.button46.IsActive = false;
            this.button46.IsAvailable = false;
            this.button46.Location = new System.Drawing.Point(835, 364);
            this.button46.Name = "button46";
            this.button46.ProgramName = "ProgName";
            this.button46.ProgramNo = 46;
            this.button46.Size = new System.Drawing.Size(152, 35);
            this.button46.TabIndex = 46;
            // 
            // button45
            // 
            this.button45.BindingActiv = false;
            this.button45.ChangedState = false;
            this.button45.IsActive = false;
            this.button45.IsAvailable = false;
            this.button45.Location = new System.Drawing.Point(835, 304);
            this.button45.Name = "button45";
            this.button45.ProgramName = "ProgName";
            this.button45.ProgramNo = 45;
            this.button45.Size = new System.Drawing.Size(152, 35);
            this.button45.TabIndex = 45;
            // 
            // button44
            // 
            this.button44.BindingActiv = false;
            this.button44.ChangedState = false;
            this.button44.IsActive = false;
            this.button44.IsAvailable = false;
            this.button44.Location = new System.Drawing.Point(835, 244);
            this.button44.Name = "button44";
            this.button44.ProgramName = "ProgName";
            this.button44.ProgramNo = 44;
            this.button44.Size = new System.Drawing.Size(152, 35);
            this.button44.TabIndex = 44;
            // 
            // button43
            // 
            this.button43.BindingActiv = false;
            this.button43.ChangedState = false;
            this.button43.IsActive = false;
            this.button43.IsAvailable = false;
            this.button43.Location = new System.Drawing.Point(835, 184);
            this.button43.Name = "button43";
            this.button43.ProgramName = "ProgName";
            this.button43.ProgramNo = 43;
            this.button43.Size = new System.Drawing.Size(152, 35);
            this.button43.TabIndex = 43;
            // 
            // button42
            // 
            this.button42.BindingActiv = false;
            this.button42.ChangedState = false;
            this.button42.IsActive = false;
            this.button42.IsAvailable = false;
            this.button42.Location = new System.Drawing.Point(835, 124);
            this.button42.Name = "button42";
            this.button42.ProgramName = "ProgName";
            this.button42.ProgramNo = 42;
            this.button42.Size = new System.Drawing.Size(152, 35);
            this.button42.TabIndex = 42;
            // 
            // button41
            // 
            this.button41.BindingActiv = false;
            this.button41.ChangedState = false;
            this.button41.IsActive = false;
            this.button41.IsAvailable = false;
            this.button41.Location = new System.Drawing.Point(835, 64);
            this.button41.Name = "button41";
            this.button41.ProgramName = "ProgName";
            this.button41.ProgramNo = 41;
            this.button41.Size = new System.Drawing.Size(152, 35);
            this.button41.TabIndex = 41;
            // 
            // button40
            // 
            this.button40.BindingActiv = false;
            this.button40.ChangedState = false;
            this.button40.IsActive = false;
            this.button40.IsAvailable = false;
            this.button40.Location = new System.Drawing.Point(835, 4);
            this.button40.Name = "button40";
            this.button40.ProgramName = "ProgName";
            this.button40.ProgramNo = 40;
            this.button40.Size = new System.Drawing.Size(152, 35);
            this.button40.TabIndex = 40;
            // 
            // button39
            // 
            this.button39.BindingActiv = false;
            this.button39.ChangedState = false;
            this.button39.IsActive = false;
            this.button39.IsAvailable = false;
            this.button39.Location = new System.Drawing.Point(669, 424);
            this.button39.Name = "button39";
            this.button39.ProgramName = "ProgName";
            this.button39.ProgramNo = 39;
            this.button39.Size = new System.Drawing.Size(152, 35);
            this.button39.TabIndex = 39;
            // 
            // button38
            // 
            this.button38.BindingActiv = false;
            this.button38.ChangedState = false;
            this.button38.IsActive = false;
            this.button38.IsAvailable = false;
            this.button38.Location = new System.Drawing.Point(669, 364);
            this.button38.Name = "button38";
            this.button38.ProgramName = "ProgName";
            this.button38.ProgramNo = 38;
            this.button38.Size = new System.Drawing.Size(152, 35);
            this.button38.TabIndex = 38;
            // 
            // button37
            // 
            this.button37.BindingActiv = false;
            this.button37.ChangedState = false;
            this.button37.IsActive = false;
            this.button37.IsAvailable = false;
            this.button37.Location = new System.Drawing.Point(669, 304);
            this.button37.Name = "button37";
            this.button37.ProgramName = "ProgName";
            this.button37.ProgramNo = 37;
            this.button37.Size = new System.Drawing.Size(152, 35);
            this.button37.TabIndex = 37;
            // 
            // button36
            // 
            this.button36.BindingActiv = false;
            this.button36.ChangedState = false;
            this.button36.IsActive = false;
            this.button36.IsAvailable = false;
            this.button36.Location = new System.Drawing.Point(669, 244);
            this.button36.Name = "button36";
            this.button36.ProgramName = "ProgName";
            this.button36.ProgramNo = 36;
            this.button36.Size = new System.Drawing.Size(152, 35);
            this.button36.TabIndex = 36;
            // 
            // button35
            // 
            this.button35.BindingActiv = false;
            this.button35.ChangedState = false;
            this.button35.IsActive = false;
            this.button35.IsAvailable = false;
            this.button35.Location = new System.Drawing.Point(669, 184);
            this.button35.Name = "button35";
            this.button35.ProgramName = "ProgName";
            this.button35.ProgramNo = 35;
            this.button35.Size = new System.Drawing.Size(152, 35);
            this.button35.TabIndex = 35;
            // 
            // button34
            // 
            this.button34.BindingActiv = false;
            this.button34.ChangedState = false;
            this.button34.IsActive = false;
            this.button34.IsAvailable = false;
            this.button34.Location = new System.Drawing.Point(669, 124);
            this.button34.Name = "button34";
            this.button34.ProgramName = "ProgName";
            this.button34.ProgramNo = 34;
            this.button34.Size = new System.Drawing.Size(152, 35);
            this.button34.TabIndex = 34;
            // 
            // button33
            // 
            this.button33.BindingActiv = false;
            this.button33.ChangedState = false;
            this.button33.IsActive = false;
            this.button33.IsAvailable = false;
            this.button33.Location = new System.Drawing.Point(669, 64);
            this.button33.Name = "button33";
            this.button33.ProgramName = "ProgName";
            this.button33.ProgramNo = 33;
            this.button33.Size = new System.Drawing.Size(152, 35);
            this.button33.TabIndex = 33;
            // 
            // button32
            // 
            this.button32.BindingActiv = false;
            this.button32.ChangedState = false;
            this.button32.IsActive = false;
            this.button32.IsAvailable = false;
            this.button32.Location = new System.Drawing.Point(669, 4);
            this.button32.Name = "button32";
            this.button32.ProgramName = "ProgName";
            this.button32.ProgramNo = 32;
            this.button32.Size = new System.Drawing.Size(152, 35);
            this.button32.TabIndex = 32;
            // 
            // button31
            // 
            this.button31.BindingActiv = false;
            this.button31.ChangedState = false;
            this.button31.IsActive = false;
            this.button31.IsAvailable = false;
            this.button31.Location = new System.Drawing.Point(501, 424);
            this.button31.Name = "button31";
            this.button31.ProgramName = "ProgName";
            this.button31.ProgramNo = 31;
            this.button31.Size = new System.Drawing.Size(152, 35);
            this.button31.TabIndex = 31;
            // 
            // button30
            // 
            this.button30.BindingActiv = false;
            this.button30.ChangedState = false;
            this.button30.IsActive = false;
            this.button30.IsAvailable = false;
            this.button30.Location = new System.Drawing.Point(501, 364);
            this.button30.Name = "button30";
            this.button30.ProgramName = "ProgName";
            this.button30.ProgramNo = 30;
            this.button30.Size = new System.Drawing.Size(152, 35);
            this.button30.TabIndex = 30;
            // 
            // button29
            // 
            this.button29.BindingActiv = false;
            this.button29.ChangedState = false;
            this.button29.IsActive = false;
            this.button29.IsAvailable = false;
            this.button29.Location = new System.Drawing.Point(501, 304);
            this.button29.Name = "button29";
            this.button29.ProgramName = "ProgName";
            this.button29.ProgramNo = 29;
            this.button29.Size = new System.Drawing.Size(152, 35);
            this.button29.TabIndex = 29;
            // 
            // button28
            // 
            this.button28.BindingActiv = false;
            this.button28.ChangedState = false;
            this.button28.IsActive = false;
            this.button28.IsAvailable = false;
            this.button28.Location = new System.Drawing.Point(501, 244);
            this.button28.Name = "button28";
            this.button28.ProgramName = "ProgName";
            this.button28.ProgramNo = 28;
            this.button28.Size = new System.Drawing.Size(152, 35);
            this.button28.TabIndex = 28;
            // 
            // button27
            // 
            this.button27.BindingActiv = false;
            this.button27.ChangedState = false;
            this.button27.IsActive = false;
            this.button27.IsAvailable = false;
            this.button27.Location = new System.Drawing.Point(501, 184);
            this.button27.Name = "button27";
            this.button27.ProgramName = "ProgName";
            this.button27.ProgramNo = 27;
            this.button27.Size = new System.Drawing.Size(152, 35);
            this.button27.TabIndex = 27;
            // 
            // button26
            // 
            this.button26.BindingActiv = false;
            this.button26.ChangedState = false;
            this.button26.IsActive = false;
            this.button26.IsAvailable = false;
            this.button26.Location = new System.Drawing.Point(501, 124);
            this.button26.Name = "button26";
            this.button26.ProgramName = "ProgName";
            this.button26.ProgramNo = 26;
            this.button26.Size = new System.Drawing.Size(152, 35);
            this.button26.TabIndex = 26;
            // 
            // button25
            // 
            this.button25.BindingActiv = false;
            this.button25.ChangedState = false;
            this.button25.IsActive = false;
            this.button25.IsAvailable = false;
            this.button25.Location = new System.Drawing.Point(501, 64);
            this.button25.Name = "button25";
            this.button25.ProgramName = "ProgName";
            this.button25.ProgramNo = 25;
            this.button25.Size = new System.Drawing.Size(152, 35);
            this.button25.TabIndex = 25;
            // 
            // button24
            // 
            this.button24.BindingActiv = false;
            this.button24.ChangedState = false;
            this.button24.IsActive = false;
            this.button24.IsAvailable = false;
            this.button24.Location = new System.Drawing.Point(501, 4);
            this.button24.Name = "button24";
            this.button24.ProgramName = "ProgName";
            this.button24.ProgramNo = 24;
            this.button24.Size = new System.Drawing.Size(152, 35);
            this.button24.TabIndex = 24;
            // 
            // button23
            // 
            this.button23.BindingActiv = false;
            this.button23.ChangedState = false;
            this.button23.IsActive = false;
            this.button23.IsAvailable = false;
            this.button23.Location = new System.Drawing.Point(335, 424);
            this.button23.Name = "button23";
            this.button23.ProgramName = "ProgName";
            this.button23.ProgramNo = 23;
            this.button23.Size = new System.Drawing.Size(152, 35);
            this.button23.TabIndex = 23;
            // 
            // button22
            // 
            this.button22.BindingActiv = false;
            this.button22.ChangedState = false;
            this.button22.IsActive = false;
            this.button22.IsAvailable = false;
            this.button22.Location = new System.Drawing.Point(335, 364);
            this.button22.Name = "button22";
            this.button22.ProgramName = "ProgName";
            this.button22.ProgramNo = 22;
            this.button22.Size = new System.Drawing.Size(152, 35);
            this.button22.TabIndex = 22;
            // 
            // button21
            // 
            this.button21.BindingActiv = false;
            this.button21.ChangedState = false;
            this.button21.IsActive = false;
            this.button21.IsAvailable = false;
            this.button21.Location = new System.Drawing.Point(335, 304);
            this.button21.Name = "button21";
            this.button21.ProgramName = "ProgName";
            this.button21.ProgramNo = 21;
            this.button21.Size = new System.Drawing.Size(152, 35);
            this.button21.TabIndex = 21;
            // 
            // button20
            // 
            this.button20.BindingActiv = false;
            this.button20.ChangedState = false;
            this.button20.IsActive = false;
            this.button20.IsAvailable = false;
            this.button20.Location = new System.Drawing.Point(335, 244);
            this.button20.Name = "button20";
            this.button20.ProgramName = "ProgName";
            this.button20.ProgramNo = 20;
            this.button20.Size = new System.Drawing.Size(152, 35);
            this.button20.TabIndex = 20;
            // 
            // button19
            // 
            this.button19.BindingActiv = false;
            this.button19.ChangedState = false;
            this.button19.IsActive = false;
            this.button19.IsAvailable = false;
            this.button19.Location = new System.Drawing.Point(335, 184);
            this.button19.Name = "button19";
            this.button19.ProgramName = "ProgName";
            this.button19.ProgramNo = 19;
            this.button19.Size = new System.Drawing.Size(152, 35);
            this.button19.TabIndex = 19;
            // 
            // button18
            // 
            this.button18.BindingActiv = false;
            this.button18.ChangedState = false;
            this.button18.IsActive = false;
            this.button18.IsAvailable = false;
            this.button18.Location = new System.Drawing.Point(335, 124);
            this.button18.Name = "button18";
            this.button18.ProgramName = "ProgName";
            this.button18.ProgramNo = 18;
            this.button18.Size = new System.Drawing.Size(152, 35);
            this.button18.TabIndex = 18;
            // 
            // button17
            // 
            this.button17.BindingActiv = false;
            this.button17.ChangedState = false;
            this.button17.IsActive = false;
            this.button17.IsAvailable = false;
            this.button17.Location = new System.Drawing.Point(335, 64);
            this.button17.Name = "button17";
            this.button17.ProgramName = "ProgName";
            this.button17.ProgramNo = 17;
            this.button17.Size = new System.Drawing.Size(152, 35);
            this.button17.TabIndex = 17;
            // 
            // button16
            // 
            this.button16.BindingActiv = false;
            this.button16.ChangedState = false;
            this.button16.IsActive = false;
            this.button16.IsAvailable = false;
            this.button16.Location = new System.Drawing.Point(335, 4);
            this.button16.Name = "button16";
            this.button16.ProgramName = "ProgName";
            this.button16.ProgramNo = 16;
            this.button16.Size = new System.Drawing.Size(152, 35);
            this.button16.TabIndex = 16;
            // 
            // button15
            // 
            this.button15.BindingActiv = false;
            this.button15.ChangedState = false;
            this.button15.IsActive = false;
            this.button15.IsAvailable = false;
            this.button15.Location = new System.Drawing.Point(169, 424);
            this.button15.Name = "button15";
            this.button15.ProgramName = "ProgName";
            this.button15.ProgramNo = 15;
            this.button15.Size = new System.Drawing.Size(152, 35);
            this.button15.TabIndex = 15;
            // 
            // button14
            // 
            this.button14.BindingActiv = false;
            this.button14.ChangedState = false;
            this.button14.IsActive = false;
            this.button14.IsAvailable = false;
            this.button14.Location = new System.Drawing.Point(169, 364);
            this.button14.Name = "button14";
            this.button14.ProgramName = "ProgName";
            this.button14.ProgramNo = 14;
            this.button14.Size = new System.Drawing.Size(152, 35);
            this.button14.TabIndex = 14;
            // 
            // button13
            // 
            this.button13.BindingActiv = false;
            this.button13.ChangedState = false;
            this.button13.IsActive = false;
            this.button13.IsAvailable = false;
            this.button13.Location = new System.Drawing.Point(169, 304);
            this.button13.Name = "button13";
            this.button13.ProgramName = "ProgName";
            this.button13.ProgramNo = 13;
            this.button13.Size = new System.Drawing.Size(152, 35);
            this.button13.TabIndex = 13;
            // 
            // button12
            // 
            this.button12.BindingActiv = false;
            this.button12.ChangedState = false;
            this.button12.IsActive = false;
            this.button12.IsAvailable = false;
            this.button12.Location = new System.Drawing.Point(169, 244);
            this.button12.Name = "button12";
            this.button12.ProgramName = "ProgName";
            this.button12.ProgramNo = 12;
            this.button12.Size = new System.Drawing.Size(152, 35);
            this.button12.TabIndex = 12;
            // 
            // button11
            // 
            this.button11.BindingActiv = false;
            this.button11.ChangedState = false;
            this.button11.IsActive = false;
            this.button11.IsAvailable = false;
            this.button11.Location = new System.Drawing.Point(169, 184);
            this.button11.Name = "button11";
            this.button11.ProgramName = "ProgName";
            this.button11.ProgramNo = 11;
            this.button11.Size = new System.Drawing.Size(152, 35);
            this.button11.TabIndex = 11;
            // 
            // button10
            // 
            this.button10.BindingActiv = false;
            this.button10.ChangedState = false;
            this.button10.IsActive = false;
            this.button10.IsAvailable = false;
            this.button10.Location = new System.Drawing.Point(169, 124);
            this.button10.Name = "button10";
            this.button10.ProgramName = "ProgName";
            this.button10.ProgramNo = 10;
            this.button10.Size = new System.Drawing.Size(152, 35);
            this.button10.TabIndex = 10;
            // 
            // button9
            // 
            this.button9.BindingActiv = false;
            this.button9.ChangedState = false;
            this.button9.IsActive = false;
            this.button9.IsAvailable = false;
            this.button9.Location = new System.Drawing.Point(169, 64);
            this.button9.Name = "button9";
            this.button9.ProgramName = "ProgName";
            this.button9.ProgramNo = 9;
            this.button9.Size = new System.Drawing.Size(152, 35);
            this.button9.TabIndex = 9;
            // 
            // button8
            // 
            this.button8.BindingActiv = false;
            this.button8.ChangedState = false;
            this.button8.IsActive = false;
            this.button8.IsAvailable = false;
            this.button8.Location = new System.Drawing.Point(169, 4);
            this.button8.Name = "button8";
            this.button8.ProgramName = "ProgName";
            this.button8.ProgramNo = 8;
            this.button8.Size = new System.Drawing.Size(152, 35);
            this.button8.TabIndex = 8;
            // 
            // button7
            // 
            this.button7.BindingActiv = false;
            this.button7.ChangedState = false;
            this.button7.IsActive = false;
            this.button7.IsAvailable = false;
            this.button7.Location = new System.Drawing.Point(3, 424);
            this.button7.Name = "button7";
            this.button7.ProgramName = "ProgName";
            this.button7.ProgramNo = 7;
            this.button7.Size = new System.Drawing.Size(152, 35);
            this.button7.TabIndex = 7;
            // 
            // button6
            // 
            this.button6.BindingActiv = false;
            this.button6.ChangedState = false;
            this.button6.IsActive = false;
            this.button6.IsAvailable = false;
            this.button6.Location = new System.Drawing.Point(3, 364);
            this.button6.Name = "button6";
            this.button6.ProgramName = "ProgName";
            this.button6.ProgramNo = 6;
            this.button6.Size = new System.Drawing.Size(152, 35);
            this.button6.TabIndex = 6;
            // 
            // button5
            // 
            this.button5.BindingActiv = false;
            this.button5.ChangedState = false;
            this.button5.IsActive = false;
            this.button5.IsAvailable = false;
            this.button5.Location = new System.Drawing.Point(3, 304);
            this.button5.Name = "button5";
            this.button5.ProgramName = "ProgName";
            this.button5.ProgramNo = 5;
            this.button5.Size = new System.Drawing.Size(152, 35);
            this.button5.TabIndex = 5;
            // 
            // button4
            // 
            this.button4.BindingActiv = false;
            this.button4.ChangedState = false;
            this.button4.IsActive = false;
            this.button4.IsAvailable = false;
            this.button4.Location = new System.Drawing.Point(3, 244);
            this.button4.Name = "button4";
            this.button4.ProgramName = "ProgName";
            this.button4.ProgramNo = 4;
            this.button4.Size = new System.Drawing.Size(152, 35);
            this.button4.TabIndex = 4;
            // 
            // button3
            // 
            this.button3.BindingActiv = false;
            this.button3.ChangedState = false;
            this.button3.IsActive = false;
            this.button3.IsAvailable = false;
            this.button3.Location = new System.Drawing.Point(3, 184);
            this.button3.Name = "button3";
            this.button3.ProgramName = "ProgName";
            this.button3.ProgramNo = 3;
            this.button3.Size = new System.Drawing.Size(152, 35);
            this.button3.TabIndex = 3;
            // 
            // button2
            // 
            this.button2.BindingActiv = false;
            this.button2.ChangedState = false;
            this.button2.IsActive = false;
            this.button2.IsAvailable = false;
            this.button2.Location = new System.Drawing.Point(3, 124);
            this.button2.Name = "button2";
            this.button2.ProgramName = "ProgName";
            this.button2.ProgramNo = 2;
            this.button2.Size = new System.Drawing.Size(152, 35);
            this.button2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.BindingActiv = false;
            this.button1.ChangedState = false;
            this.button1.IsActive = false;
            this.button1.IsAvailable = false;
            this.button1.Location = new System.Drawing.Point(3, 64);
            this.button1.Name = "button1";
            this.button1.ProgramName = "ProgName";
            this.button1.ProgramNo = 1;
            this.button1.Size = new System.Drawing.Size(152, 35);
            this.button1.TabIndex = 1;
            // 
            // button0
            // 
            this.button0.BindingActiv = false;
            this.button0.ChangedState = false;
            this.button0.IsActive = false;
            this.button0.IsAvailable = false;
            this.button0.Location = new System.Drawing.Point(3, 4);
            this.button0.Name = "button0";
            this.button0.ProgramName = "ProgName";
            this.button0.ProgramNo = 0;
            this.button0.Size = new System.Drawing.Size(152, 35);
            this.button0.TabIndex = 0;
            // 
            // uctrl9307ParamBasicSettingsProgrammOverviewPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.button127);
            this.Controls.Add(this.button126);
            this.Controls.Add(this.button125);
            this.Controls.Add(this.button124);
            this.Controls.Add(this.button123);
            this.Controls.Add(this.button122);
            this.Controls.Add(this.button121);
            this.Controls.Add(this.button120);
            this.Controls.Add(this.button119);
            this.Controls.Add(this.button118);
            this.Controls.Add(this.button117);
            this.Controls.Add(this.button116);
            this.Controls.Add(this.button115);
            this.Controls.Add(this.button114);
            this.Controls.Add(this.button113);
            this.Controls.Add(this.button112);
            this.Controls.Add(this.button111);
            this.Controls.Add(this.button110);
            this.Controls.Add(this.button109);
            this.Controls.Add(this.button108);
            this.Controls.Add(this.button107);
            this.Controls.Add(this.button106);
            this.Controls.Add(this.button105);
            this.Controls.Add(this.button104);
            this.Controls.Add(this.button103);
            this.Controls.Add(this.button102);
            this.Controls.Add(this.button101);
            this.Controls.Add(this.button100);
            this.Controls.Add(this.button99);
            this.Controls.Add(this.button98);
            this.Controls.Add(this.button97);
            this.Controls.Add(this.button96);
            this.Controls.Add(this.button95);
            this.Controls.Add(this.button94);
            this.Controls.Add(this.button93);
            this.Controls.Add(this.button92);
            this.Controls.Add(this.button91);
            this.Controls.Add(this.button90);
            this.Controls.Add(this.button89);
            this.Controls.Add(this.button88);
            this.Controls.Add(this.button87);
            this.Controls.Add(this.button86);
            this.Controls.Add(this.button85);
            this.Controls.Add(this.button84);
            this.Controls.Add(this.button83);
            this.Controls.Add(this.button82);
            this.Controls.Add(this.button81);
            this.Controls.Add(this.button80);
            this.Controls.Add(this.button79);
            this.Controls.Add(this.button78);
            this.Controls.Add(this.button77);
            this.Controls.Add(this.button76);
            this.Controls.Add(this.button75);
            this.Controls.Add(this.button74);
            this.Controls.Add(this.button73);
            this.Controls.Add(this.button72);
            this.Controls.Add(this.button71);
            this.Controls.Add(this.button70);
            this.Controls.Add(this.button69);
            this.Controls.Add(this.button68);
            this.Controls.Add(this.button67);
            this.Controls.Add(this.button66);
            this.Controls.Add(this.button65);
            this.Controls.Add(this.button64);
            this.Controls.Add(this.button63);
            this.Controls.Add(this.button62);
            this.Controls.Add(this.button61);
            this.Controls.Add(this.button60);
            this.Controls.Add(this.button59);
            this.Controls.Add(this.button58);
            this.Controls.Add(this.button57);
            this.Controls.Add(this.button56);
            this.Controls.Add(this.button55);
            this.Controls.Add(this.button54);
            this.Controls.Add(this.button53);
            this.Controls.Add(this.button52);
            this.Controls.Add(this.button51);
            this.Controls.Add(this.button50);
            this.Controls.Add(this.button49);
            this.Controls.Add(this.button48);
            this.Controls.Add(this.button47);
            this.Controls.Add(this.button46);
            this.Controls.Add(this.button45);
            this.Controls.Add(this.button44);
            this.Controls.Add(this.button43);
            this.Controls.Add(this.button42);
            this.Controls.Add(this.button41);
            this.Controls.Add(this.button40);
            this.Controls.Add(this.button39);
            this.Controls.Add(this.button38);
            this.Controls.Add(this.button37);
            this.Controls.Add(this.button36);
            this.Controls.Add(this.button35);
            this.Controls.Add(this.button34);
            this.Controls.Add(this.button33);
            this.Controls.Add(this.button32);
            this.Controls.Add(this.button31);
            this.Controls.Add(this.button30);
            this.Controls.Add(this.button29);
            this.Controls.Add(this.button28);
            this.Controls.Add(this.button27);
            this.Controls.Add(this.button26);
            this.Controls.Add(this.button25);
            this.Controls.Add(this.button24);
            this.Controls.Add(this.button23);
            this.Controls.Add(this.button22);
            this.Controls.Add(this.button21);
            this.Controls.Add(this.button20);
            this.Controls.Add(this.button19);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button0);
            this.Name = "uctrl9307ParamBasicSettingsProgrammOverviewPanel";
            this.Size = new System.Drawing.Size(668, 476);
            this.ResumeLayout(false);

        }
        #endregion

        public uctrl9307ParamBasicSettingsProgramButton button127;
        public uctrl9307ParamBasicSettingsProgramButton button126;
        public uctrl9307ParamBasicSettingsProgramButton button125;
        public uctrl9307ParamBasicSettingsProgramButton button124;
        public uctrl9307ParamBasicSettingsProgramButton button123;
        public uctrl9307ParamBasicSettingsProgramButton button122;
        public uctrl9307ParamBasicSettingsProgramButton button121;
        public uctrl9307ParamBasicSettingsProgramButton button120;
        public uctrl9307ParamBasicSettingsProgramButton button119;
        public uctrl9307ParamBasicSettingsProgramButton button118;
        public uctrl9307ParamBasicSettingsProgramButton button117;
        public uctrl9307ParamBasicSettingsProgramButton button116;
        public uctrl9307ParamBasicSettingsProgramButton button115;
        public uctrl9307ParamBasicSettingsProgramButton button114;
        public uctrl9307ParamBasicSettingsProgramButton button113;
        public uctrl9307ParamBasicSettingsProgramButton button112;
        public uctrl9307ParamBasicSettingsProgramButton button111;
        public uctrl9307ParamBasicSettingsProgramButton button110;
        public uctrl9307ParamBasicSettingsProgramButton button109;
        public uctrl9307ParamBasicSettingsProgramButton button108;
        public uctrl9307ParamBasicSettingsProgramButton button107;
        public uctrl9307ParamBasicSettingsProgramButton button106;
        public uctrl9307ParamBasicSettingsProgramButton button105;
        public uctrl9307ParamBasicSettingsProgramButton button104;
        public uctrl9307ParamBasicSettingsProgramButton button103;
        public uctrl9307ParamBasicSettingsProgramButton button102;
        public uctrl9307ParamBasicSettingsProgramButton button101;
        public uctrl9307ParamBasicSettingsProgramButton button100;
        public uctrl9307ParamBasicSettingsProgramButton button99;
        public uctrl9307ParamBasicSettingsProgramButton button98;
        public uctrl9307ParamBasicSettingsProgramButton button97;
        public uctrl9307ParamBasicSettingsProgramButton button96;
        public uctrl9307ParamBasicSettingsProgramButton button95;
        public uctrl9307ParamBasicSettingsProgramButton button94;
        public uctrl9307ParamBasicSettingsProgramButton button93;
        public uctrl9307ParamBasicSettingsProgramButton button92;
        public uctrl9307ParamBasicSettingsProgramButton button91;
        public uctrl9307ParamBasicSettingsProgramButton button90;
        public uctrl9307ParamBasicSettingsProgramButton button89;
        public uctrl9307ParamBasicSettingsProgramButton button88;
        public uctrl9307ParamBasicSettingsProgramButton button87;
        public uctrl9307ParamBasicSettingsProgramButton button86;
        public uctrl9307ParamBasicSettingsProgramButton button85;
        public uctrl9307ParamBasicSettingsProgramButton button84;
        public uctrl9307ParamBasicSettingsProgramButton button83;
        public uctrl9307ParamBasicSettingsProgramButton button82;
        public uctrl9307ParamBasicSettingsProgramButton button81;
        public uctrl9307ParamBasicSettingsProgramButton button80;
        public uctrl9307ParamBasicSettingsProgramButton button79;
        public uctrl9307ParamBasicSettingsProgramButton button78;
        public uctrl9307ParamBasicSettingsProgramButton button77;
        public uctrl9307ParamBasicSettingsProgramButton button76;
        public uctrl9307ParamBasicSettingsProgramButton button75;
        public uctrl9307ParamBasicSettingsProgramButton button74;
        public uctrl9307ParamBasicSettingsProgramButton button73;
        public uctrl9307ParamBasicSettingsProgramButton button72;
        public uctrl9307ParamBasicSettingsProgramButton button71;
        public uctrl9307ParamBasicSettingsProgramButton button70;
        public uctrl9307ParamBasicSettingsProgramButton button69;
        public uctrl9307ParamBasicSettingsProgramButton button68;
        public uctrl9307ParamBasicSettingsProgramButton button67;
        public uctrl9307ParamBasicSettingsProgramButton button66;
        public uctrl9307ParamBasicSettingsProgramButton button65;
        public uctrl9307ParamBasicSettingsProgramButton button64;
        public uctrl9307ParamBasicSettingsProgramButton button63;
        public uctrl9307ParamBasicSettingsProgramButton button62;
        public uctrl9307ParamBasicSettingsProgramButton button61;
        public uctrl9307ParamBasicSettingsProgramButton button60;
        public uctrl9307ParamBasicSettingsProgramButton button59;
        public uctrl9307ParamBasicSettingsProgramButton button58;
        public uctrl9307ParamBasicSettingsProgramButton button57;
        public uctrl9307ParamBasicSettingsProgramButton button56;
        public uctrl9307ParamBasicSettingsProgramButton button55;
        public uctrl9307ParamBasicSettingsProgramButton button54;
        public uctrl9307ParamBasicSettingsProgramButton button53;
        public uctrl9307ParamBasicSettingsProgramButton button52;
        public uctrl9307ParamBasicSettingsProgramButton button51;
        public uctrl9307ParamBasicSettingsProgramButton button50;
        public uctrl9307ParamBasicSettingsProgramButton button49;
        public uctrl9307ParamBasicSettingsProgramButton button48;
        public uctrl9307ParamBasicSettingsProgramButton button47;
        public uctrl9307ParamBasicSettingsProgramButton button46;
        public uctrl9307ParamBasicSettingsProgramButton button45;
        public uctrl9307ParamBasicSettingsProgramButton button44;
        public uctrl9307ParamBasicSettingsProgramButton button43;
        public uctrl9307ParamBasicSettingsProgramButton button42;
        public uctrl9307ParamBasicSettingsProgramButton button41;
        public uctrl9307ParamBasicSettingsProgramButton button40;
        public uctrl9307ParamBasicSettingsProgramButton button39;
        public uctrl9307ParamBasicSettingsProgramButton button38;
        public uctrl9307ParamBasicSettingsProgramButton button37;
        public uctrl9307ParamBasicSettingsProgramButton button36;
        public uctrl9307ParamBasicSettingsProgramButton button35;
        public uctrl9307ParamBasicSettingsProgramButton button34;
        public uctrl9307ParamBasicSettingsProgramButton button33;
        public uctrl9307ParamBasicSettingsProgramButton button32;
        public uctrl9307ParamBasicSettingsProgramButton button31;
        public uctrl9307ParamBasicSettingsProgramButton button30;
        public uctrl9307ParamBasicSettingsProgramButton button29;
        public uctrl9307ParamBasicSettingsProgramButton button28;
        public uctrl9307ParamBasicSettingsProgramButton button27;
        public uctrl9307ParamBasicSettingsProgramButton button26;
        public uctrl9307ParamBasicSettingsProgramButton button25;
        public uctrl9307ParamBasicSettingsProgramButton button24;
        public uctrl9307ParamBasicSettingsProgramButton button23;
        public uctrl9307ParamBasicSettingsProgramButton button22;
        public uctrl9307ParamBasicSettingsProgramButton button21;
        public uctrl9307ParamBasicSettingsProgramButton button20;
        public uctrl9307ParamBasicSettingsProgramButton button19;
        public uctrl9307ParamBasicSettingsProgramButton button18;
        public uctrl9307ParamBasicSettingsProgramButton button17;
        public uctrl9307ParamBasicSettingsProgramButton button16;
        public uctrl9307ParamBasicSettingsProgramButton button15;
        public uctrl9307ParamBasicSettingsProgramButton button14;
        public uctrl9307ParamBasicSettingsProgramButton button13;
        public uctrl9307ParamBasicSettingsProgramButton button12;
        public uctrl9307ParamBasicSettingsProgramButton button11;
        public uctrl9307ParamBasicSettingsProgramButton button10;
        public uctrl9307ParamBasicSettingsProgramButton button9;
        public uctrl9307ParamBasicSettingsProgramButton button8;
        public uctrl9307ParamBasicSettingsProgramButton button7;
        public uctrl9307ParamBasicSettingsProgramButton button6;
        public uctrl9307ParamBasicSettingsProgramButton button5;
        public uctrl9307ParamBasicSettingsProgramButton button4;
        public uctrl9307ParamBasicSettingsProgramButton button3;
        public uctrl9307ParamBasicSettingsProgramButton button2;
        public uctrl9307ParamBasicSettingsProgramButton button1;
        public uctrl9307ParamBasicSettingsProgramButton button0;
    }
}
