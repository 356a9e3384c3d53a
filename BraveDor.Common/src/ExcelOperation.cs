/*
 * Builds an Excel workbook through COM interop: a "Contents" sheet with a heading and a list of
 * links, plus one data sheet for each DataTable passed in. InitExcelOperation must run first,
 * because it starts Excel, adds a one-sheet workbook and turns that sheet into the contents sheet.
 * Each AddValue call then appends a sheet named "Data N", writes a numbered link to it on the
 * contents sheet, and fills it with a title, a header row and the rows as text. SaveExcel writes a
 * copy to the path given to the constructor. CloseExcelOperation quits Excel, releases the COM
 * object and ends the most recently started EXCEL process if it is still running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;

using xlApp = Microsoft.Office.Interop.Excel;
using System.Diagnostics;

namespace BraveDor.Common
{
    /// <summary>
    /// .NET操作Excel类，里面封装了操作Excel的基本方法
    /// 参考了网络中找到的VB写的类，转成C#，前台需要添加COM中的Microsoft Excel x.xx Type Library组件
    /// </summary>
    public class ExcelOperation
    {
        #region 变量定义
        //定义Excel应用程序
        private xlApp.Application mxlApp;
        //所有工作簿(excel主进程一开就有workbooks)
        private xlApp.Workbooks mWorkbooks;
        //工作簿(excel主进程一开有一个工作簿在这里是new出来的)
        private xlApp.Workbook mWorkbook;
        //工作表
        private xlApp.Worksheet mCurrentWorksheet;
        //文件绝对路径
        private string mAbosultedFilePath;
        //工作表个数
        private int mWorksheetCount;
        //工作簿的名字
        private List<string> mWorksheetNames = new List<string>();
        //目录sheet
        private xlApp.Worksheet mContentsWorksheet;
        //目录所用cell所在行
        private int mContentsRow = 2;
        /// <summary>
        /// The contents heading is merged across columns 8 to 9 of row mContentsRow, which is
        /// H2:I2.
        /// </summary>
        private int mContentsStartColumn = 8;
        private int mContentsEndColumn = 9;
        //目录项链接cell所在行
        private int mLinkRow = 3;
        /// <summary>
        /// Links start on row mLinkRow (3) and move down one row each time. Every link cell is
        /// merged across columns 6 to 11, F to K.
        /// </summary>
        private int mLinkStartColumn = 6;
        private int mLinkEndColumn = 11;
        #endregion

        #region 构造函数
        /// <summary>
        /// Only the path is stored here. No Excel object exists until InitExcelOperation runs.
        /// </summary>
        public ExcelOperation(string pAbosultedFilePath)
        {
            mAbosultedFilePath = pAbosultedFilePath;
        }
        #endregion

        #region 定义事件
        /// <summary>
        /// Has the same shape as Helper.MessageEventHandler, so one handler can serve both.
        /// </summary>
        public delegate void MessageEventHandler(Helper.CustomMessage pType, string pMessage);
        public event MessageEventHandler MessageReceived;
        #endregion

        #region 私有方法
        //添加一个工作簿
        private void AddWorksheet()
        {
            // The new sheet is inserted after mCurrentWorksheet, which is always the last sheet
            // added, so the new sheet becomes the last one and index mWorksheetCount picks it
            // after the increment. Example: after InitExcelOperation the count is 1 (Contents);
            // the first call makes it 2 and sheet 2 is renamed "Data 1".
            mWorkbook.Worksheets.Add(Type.Missing, mCurrentWorksheet, 1, xlApp.XlSheetType.xlWorksheet);
            mWorksheetCount = mWorksheetCount + 1;
            //获取工作簿
            mCurrentWorksheet = (xlApp.Worksheet)mWorkbook.Worksheets[mWorksheetCount];//取新加入的工作簿
            mCurrentWorksheet.Name = "Data " + (mWorksheetCount - 1);//把生成的工作簿名字改了，不能用工作簿1，这里工作簿名字为Data 1
        }

        //Excel操作消息
        private void ExcelOperationMessageReceived(Helper.CustomMessage pType, string pMessage)
        {
            //追加至命令记录中
            if (MessageReceived != null)
            {
                // With no subscriber the message is dropped silently.
                MessageReceived(pType, pMessage);
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 初始化Excel操作
        /// </summary>
        public bool InitExcelOperation()
        {
            bool result = false;
            //创建excel
            mxlApp = new xlApp.ApplicationClass();
            if (mxlApp == null)
            {
                //无Excel对象，可能您的计算机未安装Excel
                ExcelOperationMessageReceived(Helper.CustomMessage.NOTE, "Can not create the excel object, maybe the computer did not install excel module.");
                result = false;
            }
            else
            {
                // The xlWBATWorksheet template gives a workbook with exactly one sheet, and
                // AddWorksheet's index arithmetic relies on that.
                mWorkbooks = mxlApp.Workbooks;
                //生成workbook
                mWorkbook = mWorkbooks.Add(xlApp.XlWBATemplate.xlWBATWorksheet);
                #region 初始化实例
                //获取第一个worksheet
                mCurrentWorksheet = (xlApp.Worksheet)mWorkbook.Worksheets[1];
                // The contents sheet and the current sheet start as the same sheet, so the first
                // data sheet is inserted right after Contents.
                mContentsWorksheet = (xlApp.Worksheet)mWorkbook.Worksheets[1];
                mWorksheetCount = 1;

                //初始化目录sheet
                InitiContentsWS();
                #endregion

                result = true;
            }

            return result;
        }

        /// <summary>
        /// 加入数据
        /// </summary>
        /// <param name="pData"></param>
        public void AddValue(DataTable pData)
        {
            // AddWorksheet has to come first, because AddContentLink numbers the link with the new
            // mWorksheetCount and points it at the new sheet's name.
            AddWorksheet();//增加一个工作簿名字自动生成了
            AddContentLink(pData.TableName, mCurrentWorksheet.Name);//给第二个worksheet增加目录
            //增加表头
            mCurrentWorksheet.Cells[1, 1] = "Return";
            #region 表头第一格是return链接,有前景色，背景色
            Microsoft.Office.Interop.Excel.Range r = mCurrentWorksheet.get_Range("A1");
            r.Font.Bold = true;
            r.Font.ColorIndex = 41;
            r.Interior.ColorIndex = 3;
            // A target starting with '#' is a link inside the workbook. It only resolves because
            // InitiContentsWS names the first sheet "Contents".
            mCurrentWorksheet.Hyperlinks.Add(r, "#Contents!A1");
            #endregion

            // The title is merged from B1 to the last data column, because the data start in
            // column B. With 3 columns, Cells[1, 4] makes the range B1:D1.
            r = mCurrentWorksheet.get_Range("B1", mCurrentWorksheet.Cells[1, pData.Columns.Count + 1]);//原来这个worksheet不只一个单元格，要合起来
            r.Merge(Missing.Value);
            r.HorizontalAlignment = xlApp.XlHAlign.xlHAlignCenter;
            mCurrentWorksheet.Cells[1, 2] = pData.TableName;//表头第二格是当前sheet

            #region 加入首行
            for (int i = 0; i < pData.Columns.Count; i++)
            {
                // Column names go in row 2, shifted one column right so that DataTable column 0
                // lands in column B.
                mCurrentWorksheet.Cells[2, i + 2] = pData.Columns[i].ColumnName;
                r = (xlApp.Range)mCurrentWorksheet.Cells[2, i + 2];
                r.Font.Bold = true;//没表头粗体

                r.HorizontalAlignment = xlApp.XlHAlign.xlHAlignCenter;//表头居中


                r.BorderAround(xlApp.XlLineStyle.xlContinuous, xlApp.XlBorderWeight.xlMedium, xlApp.XlColorIndex.xlColorIndexAutomatic, null);//加边框
                // AutoFit here sizes the column to its header only; the whole sheet is fitted
                // again after the data are written.
                r.EntireColumn.AutoFit();
                r.EntireRow.AutoFit();
            }
            #endregion

            #region 详细数据
            int rowNum = pData.Rows.Count;
            int colNum = pData.Columns.Count;
            // Values are gathered into one 2D array so the whole block is written in a single
            // Value2 assignment instead of one COM call per cell.
            object[,] newDatas = new object[rowNum, colNum];
            for (int i = 0; i < rowNum; i++)
            {
                for (int j = 0; j < colNum; j++)
                {
                    // The leading apostrophe makes Excel store each value as text, so a value like
                    // "0012" keeps its zeros and is not turned into a number or a date.
                    newDatas[i, j] = "'" + pData.Rows[i][j].ToString();
                }
            }
            // With no rows the block is skipped, since the range end would fall on row 2, above
            // B3.
            if (rowNum > 0)
            {
                // Example: 5 rows and 3 columns give Cells[7, 4], so the range is B3:D7, which
                // matches the array's 5-by-3 shape.
                r = mCurrentWorksheet.get_Range("B3", mCurrentWorksheet.Cells[rowNum + 2, colNum + 1]);//选取当前工作表的全部数据格子
                r.Value2 = newDatas;
                r.Font.Size = 9;//内容字体大小
                r.BorderAround(xlApp.XlLineStyle.xlContinuous, xlApp.XlBorderWeight.xlMedium, xlApp.XlColorIndex.xlColorIndexAutomatic, null);//4个携带边框都是设置整行整列或整体都设置的方法
                r.Borders[xlApp.XlBordersIndex.xlInsideHorizontal].LineStyle = xlApp.XlLineStyle.xlContinuous;//里边的内边框(水平内边框)
                r.Borders[xlApp.XlBordersIndex.xlInsideVertical].LineStyle = xlApp.XlLineStyle.xlContinuous;//垂直内边框
            }
            #endregion
            // Runs after the data are in, so widths fit the longest value rather than just the
            // header.
            mCurrentWorksheet.Columns.EntireColumn.AutoFit();//自动列宽
        }

        /// <summary>
        /// 保存Excel
        /// </summary>
        public void SaveExcel()
        {
            try
            {
                ((xlApp.Worksheet)mWorkbook.Worksheets[1]).Activate();//在准备保存点击第一个工作表就会回到第一个工作表
                // Saved = true marks the workbook as unchanged, so Excel does not ask to save it
                // when it closes. SaveCopyAs then writes the file to mAbosultedFilePath.
                mWorkbook.Saved = true;
                mWorkbook.SaveCopyAs(mAbosultedFilePath);
            }
            catch (Exception ex)
            {
                // Any exception, such as the target file being open elsewhere, is reported as a
                // NOTE and not rethrown. A caller only learns of the failure through
                // MessageReceived.
                ExcelOperationMessageReceived(Helper.CustomMessage.NOTE, "Save error, file is opened!/n" + ex.ToString());
            }
        }

        /// <summary>
        /// 关闭相关Excel对象
        /// </summary>
        public void CloseExcelOperation()
        {
            mWorkbooks.Close();

            //如果处理完成，关闭excel对象，
            if (mxlApp != null)
            {
                mxlApp.Workbooks.Close();
                mxlApp.Quit();
                // The generation is read while mxlApp still refers to the object, because it can
                // no longer be queried once the field is null.
                int generation = System.GC.GetGeneration(mxlApp);
                // Only Excel's own application object is a COM object to release.
                if (Marshal.IsComObject(mxlApp))
                    Marshal.ReleaseComObject(mxlApp);
                // Clearing the field makes a later call skip this block.
                mxlApp = null;
                //使用System.GC.Collect()替换成System.GC.Collect(generation)有助减少资源浪费
                System.GC.Collect(generation);
            }
            //垃圾回收机制回收剩余对象
            System.GC.Collect();
            //获取当前所有的Excel进程
            Process[] excels = Process.GetProcessesByName("EXCEL");
            // new DateTime() is DateTime.MinValue, so the loop ends on the process with the latest
            // StartTime. With two processes started at t1 < t2, the one started at t2 is chosen.
            DateTime startTime = new DateTime();
            int excellIndex = 0;
            //有可能客户端启动了两个以上excel进程，结果关闭一个，由于没有判断，客户端一退出就把所有的都kill掉了
            for (int i = 0; i < excels.Length; i++)
            {
                if (startTime < excels[i].StartTime)
                {
                    startTime = excels[i].StartTime;
                    excellIndex = i;
                }
            }
            //检测该进程是否依然存在，如果存在则kill该进程
            if (excels.Length > 0 && !excels[excellIndex].HasExited)
            {
                excels[excellIndex].Kill();
            }
        }
        #endregion

        #region 添加目录
        /// <summary>
        /// 初始化目录表
        /// </summary>
        private void InitiContentsWS()
        {
            // Returns quietly when InitExcelOperation has not set the contents sheet.
            if (mContentsWorksheet == null)
            {
                return;
            }
            // This name is the target of every "Return" link written by AddValue.
            mContentsWorksheet.Name = "Contents";
            Microsoft.Office.Interop.Excel.Range r = mContentsWorksheet.get_Range(mContentsWorksheet.Cells[mContentsRow, mContentsStartColumn], mContentsWorksheet.Cells[mContentsRow, mContentsEndColumn]);
            r.Merge(Missing.Value);
            r.Font.Bold = true;
            r.Interior.ColorIndex = 22;
            r.HorizontalAlignment = xlApp.XlHAlign.xlHAlignCenter;

            // The text goes into the first cell because a merged range shows the value of its
            // top-left cell.
            mContentsWorksheet.Cells[mContentsRow, mContentsStartColumn] = "Contents";
        }

        /// <summary>
        /// 在目录中添加一个链接
        /// </summary>
        /// <param name="pContentName"></param>
        /// <param name="pSheetName"></param>
        private void AddContentLink(string pContentName, string pSheetName)
        {
            if (mContentsWorksheet == null)
            {
                return;
            }
            // Each link gets its own row, merged across F to K of the current mLinkRow.
            Microsoft.Office.Interop.Excel.Range r = mContentsWorksheet.get_Range(mContentsWorksheet.Cells[mLinkRow, mLinkStartColumn], mContentsWorksheet.Cells[mLinkRow, mLinkEndColumn]);
            r.Merge(Missing.Value);
            r.HorizontalAlignment = xlApp.XlHAlign.xlHAlignLeft;
            r.Interior.ColorIndex = 27;
            // The number is the data sheet's position after Contents. For the second data sheet
            // mWorksheetCount is 3, which gives "2.TableName".
            mContentsWorksheet.Cells[mLinkRow, mLinkStartColumn] = (mWorksheetCount - 1) + "." + pContentName;
            // The sheet name is quoted because names like "Data 1" contain a space; the target
            // becomes "#'Data 1'!A1".
            mContentsWorksheet.Hyperlinks.Add(r, string.Format("#'{0}'!A1", pSheetName), Type.Missing, Type.Missing, Type.Missing);
            r.Font.Italic = true;
            // Moves to the next row so the next link does not overwrite this one.
            mLinkRow++;
        }
        #endregion
    }
}
