// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite): editors and panels built on
// the System.Windows.Forms controls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// This stub has only two border styles, whereas DevExpress BorderStyles also has values such
    /// as Simple, Flat and Style3D.
    /// </summary>
    public enum BorderStyles
    {
        Default,
        NoBorder
    }

    /// <summary>
    /// Only Clip and Zoom exist here, mapped to PictureBox Normal and Zoom; DevExpress also offers
    /// Stretch, Squeeze and others.
    /// </summary>
    public enum PictureSizeMode
    {
        Clip,
        Zoom
    }

    /// <summary>
    /// Turns BorderStyles into the border of a System.Windows.Forms control and back.
    /// </summary>
    internal static class Borders
    {
        internal static BorderStyles From(BorderStyle border)
        {
            return border == BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
        }

        internal static BorderStyle To(BorderStyles style, BorderStyle defaultBorder)
        {
            return style == BorderStyles.NoBorder ? BorderStyle.None : defaultBorder;
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// Which appearance values are used.
    /// </summary>
    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useBackColor;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public bool UseBackColor
        {
            get { return useBackColor; }
            set { useBackColor = value; owner.Apply(); }
        }
    }

    /// <summary>
    /// The look of a control: its back colour is put on the control once Options.UseBackColor
    /// is set.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Control control;
        private Color backColor = Color.Empty;

        internal AppearanceObject(Control control)
        {
            this.control = control;
            Options = new AppearanceOptions(this);
        }

        public AppearanceOptions Options { get; private set; }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Apply(); }
        }

        internal void Apply()
        {
            if (Options.UseBackColor)
                control.BackColor = backColor;
        }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Appearance = new AppearanceObject(this);
            BorderStyle = BorderStyles.Default;
        }

        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return Borders.From(base.BorderStyle); }
            set { base.BorderStyle = Borders.To(value, System.Windows.Forms.BorderStyle.FixedSingle); }
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// The settings of a PictureEdit, put on it as they are set.
    /// </summary>
    public class RepositoryItemPictureEdit : ISupportInitialize
    {
        private readonly PictureEdit owner;
        private PictureSizeMode sizeMode = PictureSizeMode.Clip;

        internal RepositoryItemPictureEdit(PictureEdit owner)
        {
            this.owner = owner;
            Appearance = new AppearanceObject(owner);
            ShowMenu = true;
        }

        public AppearanceObject Appearance { get; private set; }

        public BorderStyles BorderStyle
        {
            get { return Borders.From(owner.BorderStyle); }
            set { owner.BorderStyle = Borders.To(value, System.Windows.Forms.BorderStyle.FixedSingle); }
        }

        /// <summary>
        /// The stand-in has no picture menu of its own, so this is only kept.
        /// </summary>
        public bool ShowMenu { get; set; }

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set
            {
                sizeMode = value;
                owner.SizeMode = value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
            }
        }

        public void BeginInit()
        {
            owner.SuspendLayout();
        }

        public void EndInit()
        {
            owner.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Shows an image: Image, or EditValue when that is an Image.
    /// </summary>
    public class PictureEdit : PictureBox
    {
        private object editValue;
        private string toolTipText;
        private ToolTip toolTip;

        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit(this);
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public RepositoryItemPictureEdit Properties { get; private set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                // Any value that is not an Image, such as a byte array, clears the picture in this
                // stub, whereas DevExpress PictureEdit also shows images given as byte arrays.
                Image = value as Image;
            }
        }

        /// <summary>
        /// Shown as the control's tooltip.
        /// </summary>
        public string ToolTip
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                if (toolTip == null)
                    toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SimpleButton : Button
    {
    }

    public class LabelControl : Label
    {
    }
}
