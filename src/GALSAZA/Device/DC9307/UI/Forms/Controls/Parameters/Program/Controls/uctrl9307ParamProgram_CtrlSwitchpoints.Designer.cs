using Core = MeldaTra;
namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls {
                                                                          partial class uctrl9307ParamProgram_CtrlSwitchpoints {
                                                                              /// <summary> 
                                                                              /// Erforderliche Designervariable.
                                                                              /// </summary>
                                                                              private System.ComponentModel.IContainer components = null;

                                                                          /// <summary> 
                                                                          /// Verwendete Ressourcen bereinigen.
                                                                          /// </summary>
                                                                          /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
                                                                          protected override void Dispose(bool disposing) {
                                                                              if (disposing && (components != null)) {
                                                                                  components.Dispose();
                                                                              }
                                                                              base.Dispose(disposing);
                                                                          }

                                                                          #region Vom Komponenten-Designer generierter Code

                                                                          /// <summary> 
                                                                          /// Erforderliche Methode für die Designerunterstützung.
                                                                          /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
                                                                          /// </summary>
                                                                          private void InitializeComponent() {
                                                                              this.labSCHA_1 = new System.Windows.Forms.Label();
                                                                              this.cboSCHA_4 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
                                                                              this.labUnit = new System.Windows.Forms.Label();
                                                                              this.cboSCHA_3 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
                                                                              this.cboSCHA_5 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
                                                                              this.numSCHA_2 = new Core.UI.Controls.NumericUpDownEx();
                                                                              ((System.ComponentModel.ISupportInitialize)(this.numSCHA_2)).BeginInit();
                                                                              this.SuspendLayout();
                                                                              // 
                                                                              // labSCHA_1
                                                                              // 
                                                                              this.labSCHA_1.AutoSize = true;
                                                                              this.labSCHA_1.Location = new System.Drawing.Point(3, 6);
                                                                              this.labSCHA_1.Name = "labSCHA_1";
                                                                              this.labSCHA_1.Size = new System.Drawing.Size(19, 13);
                                                                              this.labSCHA_1.TabIndex = 0;
                                                                              this.labSCHA_1.Text = "Sx";
                                                                              // 
                                                                              // cboSCHA_4
                                                                              // 
                                                                              this.cboSCHA_4.AutoCompleteCustomSource.AddRange(new string[] {
            "High",
                                                                              "Low"});
                                                                              this.cboSCHA_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                                                                              this.cboSCHA_4.FormattingEnabled = true;
                                                                              this.cboSCHA_4.Location = new System.Drawing.Point(277, 2);
                                                                              this.cboSCHA_4.Name = "cboSCHA_4";
                                                                              this.cboSCHA_4.Size = new System.Drawing.Size(73, 21);
                                                                              this.cboSCHA_4.TabIndex = 1;
                                                                              // 
                                                                              // labUnit
                                                                              // 
                                                                              this.labUnit.AutoSize = true;
                                                                              this.labUnit.Location = new System.Drawing.Point(132, 6);
                                                                              this.labUnit.Name = "labUnit";
                                                                              this.labUnit.Size = new System.Drawing.Size(39, 13);
                                                                              this.labUnit.TabIndex = 2;
                                                                              this.labUnit.Text = "Einheit";
                                                                              // 
                                                                              // cboSCHA_3
                                                                              // 
                                                                              this.cboSCHA_3.AutoCompleteCustomSource.AddRange(new string[] {
            "X",
                                                                              "Y1",
                                                                              "Y2"});
                                                                              this.cboSCHA_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                                                                              this.cboSCHA_3.FormattingEnabled = true;
                                                                              this.cboSCHA_3.Location = new System.Drawing.Point(187, 2);
                                                                              this.cboSCHA_3.Name = "cboSCHA_3";
                                                                              this.cboSCHA_3.Size = new System.Drawing.Size(73, 21);
                                                                              this.cboSCHA_3.TabIndex = 3;
                                                                              this.cboSCHA_3.SelectedIndexChanged += new System.EventHandler(this.cboSCHA_3_SelectedIndexChanged);
                                                                              // 
                                                                              // cboSCHA_5
                                                                              // 
                                                                              this.cboSCHA_5.AutoCompleteCustomSource.AddRange(new string[] {
            "High",
                                                                              "Low"});
                                                                              this.cboSCHA_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                                                                              this.cboSCHA_5.FormattingEnabled = true;
                                                                              this.cboSCHA_5.Location = new System.Drawing.Point(365, 2);
                                                                              this.cboSCHA_5.Name = "cboSCHA_5";
                                                                              this.cboSCHA_5.Size = new System.Drawing.Size(96, 21);
                                                                              this.cboSCHA_5.TabIndex = 4;
                                                                              // 
                                                                              // numSCHA_2
                                                                              // 
                                                                              this.numSCHA_2.DecimalPlaces = 6;
                                                                              this.numSCHA_2.FloatValue = 0F;
                                                                              this.numSCHA_2.IntValue = 0;
                                                                              this.numSCHA_2.Location = new System.Drawing.Point(48, 2);
                                                                              this.numSCHA_2.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
                                                                              this.numSCHA_2.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
                                                                              this.numSCHA_2.Name = "numSCHA_2";
                                                                              this.numSCHA_2.Size = new System.Drawing.Size(83, 20);
                                                                              this.numSCHA_2.TabIndex = 5;
                                                                              this.numSCHA_2.Value = new decimal(new int[] {
                                                                                  0,
                                                                                  0,
                                                                                  0,
                                                                                  0});
                                                                              // 
                                                                              // uctrl9307ParamProgram_CtrlSwitchpoints
                                                                              // 
                                                                              this.Controls.Add(this.numSCHA_2);
                                                                              this.Controls.Add(this.cboSCHA_5);
                                                                              this.Controls.Add(this.cboSCHA_3);
                                                                              this.Controls.Add(this.labUnit);
                                                                              this.Controls.Add(this.cboSCHA_4);
                                                                              this.Controls.Add(this.labSCHA_1);
                                                                              this.Name = "uctrl9307ParamProgram_CtrlSwitchpoints";
                                                                              this.Size = new System.Drawing.Size(472, 27);
                                                                              ((System.ComponentModel.ISupportInitialize)(this.numSCHA_2)).EndInit();
                                                                              this.ResumeLayout(false);
                                                                              this.PerformLayout();

                                                                          }

                                                                          #endregion

                                                                          public System.Windows.Forms.Label labSCHA_1;
                                                                          public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSCHA_4;
                                                                          public System.Windows.Forms.Label labUnit;
                                                                          public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSCHA_3;
                                                                          public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboSCHA_5;
                                                                          public Core.UI.Controls.NumericUpDownEx numSCHA_2;
                                                                      }
                                                                      }
