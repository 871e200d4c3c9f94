/*
 * Lays out a single-row user control: a label, a numeric field from -9999999 to 9999999 with six
 * decimal places, a unit label, and three drop-down list boxes. All of them are public fields, so
 * the owning form fills and reads them directly.
 */
using System;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls {
                                                                          /// <summary>
                                                                          /// Control SwitchPoint
                                                                          /// </summary>
                                                                          public partial class uctrl9307ParamProgram_CtrlSwitchpoints :UserControl {
                                                                              public uctrl9307ParamProgram_CtrlSwitchpoints() {
                                                                                  // Must run first, because it creates the child
                                                                                  // controls; the public fields stay null until it
                                                                                  // returns.
                                                                                  this.InitializeComponent();
                                                                              }

                                                                              /// <summary>
                                                                              /// InitializeComponent subscribes this to cboSCHA_3's
                                                                              /// SelectedIndexChanged, so it runs whenever that
                                                                              /// box's selection changes.
                                                                              /// </summary>
                                                                              private void cboSCHA_3_SelectedIndexChanged(object sender,EventArgs e) {

                                                                              }
                                                                          }
                                                                          }
