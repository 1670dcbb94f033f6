/*
 * Draws a bottom status strip of five clickable index tiles and two links, and keeps the tiles'
 * figures current from a background loop. The constructor builds the layout, starts the loop
 * through DrawGrailMsg, then attaches click and paint handlers to each tile. Each pass of the loop
 * calls PartitionMsg, which fetches every address in uriItems through GetMsg, parses each
 * comma-separated reply into a StockMsg and swaps a fresh list into listStock; the loop then asks
 * the UI thread to repaint. Each tile's Paint handler reads one fixed index of listStock, so the
 * order of uriItems, the list and the tiles must stay aligned. Clicks only raise events, and the
 * owner decides what they do.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace GaldaTra.Menu
{
    /// <summary>
    /// 底端状态控件类
    /// </summary>
    public partial class BottomMenuControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 设置工具条事件
        /// </summary>
        public event SetToolBar EventBarHandler;

        /// <summary>
        /// 设置Toll工具条代理
        /// </summary>
        /// <param name="str">tool工具条标识符</param>
        public delegate void SetToolBar(string str);

        /// <summary>
        /// 滚动字报代理
        /// </summary>
        public event InstantMsgDelegate EventMsgHandler;
        /// <summary>
        /// Raised with no arguments when the instant-message link is clicked.
        /// </summary>
        public delegate void InstantMsgDelegate();
        /// <summary>
        /// 在线客服代理
        /// </summary>
        public event OnlineMsgDelegate EventOnlineMsgHandler;
        /// <summary>
        /// Raised with no arguments when the online-service link is clicked.
        /// </summary>
        public delegate void OnlineMsgDelegate();

        #region 变量定义
        /// <summary>
        /// 股票消息存储对象
        /// </summary>
        List<StockMsg> listStock = new List<StockMsg>();
        /// <summary>
        /// 股票各种消息对象
        /// </summary>
        private class StockMsg
        {
            /// <summary>
            /// 股票名字
            /// </summary>
            public string StockName
            {
                get { return stockName; }
                set { stockName = value; }
            }

            /// <summary>
            /// 股票代涨跌数
            /// </summary>
            public string StockCount
            {
                get { return stockCount; }
                set { stockCount = value; }
            }

            /// <summary>
            /// 股票代涨跌幅
            /// </summary>
            public string StockPrice
            {
                get { return stockPrice; }
                set { stockPrice = value; }
            }

            /// <summary>
            /// 股票代涨或下跌
            /// </summary>
            public string StockUpsOrDowns
            {
                get { return stockUpsOrDowns; }
                set { stockUpsOrDowns = value; }
            }

            /// <summary>
            /// 成交量(手)
            /// </summary>
            public string StockQuantity
            {
                get { return stockQuantity; }
                set { stockQuantity = value; }
            }

            /// <summary>
            /// 成交额(万元)
            /// </summary>
            public string StockPriceBuyCount
            {
                get { return stockPriceBuyCount; }
                set { stockPriceBuyCount = value; }
            }

            /// <summary>
            /// These defaults stay in place when a reply cannot be parsed: a tile drawn from such
            /// an entry shows "0" as its change, uses the minus brush because 0 is not above zero,
            /// and shows "0亿 " as turnover.
            /// </summary>
            private string stockName = "\t";
            private string stockCount = "0";
            private string stockPrice = "0";
            private string stockUpsOrDowns = "0";
            private string stockQuantity = "0";
            private string stockPriceBuyCount = "0";
        }

        /// <summary>
        /// 标题画笔
        /// </summary>
        private SolidBrush sbTitle = new SolidBrush(Color.Black);
        /// <summary>
        /// Brush picked on each paint for the change figure; all five Paint handlers share it, and
        /// they run one at a time on the UI thread.
        /// </summary>
        private SolidBrush _minusTemp;
        /// <summary>
        /// 数据画笔
        /// </summary>
        private SolidBrush sbData = new SolidBrush(Color.Red);
        /// <summary>
        /// 数据画笔
        /// </summary>
        private SolidBrush sbDataMinus = new SolidBrush(Color.FromArgb(3, 200, 3));
        /// <summary>
        /// 绘图字体
        /// </summary>
        Font font = new Font("宋体", 9, GraphicsUnit.Point);
        /// <summary>
        /// Horizontal origin of each tile's text: the title, change and turnover columns sit at
        /// left, left + 30 and left + 95 inside a 135-pixel-wide tile.
        /// </summary>
        int left;

        string strTemp;
        /// <summary>
        /// 滚动标记
        /// </summary>
        int _top = -2;
        /// <summary>
        /// Each row is drawn at y = -_top + locationY + top, so with _top at -2, top at 2 and a
        /// location field of 0, the text lands at y = 4 in a 22-pixel-high tile.
        /// </summary>
        int top = 2;
        int sh000001LocationY;
        int sz399001LocationY;
        int sz399101LocationY;
        int sz399006LocationY;

        /// <summary>
        /// 数据滚动标记
        /// </summary>
        int[] strRollLocationY;
        /// <summary>
        /// 数据
        /// </summary>
        string[] strMsg;
        /// <summary>
        /// Quote sources in tile order: entry i is parsed into listStock[i] and drawn by panel i+1,
        /// and its index code matches the code that tile sends when clicked.
        /// </summary>
        string[] uriItems = {
            "http://hq.sinajs.cn/list=s_sh000001",/* 上证指数*/
            "http://hq.sinajs.cn/list=s_sz399001",/* 深证成指*/
            "http://hq.sinajs.cn/list=s_sz399300",/* 沪深300*/
            "http://hq.sinajs.cn/list=s_sz399101",/* 中小板指*/
            "http://hq.sinajs.cn/list=s_sz399006"/* 创业板指*/
        };
        string[] strRollMsg;

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public BottomMenuControl()
        {
            #region 可视化构造函数
            // Must run first, because the designer creates the panels that the worker repaints and
            // that the handlers below attach to.
            InitializeComponent();
            #endregion

            // The loop starts before the handlers are attached; its first repaint request comes
            // only after a full fetch pass and a 1 s wait, and only once the window handle exists.
            this.DrawGrailMsg();

            #region 控件事件定义
            this.panel1.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                // Raises EventBarHandler with a string carrying this tile's index code. The event
                // is raised without a null check, so it needs a subscriber by the time the tile
                // can be clicked.
                EventBarHandler("分时 0.StockCode=SHSE-000001");
            });

            this.panel2.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                EventBarHandler("分时 0.StockCode=SZSE-399001");
            });

            this.panel3.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                EventBarHandler("分时 0.StockCode=SZSE-399300");
            });

            this.panel4.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                EventBarHandler("分时 0.StockCode=SZSE-399101");
            });

            this.panel5.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                EventBarHandler("分时 0.StockCode=SZSE-399006");
            });

            this.linkInstantMsg.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                // Raised without a null check, like the tile clicks, so EventMsgHandler needs a
                // subscriber before the link is clicked.
                EventMsgHandler();
            });
            this.linkOnlineMsg.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                EventOnlineMsgHandler();
            });
            #endregion

            #region 控件绘图设置

            panel1.Paint += delegate(object sender, PaintEventArgs e)
            {
                base.OnPaint(e);
                // A panel draws only once the list holds its entry. The polling thread fills a
                // new list and then puts it in place of the old one, so a refresh never shows a
                // part-filled list.
                if (listStock.Count < 1 || listStock == null) return;
                e.Graphics.DrawString("上证", font, sbTitle, left, -_top + sh000001LocationY + top);
                if (Convert.ToDouble(listStock[0].StockUpsOrDowns.Trim()) <= 0)
                {
                    _minusTemp = sbDataMinus;
                }
                else
                {
                    _minusTemp = sbData;
                }


                e.Graphics.DrawString(listStock[0].StockCount, font, _minusTemp, left + 30, -_top + sh000001LocationY + top);
                // Integer division by 10000 turns the turnover field into 亿 and drops the
                // remainder: "2345678" becomes 234 and is drawn as "234亿 ".
                e.Graphics.DrawString(((Convert.ToInt32(listStock[0].StockPriceBuyCount) / 10000)).ToString() + "亿 ", font, sbTitle, left + 95, -_top + sh000001LocationY + top);
                e.Dispose();

            };
            panel2.Paint += delegate(object sender, PaintEventArgs e)
            {
                base.OnPaint(e);
                // Until the first fetch pass finishes, listStock is still the empty initial list,
                // and every tile returns here without drawing its figures.
                if (listStock.Count < 2 || listStock == null) return;
                e.Graphics.DrawString("深证", font, sbTitle, left, -_top + sz399001LocationY + top);
                if (Convert.ToDouble(listStock[1].StockUpsOrDowns.Trim()) <= 0)
                {
                    _minusTemp = sbDataMinus;
                }
                else
                {
                    _minusTemp = sbData;
                }


                e.Graphics.DrawString(listStock[1].StockCount, font, _minusTemp, left + 30, -_top +
                    sz399001LocationY + top);
                e.Graphics.DrawString(((Convert.ToInt32(listStock[1].StockPriceBuyCount) / 10000)).
                    ToString() + "亿 ", font, sbTitle, left + 95, -_top + sz399001LocationY + top);
                e.Dispose();

            };
            panel3.Paint += delegate(object sender, PaintEventArgs e)
            {
                base.OnPaint(e);
                if (listStock.Count < 3 || listStock == null) return;
                e.Graphics.DrawString("沪深", font, sbTitle, left, -_top + sz399101LocationY + top);
                if (Convert.ToDouble(listStock[2].StockUpsOrDowns.Trim()) <= 0)
                {
                    _minusTemp = sbDataMinus;
                }
                else
                {
                    _minusTemp = sbData;
                }


                e.Graphics.DrawString(listStock[2].StockCount, font, _minusTemp, left + 30, -_top + sz399101LocationY + top);
                e.Graphics.DrawString(((Convert.ToInt32(listStock[2].StockPriceBuyCount) / 10000)).ToString() + "亿 ", font, sbTitle, left + 95, -_top + sz399101LocationY + top);
                e.Dispose();

            };
            panel4.Paint += delegate(object sender, PaintEventArgs e)
            {
                base.OnPaint(e);
                if (listStock.Count < 4 || listStock == null) return;
                e.Graphics.DrawString("中小", font, sbTitle, left, -_top + sz399006LocationY + top);
                if (Convert.ToDouble(listStock[3].StockUpsOrDowns.Trim()) <= 0)
                {
                    _minusTemp = sbDataMinus;
                }
                else
                {
                    _minusTemp = sbData;
                }


                e.Graphics.DrawString(listStock[3].StockCount, font, _minusTemp, left + 30, -_top +
                    sz399006LocationY + top);
                e.Graphics.DrawString(((Convert.ToInt32(listStock[3].StockPriceBuyCount) / 10000)).
                    ToString() + "亿 ", font, sbTitle, left + 95, -_top + sz399006LocationY + top);
                e.Dispose();

            };
            panel5.Paint += delegate(object sender, PaintEventArgs e)
            {
                base.OnPaint(e);
                if (listStock.Count < 5 || listStock == null) return;
                e.Graphics.DrawString("创业", font, sbTitle, left, -_top + sz399006LocationY + top);
                if (Convert.ToDouble(listStock[4].StockUpsOrDowns.Trim()) <= 0)
                {
                    _minusTemp = sbDataMinus;
                }
                else
                {
                    _minusTemp = sbData;
                }


                e.Graphics.DrawString(listStock[4].StockCount, font, _minusTemp, left + 30, -_top + sz399006LocationY + top);
                e.Graphics.DrawString(((Convert.ToInt32(listStock[4].StockPriceBuyCount) / 10000)).ToString() + "亿 ", font, sbTitle, left + 95, -_top + sz399006LocationY + top);
                e.Dispose();

            };
            #endregion
        }
        #endregion

        #region 获取大盘指数信息
        /// <summary>
        /// 后台循环获取大盘指数信息并刷新显示
        /// </summary>
        private void DrawGrailMsg()
        {
            // All three arrays are sized to the address count.
            strRollMsg = new string[uriItems.Length];
            strMsg = new string[uriItems.Length];
            strRollLocationY = new int[uriItems.Length];

            DelegateAsyncGetData asyncWorkerMethod = new DelegateAsyncGetData(
                delegate()
                {
                    // This loop runs until the control is disposed. Each pass fetches every quote
                    // (up to 3 s timeout each), waits 1 s, repaints on the control's own thread,
                    // then waits 10 s. That is about 11 s per cycle plus fetch time.
                    while (!IsDisposed)
                    {
                        #region 获取数据
                        PartitionMsg();
                        System.Threading.Thread.Sleep(1000);
                        // BeginInvoke needs a window handle, so until one exists the pass skips
                        // its repaint and the next pass tries again.
                        if (IsHandleCreated)
                        {
                            // Posts the invalidation to the UI thread, where each tile's Paint
                            // handler then reads the list that was just swapped in.
                            BeginInvoke(new MethodInvoker(delegate
                            {
                                panel1.Invalidate();
                                panel2.Invalidate();
                                panel3.Invalidate();
                                panel4.Invalidate();
                                panel5.Invalidate();
                            }));
                        }
                        System.Threading.Thread.Sleep(10000);
                        #endregion
                    }
                }
            );

            // BeginInvoke runs the loop on a thread-pool thread. The callback, reached once the
            // control is disposed, does nothing.
            asyncWorkerMethod.BeginInvoke(
                delegate(IAsyncResult iasync)
                {
                },
                asyncWorkerMethod
            );
        }

        /// <summary>
        /// 从指定的Uri止对应服务器相应得
        /// </summary>
        /// <param name="uri">Uri地址</param>
        /// <returns>相应转化成的字符串</returns>
        private string GetMsg(string uri)
        {
            // Declared outside the try so that the finally block can close it on both the success
            // path and the failure path.
            System.Net.WebResponse webResponse = null;
            try
            {
                System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uri);
                // 3000 ms limit: a slow or unreachable server makes the call throw, and the catch
                // below turns that into null.
                httpWebRequest.Timeout = 3000;
                webResponse = httpWebRequest.GetResponse();
                System.Net.HttpWebResponse httpWebResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse();
                // Encoding.Default decodes with the system's ANSI code page, so how non-ASCII
                // names in the reply come out depends on that setting.
                System.IO.StreamReader reader = new System.IO.StreamReader(httpWebResponse.GetResponseStream(), System.Text.Encoding.Default);
                string myHtml = reader.ReadToEnd();
                reader.Close();
                httpWebResponse.Close();
                webResponse.Close();
                return myHtml;
            }
            catch
            {
                // Any failure, the timeout included, yields null, and PartitionMsg treats null as
                // an empty reply.
                return null;
            }
            finally
            {
                if (webResponse != null)
                {
                    webResponse.Close();
                }
            }
        }

        /// <summary>
        /// 将连接的数据切分成分块存放在对象中
        /// </summary>
        private void PartitionMsg()
        {
            // Exactly one entry is added per address, whether parsing succeeds or fails. After the
            // loop, Count equals uriItems.Length and index i matches uriItems[i]; only then does
            // the new list replace the one the panels draw.
            List<StockMsg> list = new List<StockMsg>();
            for (int i = 0; i < uriItems.Length; i++)
            {
                // strTemp and strMsg are fields, but only this worker thread writes them.
                strTemp = GetMsg(uriItems[i]);
                if (strTemp == null)
                {
                    // An empty reply splits into a single empty field, so reading field 1 below
                    // throws and the entry is added with its defaults.
                    strTemp = string.Empty;
                }

                //将strTemp的值切割存入到对应数组strMsg中
                strMsg = strTemp.Split(new Char[] { ',' });

                StockMsg stockMsg = new StockMsg();

                try
                {
                    // Keeps only the text after the first double quote; e.g. a reply ending in
                    // ="X,1,2,3,4,56789"; gives the name X and, after the trim below, a turnover
                    // of 56789.
                    stockMsg.StockName = strMsg[0].Substring(strMsg[0].IndexOf("\"") + 1);
                    // Fields 1 to 5 map in order to StockCount, StockPrice, StockUpsOrDowns,
                    // StockQuantity and StockPriceBuyCount; the tiles draw only StockCount,
                    // StockUpsOrDowns and StockPriceBuyCount.
                    stockMsg.StockCount = strMsg[1];
                    stockMsg.StockPrice = strMsg[2];
                    stockMsg.StockUpsOrDowns = strMsg[3];
                    stockMsg.StockQuantity = strMsg[4];
                    stockMsg.StockPriceBuyCount = strMsg[5];
                    // Cuts field 5 at its last double quote, which drops the closing quote and
                    // everything after it.
                    stockMsg.StockPriceBuyCount = stockMsg.StockPriceBuyCount.Substring(0, stockMsg.StockPriceBuyCount.LastIndexOf('"'));
                    list.Add(stockMsg);
                }
                catch
                {
                    // A failed parse still adds the entry, which keeps list positions aligned with
                    // uriItems; fields set before the failure keep their parsed values.
                    list.Add(stockMsg);
                }

            }
            // Because the reference is replaced rather than edited in place, the UI thread never
            // reads a list that this thread is still changing.
            listStock = list;



        }

        /// <summary>
        /// 异步数据代理
        /// </summary>
        private delegate void DelegateAsyncGetData();
        /// <summary>
        /// 异步移动滚动条代理
        /// </summary>
        private delegate void DelegateAsyncTopMove();
        #endregion
    }
}
