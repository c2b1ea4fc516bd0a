/*
 * Builds a demo window with a tree docked on the left, which is given a one-entry popup menu, and
 * a group filling the rest that holds two tiles, a Pictrue and a CardUI, each with its own
 * SystemInfo. AddTile wires each tile's events and records the tile in tiles, which the handlers
 * read later. A click highlights the sender and resets every other recorded tile. The property
 * event opens a SystemPorperty dialog for that tile's info, and the refresh and purview events
 * only write to the console.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace SystemResourceView.Example
{
    /// <summary>
    /// 示例宿主窗口:左边是系统树,右边是放着一个图片和一张卡片的分组.
    /// </summary>
    public class MainForm : Form
    {
        private readonly IContainer components = new Container();
        /// <summary>
        /// Maps each tile to its SystemInfo. The handlers wired in AddTile look their tile up here
        /// when an event fires, and Tile_OnClick walks the keys. Adding the same tile twice makes
        /// Dictionary.Add throw.
        /// </summary>
        private readonly Dictionary<InterfaceBase, SystemInfo> tiles = new Dictionary<InterfaceBase, SystemInfo>();

        public MainForm()
        {
            Text = "SystemResourceView";
            ClientSize = new Size(480, 260);

            BarManager vManager = new BarManager(components);
            vManager.Form = this;
            BarButtonItem vExpand = new BarButtonItem();
            vExpand.Caption = "展开";
            vExpand.ItemClick += (s, e) => Console.WriteLine("树菜单: 展开");
            vManager.Items.Add(vExpand);
            PopupMenu vTreeMenu = new PopupMenu(components);
            vTreeMenu.Manager = vManager;
            vTreeMenu.LinksPersistInfo.Add(new LinkPersistInfo(vExpand));

            // The group is added before the tree on purpose. WinForms docks controls from the end
            // of Controls backwards, so the tree, added later, takes its 140 pixels on the left
            // first, and the Fill group gets only what remains. In the other order the group would
            // fill the whole client area under the tree.
            MyGroupControl vGroup = new MyGroupControl();
            vGroup.Dock = DockStyle.Fill;
            vGroup.SetSystemName("临床领域");
            Controls.Add(vGroup);

            TreeBase vTree = new TreeBase();
            vTree.Dock = DockStyle.Left;
            vTree.Width = 140;
            vTree.SetPopMeun(vTreeMenu);
            Controls.Add(vTree);

            Pictrue vPictrue = new Pictrue();
            vPictrue.SetImage(DrawImage());
            AddTile(vGroup, vPictrue, new SystemInfo("门诊系统", "3.0", "2019", "张三", "李四", "王五", "赵六", "门诊挂号与收费", "钱七", "010-1111", "mz@example.com", "qianqi", "信息中心", "010-2222", "", ""), new Point(10, 10));
            AddTile(vGroup, new CardUI(), new SystemInfo("住院系统", "2.1", "2020", "孙一", "周二", "吴三", "郑四", "住院登记与结算", "冯五", "010-3333", "zy@example.com", "fengwu", "信息中心", "010-4444", "", ""), new Point(120, 10));
        }

        private void AddTile(MyGroupControl vGroup, Control vTile, SystemInfo vInfo, Point vLocation)
        {
            // The cast throws InvalidCastException unless the control also implements
            // InterfaceBase, so every tile passed in must be both.
            InterfaceBase vBase = (InterfaceBase)vTile;
            vBase.SetSystemInfo(vInfo);
            vBase.OnClick += Tile_OnClick;
            vBase.OnPropery += (s, e) =>
            {
                using (SystemPorperty vDialog = new SystemPorperty(tiles[vBase]))
                    vDialog.ShowDialog(this);
            };
            vBase.OnRefreshSystem += (s, e) => Console.WriteLine("刷新: " + tiles[vBase].SystemName);
            vBase.OnOpenPurviewControl += (s, e) => Console.WriteLine("申请说明: " + tiles[vBase].SystemName);
            tiles.Add(vBase, vInfo);
            vGroup.AddControl(vTile);
            vGroup.SetControlLocation(vTile, vLocation);
        }

        /// <summary>
        /// 点中的系统加亮,其余的恢复.
        /// </summary>
        private void Tile_OnClick(object sender, EventArgs e)
        {
            foreach (InterfaceBase vTile in tiles.Keys)
            {
                if (vTile == sender)
                    vTile.SetFocuseChoose();
                else
                    vTile.RefreshFocuse();
            }
        }

        private static Image DrawImage()
        {
            // A 64×48 blue image with a white 32-pixel circle at (16, 8). Since 16 + 32 + 16 = 64
            // and 8 + 32 + 8 = 48, the circle sits in the middle.
            Bitmap vImage = new Bitmap(64, 48);
            using (Graphics g = Graphics.FromImage(vImage))
            {
                g.Clear(Color.SteelBlue);
                g.FillEllipse(Brushes.White, 16, 8, 32, 32);
            }
            return vImage;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the BarManager and PopupMenu, which were built with it, so
            // disposing it releases them.
            if (disposing)
                components.Dispose();
            base.Dispose(disposing);
        }

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
