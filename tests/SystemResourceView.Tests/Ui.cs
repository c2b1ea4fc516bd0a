using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SystemResourceView.Tests
{
    /// <summary>
    /// Finds a control's designer parts by name and sends them the mouse messages of a real click.
    /// </summary>
    internal static class Ui
    {
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_LBUTTONUP = 0x202;
        private const int WM_RBUTTONDOWN = 0x204;
        private const int WM_RBUTTONUP = 0x205;

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control control)
        {
            Send(control, WM_LBUTTONDOWN, 1);
            Send(control, WM_LBUTTONUP, 0);
        }

        /// <summary>
        /// Raises the link's LinkClicked as a click on its text does; Mono places a centred link's
        /// text region off the middle, so no fixed point is sure to hit it.
        /// </summary>
        public static void ClickLink(LinkLabel link)
        {
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        public static void RightClick(Control control)
        {
            Send(control, WM_RBUTTONDOWN, 2);
            Send(control, WM_RBUTTONUP, 0);
        }

        /// <summary>
        /// Right-clicks the control and clicks the entry of its menu with that caption.
        /// </summary>
        public static void ClickMenu(Control control, string caption)
        {
            RightClick(control);
            foreach (ToolStripItem vItem in control.ContextMenuStrip.Items)
                if (vItem.Text == caption)
                    vItem.PerformClick();
            control.ContextMenuStrip.Close();
        }

        public static string[] MenuCaptions(Control control)
        {
            RightClick(control);
            var vCaptions = new System.Collections.Generic.List<string>();
            foreach (ToolStripItem vItem in control.ContextMenuStrip.Items)
                if (!(vItem is ToolStripSeparator))
                    vCaptions.Add(vItem.Text);
            control.ContextMenuStrip.Close();
            return vCaptions.ToArray();
        }

        /// <summary>
        /// The message goes through the control's own WndProc, at the middle of the control.
        /// </summary>
        private static void Send(Control control, int msg, int buttons)
        {
            Point vMiddle = new Point(control.Width / 2, control.Height / 2);
            Message vMessage = Message.Create(control.Handle, msg, (IntPtr)buttons, (IntPtr)((vMiddle.Y << 16) | vMiddle.X));
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { vMessage });
        }
    }
}
