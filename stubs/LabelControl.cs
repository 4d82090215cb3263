// Stand-in for the DevExpress label (DevExpress.XtraEditors.LabelControl), which no registry
// here serves: a plain WinForms label with the members the tile calls.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { None, Horizontal }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance = new LabelAppearance(this);
        }

        public LabelAppearance Appearance { get; private set; }

        /// <summary>Horizontal makes the label grow to its text.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return AutoSize ? LabelAutoSizeMode.Horizontal : LabelAutoSizeMode.None; }
            set { AutoSize = value != LabelAutoSizeMode.None; }
        }
    }

    /// <summary>Font and colour of a LabelControl, applied to the label itself.</summary>
    public class LabelAppearance
    {
        private readonly Control owner;

        public LabelAppearance(Control owner)
        {
            this.owner = owner;
        }

        public Font Font
        {
            get { return owner.Font; }
            set { owner.Font = value; }
        }

        public Color ForeColor
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }
    }
}
