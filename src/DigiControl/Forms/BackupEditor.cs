/*
 * Lets the user build a device parameter set by copying entries from a loaded source file into the
 * target parameters the dialog was opened with. On Load, ShowZielparameter fills the target list,
 * and a source file becomes the source list only after CheckOption accepts it. Rows are then
 * dragged from the source list, or within the target list, onto target rows. In both lists row 0
 * holds the basic setup and row i+1 holds program slot i, with the parameter or program object
 * kept in the row's Tag. Before showing or saving, SammleZielparameter turns the target rows back
 * into one parameter object and hands it to the device plug-in.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using MeldaTra.UI;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI.Template;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.Utilities.Format;
using GALSAZA.DigiControl.Resources.Properties;


namespace DigiControl.Forms
{
	/// <summary>
	/// Diese Form ermöglicht die Bearbeitung der Parameter/Programme eines Gerätes/einer Datei.
	/// </summary>
	public partial class Backupeditor: DialogBaseForm
	{
		/// <summary>
		/// Resolved from the application context when the form is constructed; it is used to find
		/// the plug-in for a device type name when loading, showing or saving parameters.
		/// </summary>
		private IBCDDeviceManager _deviceManager = Program.AppContext.GetService<IBCDDeviceManager>();
		private IBCDDevice _device;
		/// <summary>
		/// Target parameters passed to the constructor. ShowZielparameter lists them, CheckOption
		/// compares source files against them, and their basic-setup object becomes the Tag of
		/// target row 0.
		/// </summary>
		private IBCPDeviceParameters _ZielParameter;
		/// <summary>
		/// Source parameters from the last file that passed CheckOption; assigned only in
		/// cmdLoadQuellparameter_Click.
		/// </summary>
		private IBCPDeviceParameters _QuellParameter;
		/// <summary>
		/// Result of the latest SammleZielparameter call; cmdShowParameter_Click and cmdSave_Click
		/// pass it to the plug-in.
		/// </summary>
		private IBCPDeviceParameters _NeueParameter;
		private IBCRResourcesProvider _resourcesProvider;

		#region form designer generated code
	
		private System.Windows.Forms.ListView lvwQuelle;
		private System.Windows.Forms.ColumnHeader colProgram;
		private System.Windows.Forms.ColumnHeader colName;
		private System.Windows.Forms.ListView lvwZiel;
		private System.Windows.Forms.ColumnHeader colType;
		private System.Windows.Forms.ColumnHeader colCaption;
		private System.Windows.Forms.GroupBox grpQuelle;
		private System.Windows.Forms.Button cmdLoadQuellparameter;
		private System.Windows.Forms.GroupBox grpZiel;
		private System.Windows.Forms.Button cmdRemove;
		private System.Windows.Forms.Button cmdRename;
		private System.Windows.Forms.GroupBox grpInformation;
		private System.Windows.Forms.Label labInfo1;
		private System.Windows.Forms.Button cmdShowParameter;
		private System.Windows.Forms.Button cmdSave;
		private System.ComponentModel.IContainer components;

		#endregion

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="Backupeditor"/> Klasse.
		/// </summary>
		/// <param name="device">Gerät</param>
		/// <param name="parameter">Parameter</param>
		public Backupeditor(IBCDDevice device,  IBCPDeviceParameters parameter)
		{
			// Both values are stored before InitializeComponent; UpdateLanguageUI has to run after
			// it, because it writes to controls that InitializeComponent creates.
			_device = device;
			_ZielParameter = parameter;
			InitializeComponent();
			UpdateLanguageUI();
		}

		/// <summary>
		/// Appends one row per slot to lvwZiel, which the designer leaves empty, so it expects a
		/// single call from Backupeditor_Load. The device type name selects the concrete parameter
		/// and device classes; a name without a case adds no rows and still returns true. Each case
		/// also copies option data from the parameters onto the device object and writes the info
		/// label.
		/// </summary>
		private bool ShowZielparameter()
		{
			// Counts the program slots that hold a program; this count is the {1} value in the
			// info text.
			int cZiel = 0;
			// The first row has an empty name and stands for the basic setup; its Tag is the whole
			// parameter object.
			ListViewItem Item = new ListViewItem("");
			string deviceTypeName= _device.DeviceTypeName;
			switch (deviceTypeName)
			{
				#region DC2311
				case "2311":
					var dc2311DeviceParams = (GALSAZA.Device.DC2311.Parameter.D2311Parameter)_ZielParameter;
					//Option
					((GALSAZA.Device.DC2311.Device.CBD2311Device)_device).Option = dc2311DeviceParams.Buid_OptionText;
					//Grunddaten
					Item.SubItems.Add(Resources.BasicSetup);
					Item.Tag = dc2311DeviceParams;
					lvwZiel.Items.Add(Item);

					// Example: with MaxPrograms 16 this adds rows 1 to 16 for programs 0 to 15, so
					// the list holds 17 rows in total.
					for (int i = 0; i < dc2311DeviceParams.MaxPrograms; i++)
					{
						// An empty slot keeps a null Tag and is shown in grey. ItemDrag,
						// EnableButtons and SammleZielparameter all treat a null Tag as an empty
						// slot.
						Item = new ListViewItem(dc2311DeviceParams.Programs[i]==null?"":dc2311DeviceParams.Programs[i].PNAM);
						Item.SubItems.Add(String.Format("{0} {1}",Resources.Program,i));
						if (dc2311DeviceParams.Programs[i] != null)
						{
							// The target list keeps the program object itself, not a clone.
							// SammleZielparameter clones it again when it writes the slots back.
							Item.Tag = dc2311DeviceParams.Programs[i];
							cZiel++;
						}
						else
						{
							Item.BackColor = Color.WhiteSmoke;
							Item.ForeColor = Color.Gray;
						}
						lvwZiel.Items.Add(Item);
					}
					//Infozeile
					labInfo1.Text = String.Format(Resources.BackupeditorText1 + "\n" + Resources.BackupeditorText3 + ": {3}",
						_device.DeviceTypeName, cZiel, dc2311DeviceParams.MaxPrograms, dc2311DeviceParams.MaxPrograms);
					// In this case the format fills {0} with the device type name, {1} with the
					// filled-slot count and {2} with MaxPrograms, and {3} repeats MaxPrograms. For
					// example, 3 of 16 slots filled gives {1}=3 and {2}=16.
					break;
				#endregion

				#region DC9307
				case "9307":
					var dc9307DeviceParams = (GALSAZA.Device.DC9307.Parameter.D9307Parameter)_ZielParameter;
					//Option
					((GALSAZA.Device.DC9307.Device.CBD9307Device)_device).Option = dc9307DeviceParams.Buid_OptionText.ToString();
					((GALSAZA.Device.DC9307.Device.CBD9307Device)_device).Is128Version = dc9307DeviceParams.BUID_Is128;
					//Grunddaten
					Item.SubItems.Add(Resources.BasicSetup);
					Item.Tag = dc9307DeviceParams;
					lvwZiel.Items.Add(Item);

					for (int i = 0; i < dc9307DeviceParams.MaxPrograms; i++)
					{
						Item = new ListViewItem(dc9307DeviceParams.Programs[i]==null?"":dc9307DeviceParams.Programs[i].PNAM);
						Item.SubItems.Add(String.Format("{0} {1}",Resources.Program,i));
						if (dc9307DeviceParams.Programs[i] != null)
						{
							Item.Tag = dc9307DeviceParams.Programs[i];
							cZiel++;
						}
						else
						{
							Item.BackColor = Color.WhiteSmoke;
							Item.ForeColor = Color.Gray;
						}
						lvwZiel.Items.Add(Item);
					}
					//Infozeile
					labInfo1.Text = String.Format(Resources.BackupeditorText1 + "\n" + Resources.BackupeditorText2 + ": {3}\n" + Resources.BackupeditorText3 + ": {4}",
						_device.DeviceTypeName, cZiel, dc9307DeviceParams.MaxPrograms, dc9307DeviceParams.Buid_OptionText, dc9307DeviceParams.MaxPrograms);

					break;
				#endregion

				#region DC9311
				case "9311":
					var dc9311DeviceParams = (GALSAZA.Device.DC9311.Parameter.D9311Parameter)_ZielParameter;
					// For this device type the two TAWE_0 flags are set, and every existing
					// program gets TAWE_X and TAWE_Y set to 0 before it is listed.
					// ShowQuellparameter does the same to source parameters.
					dc9311DeviceParams.TAWE_0_X = true;
					dc9311DeviceParams.TAWE_0_Y = true;
					//Option
					((GALSAZA.Device.DC9311.Device.CBD9311Device)_device).Option = dc9311DeviceParams.Buid_OptionText;
					//Grunddaten
					Item.SubItems.Add(Resources.BasicSetup);
					Item.Tag = dc9311DeviceParams;
					lvwZiel.Items.Add(Item);

					for (int i = 0; i < dc9311DeviceParams.MaxPrograms; i++)
					{
						Item = new ListViewItem(dc9311DeviceParams.Programs[i]==null?"":dc9311DeviceParams.Programs[i].PNAM);
						Item.SubItems.Add(String.Format("{0} {1}",Resources.Program,i));
						if (dc9311DeviceParams.Programs[i] != null)
						{
							dc9311DeviceParams.Programs[i].TAWE_X = 0;
							dc9311DeviceParams.Programs[i].TAWE_Y = 0;
							Item.Tag = dc9311DeviceParams.Programs[i];
							cZiel++;
						}
						else
						{
							Item.BackColor = Color.WhiteSmoke;
							Item.ForeColor = Color.Gray;
						}
						lvwZiel.Items.Add(Item);
					}
					//Infozeile
					labInfo1.Text = String.Format(Resources.BackupeditorText1 + "\n" + Resources.BackupeditorText2 + ": {3}\n" + Resources.BackupeditorText4 + ": {4}",
						_device.DeviceTypeName, cZiel, dc9311DeviceParams.MaxPrograms, dc9311DeviceParams.Buid_OptionText, dc9311DeviceParams.KAGL == 1 ? Resources.On : Resources.Off);
					break;
				#endregion

				#region 9310
				case "9310":
					var dc9310DeviceParams = (GALSAZA.Device.DC9310.Parameter.D9310Parameter)_ZielParameter;
					// Sensor and communication options come from DIGI when it is set. Otherwise
					// they come from IDEN characters 5 and 6, and only when IDEN has at least 23
					// characters. If neither applies, the device options stay untouched.
					if (string.IsNullOrEmpty(dc9310DeviceParams.DIGI))
					{
						if (dc9310DeviceParams.IDEN != null && dc9310DeviceParams.IDEN.Length >= 23)
						{
							((GALSAZA.Device.DC9310.Device.CBD9310Device) _device).OptionSensoric = dc9310DeviceParams.IDEN[5];
							((GALSAZA.Device.DC9310.Device.CBD9310Device) _device).OptionCommunication = dc9310DeviceParams.IDEN[6];
						}
					}
					else
					{
						// DIGI must contain at least one comma. For example, "X,Y" gives
						// OptionSensoric "X" and OptionCommunication "Y"; any fields after the
						// second are ignored.
						var prms = dc9310DeviceParams.DIGI.Split(',');
						((GALSAZA.Device.DC9310.Device.CBD9310Device) _device).OptionSensoric = prms[0];
						((GALSAZA.Device.DC9310.Device.CBD9310Device) _device).OptionCommunication = prms[1];
					}

					//Grunddaten
					Item.SubItems.Add(Resources.BasicSetup);
					Item.Tag = dc9310DeviceParams;
					lvwZiel.Items.Add(Item);

					for (int i = 0; i < dc9310DeviceParams.MaxPrograms; i++)
					{
						Item = new ListViewItem(dc9310DeviceParams.Programs[i]==null?"":dc9310DeviceParams.Programs[i].PNAM);
						Item.SubItems.Add(String.Format("{0} {1}",Resources.Program,i));
						if (dc9310DeviceParams.Programs[i] != null)
						{
							Item.Tag = dc9310DeviceParams.Programs[i];
							cZiel++;
						}
						else
						{
							Item.BackColor = Color.WhiteSmoke;
							Item.ForeColor = Color.Gray;
						}
						lvwZiel.Items.Add(Item);
					}
					//Infozeile
					labInfo1.Text = String.Format(Resources.BackupeditorText1 + "\n" + Resources.BackupeditorText2 + ": {3}",
						_device.DeviceTypeName, cZiel,dc9310DeviceParams.MaxPrograms, ((GALSAZA.Device.DC9310.Device.CBD9310Device)_device).OptionCommunicationText + " | " + ((GALSAZA.Device.DC9310.Device.CBD9310Device)_device).OptionHousingText + " | " + ((GALSAZA.Device.DC9310.Device.CBD9310Device)_device).OptionSensoricText );
					break;
				#endregion
			} //end Switch
			return true;
		} //end ShowZielparameter

		/// <summary>
		/// Rebuilds the source list from _QuellParameter, using the same row layout as the target
		/// list: row 0 is the basic setup and row i+1 is program i. The list is cleared first,
		/// because this runs each time a new source file is loaded.
		/// </summary>
		private bool ShowQuellparameter()
		{
			lvwQuelle.Items.Clear();
		
			// Created before the switch and labelled with the basic-setup text.
			// ListViewDest_DragDrop recognises a dropped basic-setup row by that label.
			ListViewItem item = new ListViewItem("");
			item.SubItems.Add(Resources.BasicSetup);

			string deviceTypeName = _device.DeviceTypeName;
			switch (deviceTypeName)
			{																								 
				case "2311":
					var dc2311DeviceParams = (GALSAZA.Device.DC2311.Parameter.D2311Parameter)_QuellParameter;
					//Grunddaten
					item.Tag = dc2311DeviceParams;
					lvwQuelle.Items.Add(item);

					for (int i = 0; i < dc2311DeviceParams.MaxPrograms; i++)
					{
						item = new ListViewItem(dc2311DeviceParams.Programs[i]==null?"":dc2311DeviceParams.Programs[i].PNAM);
						item.SubItems.Add(String.Format("{0} {1}",Resources.Program,i));
						if (dc2311DeviceParams.Programs[i] != null)
						{
							// Programs are cloned into the Tag, so later edits to dropped copies
							// do not reach the program objects inside _QuellParameter. The
							// basic-setup row, in contrast, carries the source parameter object
							// itself.
							item.Tag = dc2311DeviceParams.Programs[i].Clone();
						}
						else
						{
							item.BackColor = Color.WhiteSmoke;
							item.ForeColor = Color.Gray;
						}
						lvwQuelle.Items.Add(item);
					}	
					break;

				case "9307":
					var dc9307DeviceParams = (GALSAZA.Device.DC9307.Parameter.D9307Parameter)_QuellParameter;
					//Grunddaten
					item.Tag = dc9307DeviceParams;
					lvwQuelle.Items.Add(item);

					for (int i = 0; i < dc9307DeviceParams.MaxPrograms; i++)
					{
						item = new ListViewItem(dc9307DeviceParams.Programs[i]==null?"":dc9307DeviceParams.Programs[i].PNAM);
						item.SubItems.Add(String.Format("{0} {1}",Resources.Program,i));
						if (dc9307DeviceParams.Programs[i] != null)
						{
							item.Tag = dc9307DeviceParams.Programs[i].Clone();
						}
						else
						{
							item.BackColor = Color.WhiteSmoke;
							item.ForeColor = Color.Gray;
						}
						lvwQuelle.Items.Add(item);
					}	
					break;

				case "9311":
					var dc9311DeviceParams = (GALSAZA.Device.DC9311.Parameter.D9311Parameter) _QuellParameter;
					// The TAWE adjustments change _QuellParameter itself before the programs are
					// cloned.
					dc9311DeviceParams.TAWE_0_X = true;
					dc9311DeviceParams.TAWE_0_Y = true;
					//Grunddaten
					item.Tag = dc9311DeviceParams;
					lvwQuelle.Items.Add(item);
					for (int i = 0; i < dc9311DeviceParams.MaxPrograms; i++)
					{
						item = new ListViewItem(dc9311DeviceParams.Programs[i]==null?"":dc9311DeviceParams.Programs[i].PNAM);
						item.SubItems.Add(String.Format("{0} {1}",Resources.Program,i));
						if (dc9311DeviceParams.Programs[i] != null)
						{
							dc9311DeviceParams.Programs[i].TAWE_X = 0;
							dc9311DeviceParams.Programs[i].TAWE_Y = 0;
							item.Tag = dc9311DeviceParams.Programs[i].Clone();
						}
						else
						{
							item.BackColor = Color.WhiteSmoke;
							item.ForeColor = Color.Gray;
						}
						lvwQuelle.Items.Add(item);
					}	
					break;

				case "9310":
					var dc9310DeviceParams = (GALSAZA.Device.DC9310.Parameter.D9310Parameter) _QuellParameter;
					//Grunddaten
					item.Tag = dc9310DeviceParams;
					lvwQuelle.Items.Add(item);
					for (int i = 0; i < dc9310DeviceParams.MaxPrograms; i++)
					{
						item = new ListViewItem(dc9310DeviceParams.Programs[i]==null?"":dc9310DeviceParams.Programs[i].PNAM);
						item.SubItems.Add(String.Format("{0} {1}",Resources.Program,i));
						if (dc9310DeviceParams.Programs[i] != null)
						{
							item.Tag = dc9310DeviceParams.Programs[i].Clone();
						}
						else
						{
							item.BackColor = Color.WhiteSmoke;
							item.ForeColor = Color.Gray;
						}
						lvwQuelle.Items.Add(item);
					}	
					break;
			} //end Switch
			return true;
		} //end ShowQuellparameter

		/// <summary>
		/// Writes the target list back into a parameter object and keeps it in _NeueParameter for
		/// showing or saving. An empty row clears the program that slot held in the object.
		/// </summary>
		private bool SammleZielparameter()
		{
			// Row 0's Tag supplies the object that is written to. After a basic-setup drop this is
			// the source parameter object, otherwise it is _ZielParameter. Rows are read by
			// position, so lvwZiel must still hold MaxPrograms + 1 rows in slot order.
			string deviceTypeName = _device.DeviceTypeName;
			switch (deviceTypeName)
			{
				#region DC2311
			case "2311":
					var dc2311DeviceParams = (GALSAZA.Device.DC2311.Parameter.D2311Parameter) _ZielParameter;
				// This replaces the cast of _ZielParameter on the line above, so the program slots
				// are written into whichever object row 0 carries.
				dc2311DeviceParams = (GALSAZA.Device.DC2311.Parameter.D2311Parameter)lvwZiel.Items[0].Tag;
				for (int i = 0; i < dc2311DeviceParams.MaxPrograms; i++)
					{
						// Example: row 4 holds program slot 3. If its Tag is set, slot 3 gets a
						// fresh clone whose PNAM and ProgramNames[3] take the row's possibly
						// renamed text and whose ProgNo becomes 3. If its Tag is null, slot 3
						// becomes null.
						if (lvwZiel.Items[i+1].Tag != null)
						{
							dc2311DeviceParams.Programs[i] = (GALSAZA.Device.DC2311.Parameter.Program.D2311ParameterProgram)((GALSAZA.Device.DC2311.Parameter.Program.D2311ParameterProgram)lvwZiel.Items[i+1].Tag).Clone();
							dc2311DeviceParams.ProgramNames[i] = lvwZiel.Items[i+1].SubItems[0].Text;
							dc2311DeviceParams.Programs[i].PNAM = lvwZiel.Items[i+1].SubItems[0].Text;
							dc2311DeviceParams.Programs[i].ProgNo = i;
						}
						else
						{
							dc2311DeviceParams.Programs[i] = null;
						}
					}
					_NeueParameter = dc2311DeviceParams;
					break;
				#endregion

				#region DC9307
				case "9307":
					var dc9307DeviceParams = (GALSAZA.Device.DC9307.Parameter.D9307Parameter) _ZielParameter;
					dc9307DeviceParams = (GALSAZA.Device.DC9307.Parameter.D9307Parameter)lvwZiel.Items[0].Tag;
					for (int i = 0; i < dc9307DeviceParams.MaxPrograms; i++)
					{
						if (lvwZiel.Items[i+1].Tag != null)
						{
							dc9307DeviceParams.Programs[i] = (GALSAZA.Device.DC9307.Parameter.Program.D9307ParameterProgram)((GALSAZA.Device.DC9307.Parameter.Program.D9307ParameterProgram)lvwZiel.Items[i+1].Tag).Clone();
							dc9307DeviceParams.ProgramNames[i] = lvwZiel.Items[i+1].SubItems[0].Text;
							dc9307DeviceParams.Programs[i].PNAM = lvwZiel.Items[i+1].SubItems[0].Text;
							dc9307DeviceParams.Programs[i].ProgNo = i;
						}
						else
						{
							dc9307DeviceParams.Programs[i] = null;
						}
					}
					_NeueParameter = dc9307DeviceParams;
					break;
				#endregion

				#region DC9311
				case "9311":
					var dc9311DeviceParams = (GALSAZA.Device.DC9311.Parameter.D9311Parameter) _ZielParameter;
					dc9311DeviceParams = (GALSAZA.Device.DC9311.Parameter.D9311Parameter)lvwZiel.Items[0].Tag;

					for (int i = 0; i < dc9311DeviceParams.MaxPrograms; i++)
					{
						if (lvwZiel.Items[i+1].Tag != null)
						{
							dc9311DeviceParams.Programs[i] = (GALSAZA.Device.DC9311.Parameter.Program.D9311ParameterProgram)((GALSAZA.Device.DC9311.Parameter.Program.D9311ParameterProgram)lvwZiel.Items[i+1].Tag).Clone();
							dc9311DeviceParams.ProgramNames[i] = lvwZiel.Items[i+1].SubItems[0].Text;
							dc9311DeviceParams.Programs[i].PNAM = lvwZiel.Items[i+1].SubItems[0].Text;
							dc9311DeviceParams.Programs[i].ProgNo = i;
						}
						else
						{
							dc9311DeviceParams.Programs[i] = null;
						}
					}
					_NeueParameter = dc9311DeviceParams;
					break;
				#endregion

				#region DC9310
				case "9310":
					var dc9310DeviceParams = (GALSAZA.Device.DC9310.Parameter.D9310Parameter) _ZielParameter;
					dc9310DeviceParams = (GALSAZA.Device.DC9310.Parameter.D9310Parameter)lvwZiel.Items[0].Tag;

					for (int i = 0; i < dc9310DeviceParams.MaxPrograms; i++)
					{
						if (lvwZiel.Items[i+1].Tag != null)
						{
							dc9310DeviceParams.Programs[i] = (GALSAZA.Device.DC9310.Parameter.Program.D9310ParameterProgram)((GALSAZA.Device.DC9310.Parameter.Program.D9310ParameterProgram)lvwZiel.Items[i+1].Tag).Clone();
							dc9310DeviceParams.ProgramNames[i] = lvwZiel.Items[i+1].SubItems[0].Text;
							dc9310DeviceParams.Programs[i].PNAM = lvwZiel.Items[i + 1].SubItems[0].Text;
							dc9310DeviceParams.Programs[i].ProgNo = i;
						}
						else
						{
							dc9310DeviceParams.Programs[i] = null;
						}
					}
					_NeueParameter = dc9310DeviceParams;
					break;
				#endregion
			}
			return true;
		} // end SammleZielparameter

		/// <summary>
		/// The drag handlers are attached here rather than in the designer. Both lists share the
		/// same handlers; ListViewDest_DragDrop then rejects drops onto the source list.
		/// </summary>
		private void Backupeditor_Load(object sender, EventArgs e)
		{
			lvwQuelle.ItemDrag += new ItemDragEventHandler(ListViewSrc_ItemDrag);
			lvwZiel.ItemDrag += new ItemDragEventHandler(ListViewSrc_ItemDrag);

			lvwQuelle.DragOver += new DragEventHandler(ListViewDest_DragOver);
			lvwZiel.DragOver += new DragEventHandler(ListViewDest_DragOver);

			lvwQuelle.DragDrop += new DragEventHandler(ListViewDest_DragDrop);
			lvwZiel.DragDrop += new DragEventHandler(ListViewDest_DragDrop);

			// Only the target list is filled on load; the source list stays empty until a file is
			// loaded.
			ShowZielparameter();
		}

		/// <summary>
		/// Starts a copy drag only when exactly one row is selected and it carries a Tag, so empty
		/// slots cannot be dragged. The ListViewItem itself is the drag data.
		/// </summary>
		private void ListViewSrc_ItemDrag(object sender, ItemDragEventArgs e)
		{
			ListView src = sender as ListView;
			ListViewItem  item = null;
			if (src != null)
			{
				if (src.SelectedItems.Count == 1)
				{
					item = src.SelectedItems[0];
				}
				if(item != null)
					if (item.Tag != null)
					{
						src.DoDragDrop(item, DragDropEffects.Copy);
					}


			}
		}


		/// <summary>
		/// Allows a copy only while the drag data holds a ListViewItem; anything else shows the
		/// no-drop cursor.
		/// </summary>
		private void ListViewDest_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			if(e.Data.GetData(typeof(ListViewItem)) as ListViewItem != null)
			{
				e.Effect= DragDropEffects.Copy;
			}

		}


		/// <summary>
		/// Inserts a clone of the dragged row into lvwZiel, marks it in yellow and leaves the row
		/// count unchanged. The dropped row replaces either row 0 or the row under the cursor.
		/// </summary>
		private void ListViewDest_DragDrop(object sender, DragEventArgs e)
		{
			ListViewItem item = e.Data.GetData(typeof(ListViewItem)) as ListViewItem;
			if (item != null)
			{
				ListView destination = (ListView) sender;
				// Drops onto the source list are ignored, because both lists share this handler.
				if (destination.Name == lvwQuelle.Name)
				{
					return;
				}
				// DragEventArgs holds screen coordinates, so the current cursor position is
				// converted to the list's client coordinates to find the row under it.
				Point pos = destination.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y));
				ListViewItem hover = destination.GetItemAt(pos.X, pos.Y);

				if (hover != null && hover.Index >= 0)
				{
					// A basic-setup row always replaces row 0, whichever row it is dropped on. A
					// drop is skipped when its Tag equals the Tag already in row 0, which avoids
					// replacing the setup with itself.
					if (item.SubItems[1].Text == Resources.BasicSetup)
					{
						if (item.Tag.Equals(lvwZiel.Items[0].Tag))
						{
							return;
						}
						else
						{
							lvwZiel.Items.RemoveAt(0);
							ListViewItem newItem = (ListViewItem)item.Clone();
							newItem.BackColor = Color.LightGoldenrodYellow;
							lvwZiel.Items.Insert(0, newItem);
							return;
						}
					}

					int index = hover.Index;
					// A program row dropped on row 0 is ignored, so row 0 only ever takes a basic
					// setup.
					if (index < 1)
					{
						return;
					}
					lvwZiel.Items.RemoveAt(index);

					ListViewItem newItem2 = (ListViewItem)item.Clone();
					newItem2.BackColor = Color.LightGoldenrodYellow;
					// The slot label is rebuilt from the target position. For example, a program
					// from source row 2 dropped on target row 5 is labelled Program 4, and
					// SammleZielparameter stores it in slot 4.
					newItem2.SubItems[1].Text = Resources.Program + " " + (index - 1);
					lvwZiel.Items.Insert(index, newItem2);
				}
				return;
			}
		}

		/// <summary>
		/// Sets the copy effect for any drag, whatever data it carries.
		/// </summary>
		private void tlp_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}

		private void butOk_Click(object sender, EventArgs e)
		{

		}

		private void butCancel_Click(object sender, EventArgs e)
		{
		}

		private void butHelp_Click(object sender, EventArgs e)
		{
			// Shows the wait cursor while the help for this dialog opens.
			using (new BCURWaitCursor(this))
			{
				AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Backupeditor");
			}
		}

		private void cmdLoadQuellparameter_Click(object sender, EventArgs e)
		{
			// The filter limits the file picker to parameter files of the current device type. The
			// initial folder is the application's parameter directory.
			OpenFileDialog OpenFile = new OpenFileDialog
			{   
				Filter = String.Format("{0} (*.para{1})|*.para{2}",Resources.DeviceParameter,_device.DeviceTypeName,_device.DeviceTypeName),
				DefaultExt = "*.param" + _device.DeviceTypeName,
				InitialDirectory = Program.AppContext.ApplicationSettings.DirectoryParam
			};

			if (OpenFile.ShowDialog() == DialogResult.Cancel)
				return;
			string deviceTypeNo = "";
			// The digits that CBCUFormat.GetNumericStr takes from the file extension choose the
			// plug-in that reads the file. If the file does not exist, deviceTypeNo stays empty.
			if (File.Exists(OpenFile.FileName))
			{
				string extension = Path.GetExtension(OpenFile.FileName);
				deviceTypeNo = CBCUFormat.GetNumericStr(extension);
			}
			IBCDDevicePlugIn device_PlugIn = _deviceManager.GetDevice(deviceTypeNo);
			device_PlugIn.GetDeviceObject("");
			using (new BCURWaitCursor(this))
			{
				IBCPDeviceParameters sourceParameters = device_PlugIn.LoadDeviceParameterObjectFromFile(OpenFile.FileName);
				// A rejected file leaves _QuellParameter and the source list as they were;
				// CheckOption has already told the user why.
				if (!CheckOption(sourceParameters))
					return;

				_QuellParameter = sourceParameters;
				ShowQuellparameter();
			}

		} //end cmdLoadQuellparameter_Click

		/// <summary>
		/// Returns whether a source parameter set matches the target on the property this device
		/// type is compared on. It shows an error box when they differ. Both objects are cast to
		/// the class chosen by the target device type name, and a type name without a case returns
		/// false without a message.
		/// </summary>
		private bool CheckOption(IBCPDeviceParameters par)
		{
			bool bValid = false;
			string deviceTypeName = _device.DeviceTypeName;
			switch (deviceTypeName)
			{
				case "2311":
					bValid = ((GALSAZA.Device.DC2311.Parameter.D2311Parameter) par).Buid_Option == ((GALSAZA.Device.DC2311.Parameter.D2311Parameter) _ZielParameter).Buid_Option;
					if (!bValid)
					{
						MessageBox.Show(
							string.Format(Resources.BackupeditorMessage1,
								((GALSAZA.Device.DC2311.Parameter.D2311Parameter) _ZielParameter).MaxPrograms,
								((GALSAZA.Device.DC2311.Parameter.D2311Parameter) par).MaxPrograms),
							Resources.OtherDeviceOption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					break;
				// This case compares BUID_Is128, while the message shows the program counts of the
				// target and the source.
				case "9307":
					bValid = ((GALSAZA.Device.DC9307.Parameter.D9307Parameter)par).BUID_Is128 == ((GALSAZA.Device.DC9307.Parameter.D9307Parameter)_ZielParameter).BUID_Is128;
					if (!bValid)
					{
						MessageBox.Show(
							string.Format(Resources.BackupeditorMessage1,
								((GALSAZA.Device.DC9307.Parameter.D9307Parameter) _ZielParameter).MaxPrograms,
								((GALSAZA.Device.DC9307.Parameter.D9307Parameter) par).MaxPrograms),
							Resources.OtherDeviceOption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					break;
				case "9311":
					bValid = ((GALSAZA.Device.DC9311.Parameter.D9311Parameter) par).Buid_Option == ((GALSAZA.Device.DC9311.Parameter.D9311Parameter) _ZielParameter).Buid_Option;
					if (!bValid)
					{
						MessageBox.Show(
							string.Format(Resources.BackupeditorMessage2,
								((GALSAZA.Device.DC9311.Parameter.D9311Parameter) _ZielParameter).Buid_OptionText,
								((GALSAZA.Device.DC9311.Parameter.D9311Parameter) par).Buid_OptionText),
							Resources.OtherDeviceOption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					break;
				case "9310":
					// This case compares whether each side is a piezo device. The message names
					// the sensor type of each side, target first.
					bValid = ((GALSAZA.Device.DC9310.Parameter.D9310Parameter) par).Digi_IsPiezoDevice == ((GALSAZA.Device.DC9310.Parameter.D9310Parameter) _ZielParameter).Digi_IsPiezoDevice;
					if (!bValid)
					{
						string msg=Resources.BackupeditorMessage2;
						string targetSensorType= ((GALSAZA.Device.DC9310.Parameter.D9310Parameter) _ZielParameter).Digi_IsPiezoDevice ? Resources.Piezo : Resources.StrainGage;
						string sourceSensorType = ((GALSAZA.Device.DC9310.Parameter.D9310Parameter)par).Digi_IsPiezoDevice ? Resources.Piezo : Resources.StrainGage;
						
						MessageBox.Show(
							string.Format(msg,targetSensorType,
								sourceSensorType),
							Resources.OtherDeviceOption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					break;

			}
			return bValid;
		}

		/// <summary>
		/// Precondition: a row must be selected. EnableButtons enables this button only for a
		/// filled program row, and enables LabelEdit with it.
		/// </summary>
		private void cmdRename_Click(object sender, EventArgs e)
		{
			// The edited name is kept in the row's first subitem, which SammleZielparameter copies
			// into ProgramNames and PNAM.
			lvwZiel.SelectedItems[0].BeginEdit();
		}

		private void cmdShowParameter_Click(object sender, EventArgs e)
		{
			// Builds _NeueParameter from the current rows first, so that the plug-in gets the list
			// as it stands now.
			SammleZielparameter();
			_deviceManager.GetDevice(_device.DeviceTypeName).ShowEditParameterForm(_NeueParameter, _device);
		}

		private void cmdSave_Click(object sender, EventArgs e)
		{
			// Collects the rows first, then hands the result to the plug-in for the target device
			// type to save.
			SammleZielparameter();
			_deviceManager.GetDevice(_device.DeviceTypeName).SaveDeviceParameterObjectToFile(_NeueParameter);
		}

		private void lvwZiel_SelectedIndexChanged(object sender, EventArgs e)
		{
			EnableButtons();
		}

		/// <summary>
		/// Renaming and removing are offered only for a selected row that holds a program and is
		/// not row 0. With no selection, both buttons are turned off.
		/// </summary>
		private void EnableButtons()
		{
			if(lvwZiel.SelectedItems.Count < 1)
			{
				cmdRename.Enabled = false;
				cmdRemove.Enabled = false;
				return;
			}
			
			cmdRename.Enabled = lvwZiel.SelectedItems[0].Tag != null && lvwZiel.SelectedItems[0].Index > 0;
			cmdRemove.Enabled = lvwZiel.SelectedItems[0].Tag != null && lvwZiel.SelectedItems[0].Index > 0;
			// Keeps in-place label editing in step with the rename button, so an empty slot or the
			// basic-setup row cannot be renamed.
			lvwZiel.LabelEdit = cmdRename.Enabled;
		}

		/// <summary>
		/// Turns the selected row back into an empty slot. The next SammleZielparameter call then
		/// sets that program slot to null.
		/// </summary>
		private void cmdRemove_Click(object sender, EventArgs e)
		{
			lvwZiel.SelectedItems[0].Tag = null;
			lvwZiel.SelectedItems[0].SubItems[0].Text = "";
			lvwZiel.SelectedItems[0].BackColor = Color.WhiteSmoke;
			lvwZiel.SelectedItems[0].ForeColor = Color.Gray;
			// The row now has a null Tag, so this turns both buttons off again.
			EnableButtons();
		}

		/// <summary>
		/// Replaces the designer's fixed captions with resource texts. The Cancel button gets the
		/// quit text.
		/// </summary>
		protected bool UpdateLanguageUI()
		{

			this.Text = Resources.BackupEditor;
			grpInformation.Text = Resources.TargetParameterInformation;
			grpQuelle.Text = Resources.SourceParameter;
			grpZiel.Text = Resources.DestinationParameter;

			cmdLoadQuellparameter.Text = Resources.LoadSourceParameter;
			cmdRename.Text = Resources.Rename;
			cmdRemove.Text = Resources.Remove;
			cmdShowParameter.Text = Resources.ShowDestinationParameter;
			cmdSave.Text = Resources.SaveDestinationParameter;
	
			colName.Text = Resources.Caption;
			colProgram.Text = Resources.Type;
			colCaption.Text = Resources.Caption;
			colType.Text = Resources.Type;
			butCancel.Text = Resources.Quit;
			return true;
		} //end UpdateLanguageUI
	}
}
