using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls
{
    public class uctrlSplitButton : UserControl
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public uctrlSplitButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// heritage the click of button containt in control
        /// </summary>
        public new event System.EventHandler Click
        {
            add
            {
                base.Click += value;
                this.btnSplit.Click += value;
            }

            remove
            {
                base.Click -= value;
                this.btnSplit.Click -= value;
            }
        }

        /// <summary>
        /// draw the graphic for split button
        /// </summary>
        private void DrawSeparatorAndArrow()
        {
            Bitmap objBmpImage = new Bitmap(28, this.btnSplit.Height);
            Graphics objGraph = Graphics.FromImage(objBmpImage);
            objGraph.CompositingQuality = CompositingQuality.HighQuality;

            //draw the arrow facing down 
            Point[] points = { new Point(24, objBmpImage.Height / 2 - 4), new Point(14, objBmpImage.Height / 2 - 4), new Point(19, objBmpImage.Height / 2 + 1) };
            objGraph.FillPolygon(new SolidBrush(Color.Black), points);

            //draw a line to ceparate
            objGraph.DrawLine(new Pen(Color.Silver), new Point(6, 0), new Point(6, this.btnSplit.Height));

            this.btnSplit.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnSplit.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSplit.Image = objBmpImage;
        }

        /// <summary>
        /// get or set the text in button.
        /// </summary>
        public string ButtonText
        {
            get
            {
                return this.btnSplit.Text;
            }

            set
            {
                this.btnSplit.Text = value;
            }
        }

        private void uctrlSplitButton_Load(object sender, System.EventArgs e)
        {
            this.DrawSeparatorAndArrow();
        }

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSplit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSplit
            // 
            this.btnSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSplit.Location = new System.Drawing.Point(0, 0);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(151, 41);
            this.btnSplit.TabIndex = 3;
            this.btnSplit.Text = "btnSplit";
            this.btnSplit.UseCompatibleTextRendering = true;
            this.btnSplit.UseVisualStyleBackColor = true;
            // 
            // uctrlSplitButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSplit);
            this.Name = "uctrlSplitButton";
            this.Size = new System.Drawing.Size(151, 41);
            this.Load += new System.EventHandler(this.uctrlSplitButton_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSplit;
    }
}
