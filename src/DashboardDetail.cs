/*
 * A dashboard tile that shows a caption, a colored dot and one count fetched from the server off
 * the UI thread. DoQuery stores the day span, shows the running icon and starts the shared
 * BackgroundWorker. The worker's handlers are attached only in the Load handler. The worker
 * fetches the server date and a data set, and the completed handler reads one cell into Value or
 * shows an error icon with tooltips. Clicking the status icon repeats the last query.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    public partial class DashboardDetail : UserControl
    {
        #region 变量
        private string _text;
        private string _value;
        /// <summary>
        /// Day span of the last started query; the status icon click reuses it to repeat that
        /// query.
        /// </summary>
        private int _downOrderCountSpanDay;
        /// <summary>
        /// Base tooltip text; DoQuery may put a day prefix in front of it.
        /// </summary>
        private string _tipDescription;
        /// <summary>
        /// One worker serves all queries, so only one query runs at a time.
        /// </summary>
        private BackgroundWorker backOrder = new BackgroundWorker();
        /// <summary>
        /// Column read from the first result row; it defaults to OrderCount.
        /// </summary>
        private string _queryColumnName="OrderCount";
        #endregion

        public DashboardDetail()
        {
            InitializeComponent();
        }

        #region 控件属性
        [System.ComponentModel.Description("文本标题"), Category("自定义设置")]
        public string CaptionText
        {
            get { return _text; }
            set
            {
                _text = value;
                lab_Caption.Text = _text;
            }
        }

        [System.ComponentModel.Description("数据内容"), Category("自定义设置")]
        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                lab_OrderCount.Text = _value;
            }
        }

        [System.ComponentModel.Description("服务端查询数据定义的ID"), Category("自定义设置")]
        public int ServerMethodQueryType
        {
            get;
            set;
        }

        [System.ComponentModel.Description("状态图片"), Category("自定义设置")]
        public Regent.Windows.PictureEditRegent StaticPicture
        {
            get { return pic_OrderCount; }
        }

        [System.ComponentModel.Description("图标的颜色"), Category("自定义设置")]
        public Color CaptionColor
        {
            get { return cirCularControl1.BackColor; }
            set
            {
                cirCularControl1.BackColor = value;
            }
        }

        [System.ComponentModel.Description("查询结果的列名"), Category("自定义设置")]
        public string QueryColumnName
        {
            get { return _queryColumnName; }
            set { _queryColumnName = value; }
        }

        #endregion

        #region 功能方法
        [System.ComponentModel.Description("整个区域小提示说明"), Category("自定义设置")]
        public string TipDescription
        {
            get { return _tipDescription; }
            set {
                // Sets the bare description on all three controls, replacing any day-prefixed text
                // DoQuery set earlier.
                _tipDescription = value;
                tip_Area.SetToolTip(tableLayoutPanel6, _tipDescription);
                tip_Area.SetToolTip(lab_Caption, _tipDescription);
                tip_Area.SetToolTip(lab_OrderCount, _tipDescription);
            }
        }

        /// <summary>
        /// 进行数据查询
        /// </summary>
        /// <param name="intDownOrderCountSpanDay">查询的天数</param>
        public void DoQuery(int intDownOrderCountSpanDay)
        {
            DoQuery(intDownOrderCountSpanDay, string.Empty);
        }

        /// <summary>
        /// 聚合查询
        /// </summary>
        /// <param name="intDownOrderCountSpanDay">天数</param>
        /// <param name="tipDescriptionDay">提示-天数显示信息</param>
        public void DoQuery(int intDownOrderCountSpanDay,string tipDescriptionDay)
        {
            // A blank prefix leaves the current tooltips as they are. Otherwise the prefix is
            // joined directly to the description, so a prefix "7d " and a description "orders"
            // give "7d orders".
            if (!string.IsNullOrWhiteSpace(tipDescriptionDay))
            {
                tip_Area.SetToolTip(tableLayoutPanel6, tipDescriptionDay + _tipDescription);
                tip_Area.SetToolTip(lab_Caption, tipDescriptionDay + _tipDescription);
                tip_Area.SetToolTip(lab_OrderCount, tipDescriptionDay + _tipDescription);
            }
            // A call made while a query is still running is dropped, including its day span. The
            // tooltip may already show the new prefix while the count still reflects the earlier
            // span.
            if (!backOrder.IsBusy)
            {
                SetPicToRun(pic_OrderCount);

                _downOrderCountSpanDay = intDownOrderCountSpanDay;

                backOrder.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 停止查询
        /// </summary>
        public void DoCancel()
        {
            // Cancellation only sets a flag. The server call still runs to the end; DoWork then
            // marks the work cancelled, and the completed handler discards the result.
            if (backOrder.IsBusy)
                backOrder.CancelAsync();
        }
        #endregion

        #region 获取业务数据
        private void BackDownOrderDoWork(object sender, DoWorkEventArgs e)
        {
            DateTime serverDate = Torvoza.Fgs.Agent.Generic.GetServerDate();

            Torvoza.Core.ResultDataSet ResultDataSet = Torvoza.Kingshop.Agent.KS2_DashBoardProcess.GetDataByID(ServerMethodQueryType, _downOrderCountSpanDay, null);
            e.Cancel = backOrder.CancellationPending;

            e.Result = new object[] { serverDate, ResultDataSet };
        }

        private void BackDownOrderRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Cancelled must be checked first, because reading e.Result on a cancelled run
                // throws InvalidOperationException.
                if (e.Cancelled)
                    return;

                // An exception thrown in DoWork arrives here as e.Error instead of escaping on the
                // worker thread.
                if (e.Error != null)
                {
                    SetPicToException(pic_OrderCount, e.Error.Message);
                    return;
                }

                if (e.Result == null)
                    return;

                // Hides the icon before parsing, so a successful query leaves no icon; each
                // failure path below shows it again.
                SetPicToEmpty(pic_OrderCount);

                object[] result = e.Result as object[];

                DateTime serverDate = (DateTime)result[0];
                Core.ResultDataSet ds = result[1] as Core.ResultDataSet;
                if (ds == null || ds.Result == null)
                {
                    SetPicToException(pic_OrderCount, "未查询到数据！");
                    return;
                }

                // Only the first table and its first row are read, and an empty table shows 0. A
                // missing table or column throws here and ends in the catch below.
                DataTable dt = ds.Result.Tables[0];
                int orderCount = 0;
                if (dt.Rows.Count > 0)
                {
                    orderCount = Core.ConvertService.ConvertToInt(dt.Rows[0][_queryColumnName]);
                }
                // The worker was started from the UI thread, so this completed handler runs there
                // and can set the label directly.
                Value = orderCount.ToString();

            }
            catch (Exception ex)
            {
                // Failures while reading the result are shown on the status icon instead of being
                // rethrown.
                SetPicToException(pic_OrderCount, ex.Message);
            }
        }
        #endregion

        #region 状态处理
        private void SetPicToException(Regent.Windows.PictureEditRegent picBox, string strEx)
        {
            string picExceptionText = "查询异常：" + strEx;

            picBox.Visible = true;
            picBox.EditValue = Torvoza.Eip.Properties.Resources.ResourceManager.GetObject("Resevt");
            // The balloon appears at the icon's top-left for 1000 ms. The hover tooltip keeps the
            // same text afterwards, and the hand cursor marks the icon as clickable to retry.
            tip_picException.Show(picExceptionText, picBox, 0, 0, 1000);
            tip_Pic.SetToolTip(picBox, picExceptionText);
            picBox.Cursor = Cursors.Hand;
        }

        private void SetPicToRun(Regent.Windows.PictureEditRegent picBox)
        {
            picBox.Visible = true;
            picBox.Cursor = Cursors.WaitCursor;
            picBox.EditValue = Torvoza.Eip.Properties.Resources.ResourceManager.GetObject("Run");
            tip_Pic.SetToolTip(picBox, "正在查询，请稍后。。。");
        }

        private void SetPicToEmpty(Regent.Windows.PictureEditRegent picBox)
        {
            picBox.Visible = false;
            picBox.Cursor = Cursors.Default;
        }
        #endregion

        #region 组件事件
        private void DashboardDetail_Load(object sender, EventArgs e)
        {
            // Configures the worker once the control loads; DoQuery and DoCancel rely on this
            // setup being done.
            backOrder.WorkerSupportsCancellation = true;
            backOrder.DoWork += new DoWorkEventHandler(BackDownOrderDoWork);
            backOrder.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackDownOrderRunWorkerCompleted);
        }

        private void pic_OrderCount_Click(object sender, EventArgs e)
        {
            // Repeats the stored span with no day prefix, so the tooltips keep whatever text they
            // already had.
            DoQuery(_downOrderCountSpanDay);
        }
        #endregion
    }
}
