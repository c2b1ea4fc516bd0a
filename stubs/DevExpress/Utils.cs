// Stand-in for DevExpress.Utils (DevExpress WinForms suite): super tips shown through a
// System.Windows.Forms.ToolTip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// One line of a super tip.
    /// </summary>
    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    /// <summary>
    /// A tip made of items; it shows their texts one under another.
    /// </summary>
    public class SuperToolTip
    {
        private readonly List<ToolTipItem> items = new List<ToolTipItem>();

        public List<ToolTipItem> Items
        {
            get { return items; }
        }

        internal string Text
        {
            get
            {
                List<string> lines = new List<string>();
                foreach (ToolTipItem vItem in items)
                    lines.Add(vItem.Text);
                return string.Join("\n", lines);
            }
        }
    }

    /// <summary>
    /// Shows the super tips of the controls it is given.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public ToolTipController(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// The control shows the tip's text as its tooltip; null removes it.
        /// </summary>
        public void SetSuperTip(Control control, SuperToolTip superTip)
        {
            toolTip.SetToolTip(control, superTip == null ? null : superTip.Text);
        }

        /// <summary>
        /// Shows the text once, in a small borderless window at the screen point; a click or five
        /// seconds close it.
        /// </summary>
        public void ShowHint(string text, Point screenPoint)
        {
            Form hint = new Form();
            hint.FormBorderStyle = FormBorderStyle.None;
            hint.StartPosition = FormStartPosition.Manual;
            hint.ShowInTaskbar = false;
            hint.TopMost = true;
            hint.AutoSize = true;
            hint.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            hint.BackColor = SystemColors.Info;
            hint.Location = screenPoint;
            Label label = new Label();
            label.AutoSize = true;
            label.Text = text;
            label.Click += delegate { hint.Close(); };
            hint.Controls.Add(label);
            Timer timer = new Timer();
            timer.Interval = 5000;
            timer.Tick += delegate { hint.Close(); };
            hint.FormClosed += delegate { timer.Dispose(); };
            hint.Show();
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
