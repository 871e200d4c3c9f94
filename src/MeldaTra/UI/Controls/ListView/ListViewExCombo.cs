/*
 * Lets cells of a details-view, full-row-select list be edited in place: callers register cells as
 * text-box cells or as combo cells with a list of choices, and a click on a registered cell lays a
 * TextBox or drop-down ComboBox over it. OnMouseDown records the press and hides both editors.
 * OnMouseUp needs that press, finds the hit row and column through GetSubItemRect, which stores
 * them in the shared row and col fields, and looks up the registration with GetKey before showing
 * an editor. The editors write their text back to the cell named by row and col, and the combo
 * also raises the two public events. A registration with -1 as row or column acts as a wildcard.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using MeldaTra.Utilities.Events;

namespace MeldaTra.UI.Controls.ListView
{
	// Inside MeldaTra the plain name Trace means the namespace MeldaTra.Trace.
	using Trace = System.Diagnostics.Trace;

	/// <summary>
	/// Summary description for ListViewExCombo.
	/// </summary>
	public class ListViewExCombo : System.Windows.Forms.ListView
	{
        /// <summary>
        /// Raised from combo_SelectedIndexChanged only when the chosen text differs from the cell's
        /// previous text; the argument carries the edited row's item.
        /// </summary>
        public event EventHandler<ECUEventArgs<System.Windows.Forms.ListViewItem>> ComboBoxValueChanged;
        
        /// <summary>
        /// Raised for each committed selection in the combo, whether or not the cell text changed.
        /// </summary>
        public event EventHandler<ECUEventArgs<System.Windows.Forms.ListViewItem>> ComboBoxSelectionChangeCommitted;

        /// <summary>
        /// When set, a row about to be edited is first padded with empty subitems up to the column
        /// count, so the edited cell exists.
        /// </summary>
        public bool AddSubItem { set { this.addSubItem = value; } }

        /// <summary>
        /// When set, the combo is hidden after a selection writes to the cell; otherwise it stays
        /// open.
        /// </summary>
        public bool HideComboAfterSelChange { set { this.hideComboAfterSelChange = value; } }

        private bool addSubItem = false;
        private bool hideComboAfterSelChange = false;
		/// <summary>
		/// Row and column of the cell hit by the last handled mouse-up, or -1 for none;
		/// GetSubItemRect sets them and both editors' write-back handlers read them.
		/// </summary>
		private int row = -1;
		private int col = -1;
		private System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
		private System.Windows.Forms.ComboBox combo = new System.Windows.Forms.ComboBox();
		/// <summary>
		/// Set by OnMouseDown; OnMouseUp ignores a release that had no press recorded.
		/// </summary>
		private bool mouseDown = false;
		/// <summary>
		/// Maps SubItem keys to null for text-box cells or to a StringCollection for combo cells;
		/// SubItem keys compare by reference, so lookups by coordinates go through GetKey.
		/// </summary>
		private Hashtable customCells = new Hashtable();

		internal class Win32 {
			/// <summary>
			/// Before sending, the RECT's top holds the subitem index and its left the kind of
			/// bounds wanted; the reply overwrites the RECT.
			/// </summary>
			public const int LVM_GETSUBITEMRECT = 0x1038;
			public const int LVIR_BOUNDS = 0;

			/// <summary>
			/// For LVM_GETSUBITEMRECT the return value is nonzero on success, which GetSubItemRect
			/// tests.
			/// </summary>
			[DllImport("user32.dll", EntryPoint = "SendMessage", SetLastError = true)]
			public static extern Int32 SendMessage(IntPtr hWnd, Int32 messageID, Int32 
				wParam, ref RECT lParam);
		}

		/// <summary>
		/// Key of customCells; a row or column of -1 matches any row or column in GetKey.
		/// </summary>
		internal class SubItem {
			public readonly int row;
			public readonly int col;

			public SubItem(int row, int col) {
				this.row = row;
				this.col = col;
			}
		}

		/// <summary>
		/// Field order follows the Win32 RECT so it can be passed by ref to SendMessage.
		/// </summary>
		internal struct RECT {
			public int left;
			public int top;
			public int right;
			public int bottom;
		}

		public ListViewExCombo() {
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.textBox.Visible = false;
			this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox.Leave += new System.EventHandler(this.textBox_Leave);
			this.combo.Visible = false;
			
			this.Controls.Add(this.textBox);
			this.Controls.Add(this.combo);

			this.combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo.SelectedIndexChanged += new System.EventHandler(this.combo_SelectedIndexChanged);
            this.combo.SelectionChangeCommitted += new System.EventHandler(this.Combo_SelectionChangeCommitted);
		}

		/// <summary>
		/// For each column i it asks for the rectangle of subitem i+1 and stops at the first hit: a
		/// point left of that rectangle is column 0, a point inside it is column i+1. With
		/// 100-pixel columns, x=50 gives column 0 at i=0, and x=150 lies in subitem 1 (100 to 200),
		/// so it gives column 1.
		/// </summary>
		private RECT GetSubItemRect(Point clickPoint) {
			var minrect = new RECT();
			// A miss on every column or no item under the point leaves both at -1, which OnMouseUp
			// checks before opening an editor.
			row = col = -1;
			var item = GetItemAt(clickPoint.X, clickPoint.Y);
			if(item != null) {
				for(int i=0; i<Columns.Count; i++) {
					// Reset on each pass because the previous query overwrote top and left with
					// coordinates.
					minrect.top = i + 1;
					minrect.left = Win32.LVIR_BOUNDS;

					try {
						var result = Win32.SendMessage(Handle, 
							Win32.LVM_GETSUBITEMRECT, item.Index, ref minrect);
						// Where no native list view answers (Mono), the subitem's own bounds serve.
						if (result == 0 && i + 1 < item.SubItems.Count) {
							// Used only when the item has a subitem at i+1; otherwise result stays
							// 0 and the query counts as failed.
							var b = item.SubItems[i + 1].Bounds;
							minrect = new RECT { left = b.Left, top = b.Top, right = b.Right, bottom = b.Bottom };
							result = 1;
						}

						if(result != 0) {
							if(clickPoint.X < minrect.left) {
								row = item.Index;
								col = 0;
								break;
							} else if(clickPoint.X >= minrect.left & clickPoint.X <= 
								minrect.right) {

								row = item.Index;
								col = i + 1;
								break;
							}
						} else {
							// Caught just below, so a failed query is only logged and the loop
							// goes on with the next column.
							throw new Win32Exception();
						}
					} catch (Win32Exception exc) {
						Trace.WriteLine(
							$"Exception while getting subitem rect, {exc.Message}");
					}
				}
			}
			// On a hit this is the rectangle of subitem i+1; for a column-0 hit that is subitem
			// 1's, whose top is still the row's top used by OnMouseUp.
			return minrect;
		}

		/// <summary>
		/// Mapping to null marks a text-box cell; -1 for row or column registers a whole column, a
		/// whole row or every cell.
		/// </summary>
		public void AddEditableCell(int row, int col) {
			customCells[new SubItem(row, col)] = null;
		}

		/// <summary>
		/// A new key is added on each call, since keys compare by reference.
		/// </summary>
		public void AddComboBoxCell(int row, int col, 
			StringCollection data) {

			customCells[new SubItem(row, col)] = data;
		}// public void AddComboBoxCell(int row, int col, StringCollection data) {

        /// <summary>
        /// Replaces the choices on the first registration GetKey matches, which may be a wildcard
        /// entry shared by other cells; with no match it adds a new one.
        /// </summary>
        public void UpdateComboBoxCell(int row, int col, StringCollection data)
        {
            var cell = this.GetKey(new SubItem(row, col));
            if (cell != null) this.customCells[cell] = data;
            else this.AddComboBoxCell(row, col, data);
        }

        public void UpdateComboBoxCell(int row, int col, string[] data)
        {
            var strCol = new StringCollection();
            strCol.AddRange(data);
            this.UpdateComboBoxCell(row, col, strCol);
        }

        /// <summary>
        /// Returns null both when no registration matches and when the match is a text-box cell.
        /// </summary>
        public StringCollection GetComboBoxCellData(int row, int col)
        {
            var cell = this.GetKey(new SubItem(row, col));
            if (cell == null)
                return null;
            return this.customCells[cell] as StringCollection; 
        }

		/// <summary>
		/// Errors from building the collection, such as a null array, are logged and nothing is
		/// registered.
		/// </summary>
		public void AddComboBoxCell(int row, int col, 
			string[] data) {

			try {
				StringCollection strings = new StringCollection();
				strings.AddRange(data);
				AddComboBoxCell(row, col, strings);
			} catch (Exception e) {
				Trace.WriteLine(e.ToString());
			}
		}// public void AddComboBoxCell(int row, int col, string[] data) {

		/// <summary>
		/// Reads row and col set by GetSubItemRect, so it must run after it; the location comes in
		/// list coordinates.
		/// </summary>
		private void ShowComboBox(Point location, Size sz, StringCollection data) {
			try {
				// Under Mono the list view draws its items on a child window above every control added to it,
				// so the combo is shown over the list from the list's parent.
				if (combo.Parent != Parent) Parent.Controls.Add(combo);
				combo.Size = sz;
				// Converts from list to parent coordinates through the screen: a list at (10, 40)
				// in its parent puts cell point (100, 25) at (110, 65).
				combo.Location = Parent.PointToClient(PointToScreen(location));
				combo.BringToFront();
				combo.Items.Clear();
				foreach (string s in data) {
					combo.Items.Add(s);
				}
				// A row with fewer subitems than col throws here; the catch below leaves the combo
				// hidden, as OnMouseUp already hid it.
				combo.Text = this.Items[row].SubItems[col].Text;
				// Mono takes a drop-down narrower than the combo as it is (Windows widens it to the combo).
				combo.DropDownWidth = Math.Max(combo.Width, GetDropDownWidth(data));
				combo.Show();
			} catch (ArgumentOutOfRangeException) {
				//ignore, will occur if no sub-item is selected, i.e. 
				//selected item only has one entry
			}
		}// private void ShowComboBox(Point location, Size sz, StringCollection data) {

		/// <summary>
		/// Unlike the combo, the text box stays a child of the list, so the location is used as
		/// given; focusing it lets textBox_Leave write the text back later.
		/// </summary>
		private void ShowTextBox(Point location, Size sz) {
			try {
				textBox.Size = sz;
				textBox.Location = location;
				textBox.Text = this.Items[row].SubItems[col].Text;
				textBox.Show();
				textBox.Focus();
			} catch (ArgumentOutOfRangeException) {
				//ignore, will occur if no sub-item is selected, i.e. 
				//selected item only has one entry
			}
		}// private void ShowTextBox(Point location, Size sz) {

		/// <summary>
		/// Hides both editors on every release, then opens one only for a press recorded by
		/// OnMouseDown in a Details view with FullRowSelect.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e) {
			try {
				this.textBox.Visible = this.combo.Visible = false;
				if (!mouseDown) {
					return;
				}
				if (!this.FullRowSelect || 
					!(this.View == View.Details)) {
					return;
				}
				mouseDown = false;
				// Called for its side effect on row and col as well as for the cell rectangle.
				var rcCell = GetSubItemRect(new Point(e.X, e.Y));
				if (row != -1 && col != -1) {
					var hitKey = GetKey(new SubItem(row, col));
					if (hitKey != null) {
						// The editor spans the clicked column's width and the row's height.
						var textBoxSize = new Size(this.Columns[col].Width, 
							this.Items[row].Bounds.Height);
						// Column 0's own rectangle is never queried, so its editor starts at x=0
						// and takes the top from subitem 1's rectangle.
						var textBoxLocation = col == 0 ? 
							new Point(0, rcCell.top) : new Point(rcCell.left, rcCell.top);
						if (this.CheckBoxes && col == 0) {
							// Skips the check box: a 100-pixel first column gives an editor at
							// x=20, 80 wide.
							textBoxLocation.X += 20;
							textBoxSize.Width -= 20;
						}
						// Must run before showing an editor, since both read
						// Items[row].SubItems[col].
						ValidateAndAddSubItems();
						
						if (customCells[hitKey] == null) {
							ShowTextBox(textBoxLocation, textBoxSize);
						} else {
							ShowComboBox(textBoxLocation, textBoxSize, 
								(StringCollection) customCells[hitKey]);
						}
					}// if (hitKey != null) {
				}// if (row != -1 && col != -1) {
			} catch (Exception exc) {
				Trace.WriteLine(exc.ToString());
			}			
		}// protected override void OnMouseUp(MouseEventArgs e) {


		/// <summary>
		/// With AddSubItem set, a row with 1 subitem in a 15-column list gets 14 empty ones; with
		/// it unset the row is left as is.
		/// </summary>
		private void ValidateAndAddSubItems()
		{
			try
			{
                while (this.Items[row].SubItems.Count < this.Columns.Count && addSubItem)
                {
					this.Items[row].SubItems.Add("");
				}
			} catch (Exception e) {
				Trace.WriteLine(e.ToString());
			}
		}
		
		/// <summary>
		/// Picks the string with the most characters, the first on ties, and measures it in pixels
		/// with the list's font; an empty list keeps the combo's width.
		/// </summary>
		private int GetDropDownWidth(StringCollection data) {
			if (data.Count == 0) {
				return combo.Width;
			} else {
				var s = data[0];
				foreach (string ss in data) {
					if (s.Length < ss.Length) {
						s = ss;
					}
				}

				var sf = this.CreateGraphics().MeasureString(s, this.Font);
				return (int) sf.Width;
			}
		}// private int GetDropDownWidth(StringCollection data) {

		/// <summary>
		/// Returns the first key that matches exactly or through a wildcard: row -1 matches any row
		/// of that column, column -1 any column of that row, both -1 any cell. When several keys
		/// could match, the winner follows the Hashtable's enumeration order, not registration
		/// order.
		/// </summary>
		private SubItem GetKey(SubItem cell) {
			try {
				foreach (SubItem ss in customCells.Keys) {
					if (ss.row == cell.row && ss.col == cell.col) {
						return ss;
					}
					if (ss.row == -1 && ss.col == cell.col) {
						return ss;
					}
					if (ss.row == cell.row && ss.col == -1) {
						return ss;
					}
					if (ss.row == -1 && ss.col == -1) {
						return ss;
					}
				}
			} catch (Exception e) {
				Trace.WriteLine(e.ToString());
			}
			return null;
		}// private SubItem GetKey(SubItem cell) {

		protected override void OnMouseDown(MouseEventArgs e) {
			try {
				// Consumed by the next OnMouseUp, which opens an editor only after a press on this
				// control.
				mouseDown = true;
				//hide the combo box / textbox as the user is trying to 
				//select another row which may/may not be editable

				this.textBox.Hide();
				this.combo.Hide();
			} catch (Exception ee) {
				Trace.WriteLine(ee.ToString());
			}
		}// protected override void OnMouseDown(MouseEventArgs e) {

		private void textBox_Leave(object sender, System.EventArgs e)
		{
			try {
				if (row != -1 && col != -1) {
					// Writes into whichever cell row and col name when focus leaves the text box.
					Items[row].SubItems[col].Text = textBox.Text;
					textBox.Hide();
				}
			} catch (Exception ee) {
				Trace.WriteLine(ee.ToString());
			}
		}

		private void combo_SelectedIndexChanged(object sender, System.EventArgs e) {
			try {
				if (row != -1 && col != -1) {
                    var blNeedChange = false;
                    // The old text is compared before it is overwritten, so picking "B" on a cell
                    // holding "A" raises the event and picking "B" again does not.
                    if (this.Items[row].SubItems[col].Text != this.combo.Text) blNeedChange = true;
					this.Items[row].SubItems[col].Text = combo.Text;
                    // Reopening a hidden combo needs a new click on the cell.
                    this.combo.Visible = !this.hideComboAfterSelChange;

                    if (blNeedChange)
                    {
                        if (this.ComboBoxValueChanged != null) this.ComboBoxValueChanged(this, new ECUEventArgs<ListViewItem>(this.Items[row]));
                    }
				}
			} catch (Exception ee) {
				Trace.WriteLine(ee.ToString());
			}
		}

        private void Combo_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            try
            {
                if (row != -1 && col != -1)
                {
                    // Sends the row being edited, read from the shared row field.
                    if (this.ComboBoxSelectionChangeCommitted != null) this.ComboBoxSelectionChangeCommitted(this, new ECUEventArgs<ListViewItem>(this.Items[row]));
                }
            } catch (Exception ee) {
				Trace.WriteLine(ee.ToString());
			}
		}
	}
}
