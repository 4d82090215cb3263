/*
 * Clips the control to an ellipse filling its bounds, so its background color shows as a circle or
 * oval. The clip is rebuilt on every paint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Torvoza.Eip
{
    public class CirCularControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public CirCularControl()
        {
            InitializeComponent();

        }

        private void CirCularControl_Paint(object sender, PaintEventArgs e)
        {
            GraphicsPath myPath = new GraphicsPath();
            // The ellipse uses the current Width and Height, so the shape follows the size as of
            // the latest paint; a 10x10 control gives a 10x10 circle.
            myPath.AddEllipse(0, 0, this.Width, this.Height);
            this.Region = new System.Drawing.Region(myPath);
            myPath.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CirCularControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CirCularControl";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CirCularControl_Paint);
            this.ResumeLayout(false);

        }

    }
}
