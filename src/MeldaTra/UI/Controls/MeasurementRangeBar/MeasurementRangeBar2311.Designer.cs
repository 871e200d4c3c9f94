using System.Windows.Forms;

namespace MeldaTra.UI.Controls.MeasurementRangeBar
{
    partial class MeasurementRangeBar2311
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panMinimum2 = new System.Windows.Forms.Panel();
            this.panMaximum2 = new System.Windows.Forms.Panel();
            this.panMinimum1 = new System.Windows.Forms.Panel();
            this.panMaximum1 = new System.Windows.Forms.Panel();
            this.panMiddle = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_4Range = new System.Windows.Forms.TableLayoutPanel();
            this.lab4RangeMaximum1 = new System.Windows.Forms.Label();
            this.lab4RangeMiddle = new System.Windows.Forms.Label();
            this.lab4RangeMinimum1 = new System.Windows.Forms.Label();
            this.lab4RangeMinimum2 = new System.Windows.Forms.Label();
            this.lab4Minimum2 = new System.Windows.Forms.Label();
            this.lab4Minimum1 = new System.Windows.Forms.Label();
            this.lab4Middle = new System.Windows.Forms.Label();
            this.lab4Maximum2 = new System.Windows.Forms.Label();
            this.lab4Maximum1 = new System.Windows.Forms.Label();
            this.lab4RangeMaximum2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel_2Range = new System.Windows.Forms.TableLayoutPanel();
            this.lab2RangeMaximum1 = new System.Windows.Forms.Label();
            this.lab2RangeMiddle = new System.Windows.Forms.Label();
            this.lab2RangeMinimum1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lab2Minimum1 = new System.Windows.Forms.Label();
            this.lab2Middle = new System.Windows.Forms.Label();
            this.lab2Maximum1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel_4Range.SuspendLayout();
            this.tableLayoutPanel_2Range.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMinimum2
            // 
            this.panMinimum2.BackColor = System.Drawing.Color.Red;
            this.panMinimum2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMinimum2.Location = new System.Drawing.Point(3, 17);
            this.panMinimum2.Name = "panMinimum2";
            this.panMinimum2.Size = new System.Drawing.Size(84, 8);
            this.panMinimum2.TabIndex = 0;
            // 
            // panMaximum2
            // 
            this.panMaximum2.BackColor = System.Drawing.Color.Red;
            this.panMaximum2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMaximum2.Location = new System.Drawing.Point(363, 17);
            this.panMaximum2.Name = "panMaximum2";
            this.panMaximum2.Size = new System.Drawing.Size(86, 8);
            this.panMaximum2.TabIndex = 1;
            // 
            // panMinimum1
            // 
            this.panMinimum1.BackColor = System.Drawing.Color.Yellow;
            this.panMinimum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMinimum1.Location = new System.Drawing.Point(93, 17);
            this.panMinimum1.Name = "panMinimum1";
            this.panMinimum1.Size = new System.Drawing.Size(84, 8);
            this.panMinimum1.TabIndex = 1;
            // 
            // panMaximum1
            // 
            this.panMaximum1.BackColor = System.Drawing.Color.Yellow;
            this.panMaximum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMaximum1.Location = new System.Drawing.Point(273, 17);
            this.panMaximum1.Name = "panMaximum1";
            this.panMaximum1.Size = new System.Drawing.Size(84, 8);
            this.panMaximum1.TabIndex = 2;
            // 
            // panMiddle
            // 
            this.panMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMiddle.Location = new System.Drawing.Point(183, 17);
            this.panMiddle.Name = "panMiddle";
            this.panMiddle.Size = new System.Drawing.Size(84, 8);
            this.panMiddle.TabIndex = 3;
            // 
            // tableLayoutPanel_4Range
            // 
            this.tableLayoutPanel_4Range.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutPanel_4Range.ColumnCount = 5;
            this.tableLayoutPanel_4Range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_4Range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_4Range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_4Range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_4Range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_4Range.Controls.Add(this.panMinimum1, 1, 1);
            this.tableLayoutPanel_4Range.Controls.Add(this.lab4RangeMaximum1, 3, 0);
            this.tableLayoutPanel_4Range.Controls.Add(this.lab4RangeMiddle, 2, 0);
            this.tableLayoutPanel_4Range.Controls.Add(this.lab4RangeMinimum1, 1, 0);
            this.tableLayoutPanel_4Range.Controls.Add(this.lab4RangeMinimum2, 0, 0);
            this.tableLayoutPanel_4Range.Controls.Add(this.lab4Minimum2, 0, 2);
            this.tableLayoutPanel_4Range.Controls.Add(this.lab4Minimum1, 1, 2);
            this.tableLayoutPanel_4Range.Controls.Add(this.lab4Middle, 2, 2);
            this.tableLayoutPanel_4Range.Controls.Add(this.lab4Maximum2, 4, 2);
            this.tableLayoutPanel_4Range.Controls.Add(this.lab4Maximum1, 3, 2);
            this.tableLayoutPanel_4Range.Controls.Add(this.panMinimum2, 0, 1);
            this.tableLayoutPanel_4Range.Controls.Add(this.panMiddle, 2, 1);
            this.tableLayoutPanel_4Range.Controls.Add(this.panMaximum1, 3, 1);
            this.tableLayoutPanel_4Range.Controls.Add(this.panMaximum2, 4, 1);
            this.tableLayoutPanel_4Range.Controls.Add(this.lab4RangeMaximum2, 4, 0);
            this.tableLayoutPanel_4Range.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel_4Range.Name = "tableLayoutPanel_4Range";
            this.tableLayoutPanel_4Range.RowCount = 3;
            this.tableLayoutPanel_4Range.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel_4Range.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel_4Range.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel_4Range.Size = new System.Drawing.Size(452, 41);
            this.tableLayoutPanel_4Range.TabIndex = 4;
            // 
            // lab4RangeMaximum1
            // 
            this.lab4RangeMaximum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab4RangeMaximum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lab4RangeMaximum1.Location = new System.Drawing.Point(273, 0);
            this.lab4RangeMaximum1.Name = "lab4RangeMaximum1";
            this.lab4RangeMaximum1.Size = new System.Drawing.Size(84, 14);
            this.lab4RangeMaximum1.TabIndex = 13;
            this.lab4RangeMaximum1.Text = "60.00";
            // 
            // lab4RangeMiddle
            // 
            this.lab4RangeMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab4RangeMiddle.Location = new System.Drawing.Point(183, 0);
            this.lab4RangeMiddle.Name = "lab4RangeMiddle";
            this.lab4RangeMiddle.Size = new System.Drawing.Size(84, 14);
            this.lab4RangeMiddle.TabIndex = 12;
            this.lab4RangeMiddle.Text = "50.00";
            // 
            // lab4RangeMinimum1
            // 
            this.lab4RangeMinimum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab4RangeMinimum1.Location = new System.Drawing.Point(93, 0);
            this.lab4RangeMinimum1.Name = "lab4RangeMinimum1";
            this.lab4RangeMinimum1.Size = new System.Drawing.Size(84, 14);
            this.lab4RangeMinimum1.TabIndex = 11;
            this.lab4RangeMinimum1.Text = "20.00";
            // 
            // lab4RangeMinimum2
            // 
            this.lab4RangeMinimum2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab4RangeMinimum2.Location = new System.Drawing.Point(3, 0);
            this.lab4RangeMinimum2.Name = "lab4RangeMinimum2";
            this.lab4RangeMinimum2.Size = new System.Drawing.Size(84, 14);
            this.lab4RangeMinimum2.TabIndex = 10;
            this.lab4RangeMinimum2.Text = "0.00";
            // 
            // lab4Minimum2
            // 
            this.lab4Minimum2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab4Minimum2.Location = new System.Drawing.Point(3, 28);
            this.lab4Minimum2.Name = "lab4Minimum2";
            this.lab4Minimum2.Size = new System.Drawing.Size(84, 13);
            this.lab4Minimum2.TabIndex = 5;
            this.lab4Minimum2.Text = "▲";
            this.lab4Minimum2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lab4Minimum1
            // 
            this.lab4Minimum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab4Minimum1.Location = new System.Drawing.Point(93, 28);
            this.lab4Minimum1.Name = "lab4Minimum1";
            this.lab4Minimum1.Size = new System.Drawing.Size(84, 13);
            this.lab4Minimum1.TabIndex = 6;
            this.lab4Minimum1.Text = "▲";
            this.lab4Minimum1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lab4Middle
            // 
            this.lab4Middle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab4Middle.Location = new System.Drawing.Point(183, 28);
            this.lab4Middle.Name = "lab4Middle";
            this.lab4Middle.Size = new System.Drawing.Size(84, 13);
            this.lab4Middle.TabIndex = 7;
            this.lab4Middle.Text = "▲";
            this.lab4Middle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lab4Maximum2
            // 
            this.lab4Maximum2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab4Maximum2.Location = new System.Drawing.Point(363, 28);
            this.lab4Maximum2.Name = "lab4Maximum2";
            this.lab4Maximum2.Size = new System.Drawing.Size(86, 13);
            this.lab4Maximum2.TabIndex = 8;
            this.lab4Maximum2.Text = "▲";
            this.lab4Maximum2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lab4Maximum1
            // 
            this.lab4Maximum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab4Maximum1.Location = new System.Drawing.Point(273, 28);
            this.lab4Maximum1.Name = "lab4Maximum1";
            this.lab4Maximum1.Size = new System.Drawing.Size(84, 13);
            this.lab4Maximum1.TabIndex = 4;
            this.lab4Maximum1.Text = "▲";
            this.lab4Maximum1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lab4RangeMaximum2
            // 
            this.lab4RangeMaximum2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab4RangeMaximum2.Location = new System.Drawing.Point(363, 0);
            this.lab4RangeMaximum2.Name = "lab4RangeMaximum2";
            this.lab4RangeMaximum2.Size = new System.Drawing.Size(86, 14);
            this.lab4RangeMaximum2.TabIndex = 9;
            this.lab4RangeMaximum2.Text = "80.00";
            // 
            // tableLayoutPanel_2Range
            // 
            this.tableLayoutPanel_2Range.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutPanel_2Range.ColumnCount = 3;
            this.tableLayoutPanel_2Range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_2Range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_2Range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_2Range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_2Range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_2Range.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel_2Range.Controls.Add(this.lab2RangeMinimum1, 0, 0);
            this.tableLayoutPanel_2Range.Controls.Add(this.lab2RangeMiddle, 1, 0);
            this.tableLayoutPanel_2Range.Controls.Add(this.lab2RangeMaximum1, 2, 0);
            this.tableLayoutPanel_2Range.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanel_2Range.Controls.Add(this.panel5, 2, 1);
            this.tableLayoutPanel_2Range.Controls.Add(this.lab2Minimum1, 0, 2);
            this.tableLayoutPanel_2Range.Controls.Add(this.lab2Middle, 1, 2);
            this.tableLayoutPanel_2Range.Controls.Add(this.lab2Maximum1, 2, 2);
            this.tableLayoutPanel_2Range.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel_2Range.Name = "tableLayoutPanel_2Range";
            this.tableLayoutPanel_2Range.RowCount = 3;
            this.tableLayoutPanel_2Range.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel_2Range.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel_2Range.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel_2Range.Size = new System.Drawing.Size(452, 41);
            this.tableLayoutPanel_2Range.TabIndex = 5;
            // 
            // lab2RangeMaximum1
            // 
            this.lab2RangeMaximum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab2RangeMaximum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lab2RangeMaximum1.Location = new System.Drawing.Point(303, 0);
            this.lab2RangeMaximum1.Name = "lab2RangeMaximum1";
            this.lab2RangeMaximum1.Size = new System.Drawing.Size(146, 14);
            this.lab2RangeMaximum1.TabIndex = 13;
            this.lab2RangeMaximum1.Text = "60.00";
            // 
            // lab2RangeMiddle
            // 
            this.lab2RangeMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab2RangeMiddle.Location = new System.Drawing.Point(153, 0);
            this.lab2RangeMiddle.Name = "lab2RangeMiddle";
            this.lab2RangeMiddle.Size = new System.Drawing.Size(144, 14);
            this.lab2RangeMiddle.TabIndex = 12;
            this.lab2RangeMiddle.Text = "50.00";
            // 
            // lab2RangeMinimum1
            // 
            this.lab2RangeMinimum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab2RangeMinimum1.Location = new System.Drawing.Point(3, 0);
            this.lab2RangeMinimum1.Name = "lab2RangeMinimum1";
            this.lab2RangeMinimum1.Size = new System.Drawing.Size(144, 14);
            this.lab2RangeMinimum1.TabIndex = 11;
            this.lab2RangeMinimum1.Text = "20.00";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 8);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(153, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(144, 8);
            this.panel3.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Red;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(303, 17);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(146, 8);
            this.panel5.TabIndex = 1;
            // 
            // lab2Minimum1
            // 
            this.lab2Minimum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab2Minimum1.Location = new System.Drawing.Point(3, 28);
            this.lab2Minimum1.Name = "lab2Minimum1";
            this.lab2Minimum1.Size = new System.Drawing.Size(144, 13);
            this.lab2Minimum1.TabIndex = 6;
            this.lab2Minimum1.Text = "▲";
            this.lab2Minimum1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lab2Middle
            // 
            this.lab2Middle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab2Middle.Location = new System.Drawing.Point(153, 28);
            this.lab2Middle.Name = "lab2Middle";
            this.lab2Middle.Size = new System.Drawing.Size(144, 13);
            this.lab2Middle.TabIndex = 7;
            this.lab2Middle.Text = "▲";
            this.lab2Middle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lab2Maximum1
            // 
            this.lab2Maximum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab2Maximum1.Location = new System.Drawing.Point(303, 28);
            this.lab2Maximum1.Name = "lab2Maximum1";
            this.lab2Maximum1.Size = new System.Drawing.Size(146, 13);
            this.lab2Maximum1.TabIndex = 4;
            this.lab2Maximum1.Text = "▲";
            this.lab2Maximum1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MeasurementRangeBar2311
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_2Range);
            this.Controls.Add(this.tableLayoutPanel_4Range);
            this.Name = "MeasurementRangeBar2311";
            this.Size = new System.Drawing.Size(458, 44);
            this.tableLayoutPanel_4Range.ResumeLayout(false);
            this.tableLayoutPanel_2Range.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panMinimum2;
        private System.Windows.Forms.Panel panMaximum2;
        private System.Windows.Forms.Panel panMinimum1;
        private System.Windows.Forms.Panel panMaximum1;
        private System.Windows.Forms.Panel panMiddle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_4Range;
        private System.Windows.Forms.Label lab4RangeMaximum1;
        private System.Windows.Forms.Label lab4RangeMiddle;
        private System.Windows.Forms.Label lab4RangeMinimum1;
        private System.Windows.Forms.Label lab4RangeMinimum2;
        private System.Windows.Forms.Label lab4Minimum2;
        private System.Windows.Forms.Label lab4Minimum1;
        private System.Windows.Forms.Label lab4Middle;
        private System.Windows.Forms.Label lab4Maximum2;
        private System.Windows.Forms.Label lab4Maximum1;
        private System.Windows.Forms.Label lab4RangeMaximum2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_2Range;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lab2RangeMinimum1;
        private System.Windows.Forms.Label lab2RangeMiddle;
        private System.Windows.Forms.Label lab2RangeMaximum1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lab2Minimum1;
        private System.Windows.Forms.Label lab2Middle;
        private System.Windows.Forms.Label lab2Maximum1;


    }
}
