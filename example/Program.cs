/*
 * Shows three order-count tiles side by side in one window, each set up with its caption, colour,
 * tip and query type. When the form loads, each tile's DoQuery gets the span of days at its own
 * index and a caption prefix built from that span. When the form closes, DoCancel is called on
 * every tile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Eip;

namespace Example
{
    /// <summary>A dashboard of three tiles, each counting its own kind of order.</summary>
    public class DashboardForm : Form
    {
        private readonly DashboardDetail[] tiles =
        {
            new DashboardDetail { CaptionText = "下载订单", CaptionColor = Color.FromArgb(11, 93, 247), TipDescription = "已下载的订单", ServerMethodQueryType = 1 },
            new DashboardDetail { CaptionText = "发货订单", CaptionColor = Color.SeaGreen, TipDescription = "已发货的订单", ServerMethodQueryType = 2 },
            new DashboardDetail { CaptionText = "退货订单", CaptionColor = Color.OrangeRed, TipDescription = "已退货的订单", ServerMethodQueryType = 3 },
        };
        /// <summary>
        /// Paired with tiles by index, so it needs at least as many entries as there are tiles; the
        /// third tile gets 365.
        /// </summary>
        private readonly int[] days = { 7, 30, 365 };

        public DashboardForm()
        {
            Text = "Dashboard";
            // 136 pixels per tile, so three tiles give a client area of 408 by 104.
            ClientSize = new Size(136 * tiles.Length, 104);
            for (int i = 0; i < tiles.Length; i++)
            {
                tiles[i].Location = new Point(136 * i, 0);
                Controls.Add(tiles[i]);
            }
            Load += (sender, e) =>
            {
                for (int i = 0; i < tiles.Length; i++)
                    tiles[i].DoQuery(days[i], "近" + days[i] + "天：");
            };
            FormClosing += (sender, e) =>
            {
                foreach (DashboardDetail tile in tiles)
                    tile.DoCancel();
            };
        }

        [STAThread]
        private static void Main()
        {
            Application.Run(new DashboardForm());
        }
    }
}
