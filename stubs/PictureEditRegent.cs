// Stand-in for the picture editor Regent.Windows.PictureEditRegent (built on the DevExpress
// PictureEdit), which no registry here serves: a PictureBox that shows the image set as EditValue.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder }
}

namespace Regent.Windows
{
    public class PictureEditRegent : PictureBox
    {
        public PictureEditRegent()
        {
            Properties = new PictureEditProperties();
            SizeMode = PictureBoxSizeMode.CenterImage;
        }

        public PictureEditProperties Properties { get; private set; }

        public object EditValue
        {
            get { return Image; }
            set { Image = value as Image; }
        }
    }

    /// <summary>The editor's settings; the designer sets them between BeginInit and EndInit.</summary>
    public class PictureEditProperties : ISupportInitialize
    {
        public bool AllowFocused { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public bool ShowMenu { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
