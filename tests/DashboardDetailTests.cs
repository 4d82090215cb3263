/*
 * Tests the order-count tile and the circular control with xUnit. Each tile test writes or deletes
 * orders.csv, which the query reads, then adds a tile to a shown form and calls DoQuery. It pumps
 * messages until the tile's private worker stops, then checks the shown count and the status icon.
 * Every test shares that one file, so parallel running is turned off for the assembly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Torvoza.Eip.Tests
{
    public class DashboardDetailTests : IDisposable
    {
        private static readonly string OrdersFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "orders.csv");
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own form; disposing it
        /// in Dispose also disposes the tiles added to it.
        /// </summary>
        private readonly Form form = new Form();

        public DashboardDetailTests()
        {
            // The tile's worker hands its result back through the UI thread's context, as in a program.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private static void WriteOrders(params string[] orders)
        {
            File.WriteAllLines(OrdersFile, new[] { "QueryType,OrderDate" }.Concat(orders));
        }

        /// <summary>
        /// Builds one data line dated daysAgo days before today, in the yyyy-MM-dd form the query
        /// parses; Order(1, 6) gives query type 1 dated six days back.
        /// </summary>
        private static string Order(int queryType, int daysAgo)
        {
            return queryType + "," + DateTime.Now.AddDays(-daysAgo).ToString("yyyy-MM-dd");
        }

        private DashboardDetail ShowTile(int queryType)
        {
            DashboardDetail tile = new DashboardDetail { CaptionText = "订单", ServerMethodQueryType = queryType };
            form.Controls.Add(tile);
            form.Show();
            return tile;
        }

        /// <summary>Pumps messages until the tile's worker has finished, for ten seconds at most.</summary>
        private static void WaitForQuery(DashboardDetail tile)
        {
            // Reads the private worker field by its name; if that field is renamed, GetField
            // returns null and every test that waits fails.
            BackgroundWorker worker = (BackgroundWorker)typeof(DashboardDetail)
                .GetField("backOrder", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tile);
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (worker.IsBusy && DateTime.Now < deadline)
            {
                // BackgroundWorker stays busy until its completion, posted to the installed
                // WindowsFormsSynchronizationContext, runs on this thread, so without DoEvents the
                // loop would only end at the deadline.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.False(worker.IsBusy, "the query did not finish");
        }

        [Fact]
        public void DoQuery_ShowsCountOfItsTypeWithinTheSpan_AndHidesTheIcon()
        {
            // With a span of 7 the query counts dates after seven days ago, up to today. The lines
            // from 0 and 6 days ago count, 7 days ago falls outside, and the type 2 line is
            // skipped, giving 2.
            WriteOrders(Order(1, 0), Order(1, 6), Order(1, 7), Order(2, 0));
            DashboardDetail tile = ShowTile(1);

            tile.DoQuery(7, "近7天：");
            WaitForQuery(tile);

            Assert.Equal("2", tile.Value);
            Assert.False(tile.StaticPicture.Visible);
        }

        [Fact]
        public void FailedQuery_ShowsTheErrorIconWithHandCursor()
        {
            // With no file the read throws, so the query takes its failing path.
            File.Delete(OrdersFile);
            DashboardDetail tile = ShowTile(1);

            tile.DoQuery(7);
            WaitForQuery(tile);

            Assert.True(tile.StaticPicture.Visible);
            Assert.Equal(Cursors.Hand, tile.StaticPicture.Cursor);
            Assert.NotNull(tile.StaticPicture.Image);
        }

        [Fact]
        public void ClickOnTheStatusIcon_RetriesAndShowsTheCount()
        {
            File.Delete(OrdersFile);
            DashboardDetail tile = ShowTile(1);
            tile.DoQuery(7);
            WaitForQuery(tile);

            WriteOrders(Order(1, 0));
            // OnClick is protected, so it is invoked by reflection to raise the icon's Click as a
            // mouse click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tile.StaticPicture, new object[] { EventArgs.Empty });
            WaitForQuery(tile);

            Assert.Equal("1", tile.Value);
            Assert.False(tile.StaticPicture.Visible);
        }

        [Fact]
        public void NoDataOrMissingColumn_ShowsTheErrorIcon()
        {
            WriteOrders(Order(1, 0));
            // No line has type 9, so the query returns a null Result; the other tile asks for a
            // column the table lacks.
            DashboardDetail noData = ShowTile(9);
            DashboardDetail missingColumn = ShowTile(1);
            missingColumn.QueryColumnName = "NoSuchColumn";

            foreach (DashboardDetail tile in new[] { noData, missingColumn })
            {
                tile.DoQuery(7);
                WaitForQuery(tile);

                Assert.True(tile.StaticPicture.Visible);
                Assert.Equal(Cursors.Hand, tile.StaticPicture.Cursor);
            }
        }

        [Fact]
        public void DoCancel_KeepsThePreviousCount()
        {
            WriteOrders(Order(1, 0));
            DashboardDetail tile = ShowTile(1);
            tile.DoQuery(7);
            WaitForQuery(tile);

            // Enough lines that the query is still running when DoCancel comes.
            WriteOrders(Enumerable.Repeat(Order(1, 0), 100000).ToArray());
            tile.DoQuery(7);
            // Cancels while the long read is still running, so the count of 1 from the first query
            // must stay.
            tile.DoCancel();
            WaitForQuery(tile);

            Assert.Equal("1", tile.Value);
        }

        [Fact]
        public void CirCularControl_ClipsItselfToAnEllipse()
        {
            CirCularControl circle = new CirCularControl { Size = new Size(20, 20) };
            form.Controls.Add(circle);
            form.Show();
            circle.Refresh();

            // The 20 by 20 ellipse holds its centre (10,10) but not the corner (0,0).
            Assert.True(circle.Region.IsVisible(10, 10));
            Assert.False(circle.Region.IsVisible(0, 0));
        }
    }
}
