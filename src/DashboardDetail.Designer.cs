namespace Torvoza.Eip
{
    partial class DashboardDetail
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lab_Caption = new DevExpress.XtraEditors.LabelControl();
            this.lab_OrderCount = new DevExpress.XtraEditors.LabelControl();
            this.cirCularControl1 = new Torvoza.Eip.CirCularControl();
            this.pic_OrderCount = new Regent.Windows.PictureEditRegent();
            this.tip_Area = new System.Windows.Forms.ToolTip(this.components);
            this.tip_Pic = new System.Windows.Forms.ToolTip(this.components);
            this.tip_picException = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_OrderCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 5;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.lab_Caption, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.lab_OrderCount, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.cirCularControl1, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.pic_OrderCount, 3, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(136, 104);
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // lab_Caption
            // 
            this.lab_Caption.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lab_Caption.Location = new System.Drawing.Point(40, 30);
            this.lab_Caption.Name = "lab_Caption";
            this.lab_Caption.Size = new System.Drawing.Size(48, 14);
            this.lab_Caption.TabIndex = 0;
            this.lab_Caption.Text = "默认标题";
            // 
            // lab_OrderCount
            // 
            this.lab_OrderCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lab_OrderCount.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lab_OrderCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(127, 147, 193);
            this.lab_OrderCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lab_OrderCount.Location = new System.Drawing.Point(64, 53);
            this.lab_OrderCount.Name = "lab_OrderCount";
            this.lab_OrderCount.Size = new System.Drawing.Size(0, 24);
            this.lab_OrderCount.TabIndex = 0;
            // 
            // cirCularControl1
            // 
            this.cirCularControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cirCularControl1.BackColor = System.Drawing.Color.FromArgb(11, 93, 247);
            this.cirCularControl1.Location = new System.Drawing.Point(24, 32);
            this.cirCularControl1.Name = "cirCularControl1";
            this.cirCularControl1.Size = new System.Drawing.Size(10, 10);
            this.cirCularControl1.TabIndex = 1;
            // 
            // pic_OrderCount
            // 
            this.pic_OrderCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_OrderCount.Location = new System.Drawing.Point(94, 27);
            this.pic_OrderCount.Name = "pic_OrderCount";
            this.pic_OrderCount.Properties.AllowFocused = false;
            this.pic_OrderCount.Properties.AllowScrollViaMouseDrag = false;
            this.pic_OrderCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic_OrderCount.Properties.ShowMenu = false;
            this.pic_OrderCount.Size = new System.Drawing.Size(17, 20);
            this.pic_OrderCount.TabIndex = 2;
            this.pic_OrderCount.Click += new System.EventHandler(this.pic_OrderCount_Click);
            // 
            // tip_Area
            // 
            this.tip_Area.ShowAlways = true;
            // 
            // tip_Pic
            // 
            this.tip_Pic.ShowAlways = true;
            // 
            // DashboardDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel6);
            this.Name = "DashboardDetail";
            this.Size = new System.Drawing.Size(136, 104);
            this.Load += new System.EventHandler(this.DashboardDetail_Load);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_OrderCount.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.LabelControl lab_Caption;
        private DevExpress.XtraEditors.LabelControl lab_OrderCount;
        private CirCularControl cirCularControl1;
        private Regent.Windows.PictureEditRegent pic_OrderCount;
        private System.Windows.Forms.ToolTip tip_Area;
        private System.Windows.Forms.ToolTip tip_Pic;
        private System.Windows.Forms.ToolTip tip_picException;
    }
}
