/*
 * Provides static helpers for the Windows Forms client: hosting a form inside a panel, reading and
 * writing appSettings in the executable's config file, saving a DataTable to XML and reading it
 * back, exporting a DataGridView to Excel through Aspose.Cells, and returning the application
 * icon. WriteToXml and ReadFromXml share one layout: a column-name element first, then one element
 * per row with Column0, Column1 attributes. No state is kept between calls.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;
using System.Xml;

namespace RankSystem
{
    public class UnitUtility
    {
        /// <summary>
        /// 把指定窗口显示在指定面板里面上
        /// </summary>
        /// <param name="FormName">窗口名称（命名空间+窗口类名称）</param>
        /// <param name="panel"></param>
        public static void ShowSubForm(string FormName, Panel panel)
        {
            // The form is created by full type name from this assembly before the panel is
            // searched, so a new instance is made even when an existing one is reused below.
            Assembly assembly = Assembly.GetExecutingAssembly();
            Form subForm = (Form)assembly.CreateInstance(FormName);
            // Every control in the panel must be a Form, since the loop casts each one; a form
            // with the same Name is maximised and brought forward instead of a second being added.
            foreach (Form item in panel.Controls)
            {
                if (item.Name == subForm.Name)
                {
                    item.WindowState = FormWindowState.Maximized;
                    item.Activate();
                    item.BringToFront();
                    return;
                }
            }
            subForm.FormBorderStyle = FormBorderStyle.None;

            subForm.WindowState = FormWindowState.Maximized;

            // A Form must stop being top-level before it can be added as a child control of the
            // panel.
            subForm.TopLevel = false;
            panel.Controls.Add(subForm);
            subForm.Show();
        }

        #region // 设置、读取缓存标识 //
        public static void SetConfig(string key, string value)
        {
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);


            if (configuration.AppSettings.Settings[key] != null)
                configuration.AppSettings.Settings[key].Value = value;
            else
                configuration.AppSettings.Settings.Add(key, value);

            // Save writes only what changed; RefreshSection makes later
            // ConfigurationManager.AppSettings reads see the new value without a restart.
            configuration.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        //读取设置信息  
        public static string GetConfig(string key)
        {
            //读取标记  
            string value = string.Empty;
            // OpenExeConfiguration ::「获取或设置应用程序的配置文件名」
            // http://msdn.microsoft.com/zh-cn/library/system.configuration.configurationuserlevel.aspx
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The file is read on each call and string.Empty is returned for a missing key, so a
            // stored empty value and a missing key look the same.
            if (configuration.AppSettings.Settings[key] != null)
            {
                value = configuration.AppSettings.Settings[key].Value;
            }
            return value;
        }
        #endregion

        #region 将DataTable保存成Xml
        /// <summary>
        /// 将DataTable保存成Xml
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="address"></param>
        /// <returns></returns>
        public static bool WriteToXml(DataTable dt, string address)
        {
            try
            {
                // Any existing file is removed first, so its old contents are gone even if writing
                // fails below.
                if (File.Exists(address))
                {
                    File.Delete(address);
                }

                XmlTextWriter writer = new XmlTextWriter(address, System.Text.Encoding.GetEncoding("GBK"));
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteComment("DataTable: " + dt.TableName);
                writer.WriteStartElement("DataTable");
                writer.WriteAttributeString("TableName", dt.TableName);

                writer.WriteAttributeString("CountOfRows", dt.Rows.Count.ToString());
                writer.WriteAttributeString("CountOfColumns", dt.Columns.Count.ToString());
                //写列名
                writer.WriteStartElement("ClomunName", "");
                // Column names go on one element as attributes, so columns Id and Name give
                // <ClomunName Column0="Id" Column1="Name" />.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    writer.WriteAttributeString("Column" + i.ToString(), dt.Columns[i].ColumnName);
                }
                writer.WriteEndElement();

                //保存每行的数据
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row becomes its own element, Row0, Row1 and so on, with cell text
                    // stored by column position: row (1, "a") is written as <Row0 Column0="1"
                    // Column1="a" />. Values pass through ToString, so their types are not kept.
                    writer.WriteStartElement("Row" + i.ToString(), "");
                    //保存每列
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        writer.WriteAttributeString("Column" + j.ToString(), dt.Rows[i][j].ToString());
                    }
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
            }
            catch (Exception ex)
            {
                // Any failure is printed to the console and reported as false instead of being
                // thrown.
                Console.WriteLine(ex.Message);
                return false;
            }
            return true;
        }
        #endregion

        #region 将xml中的数据转化为DataTable
        /// <summary>
        /// 将xml中的数据转化为DataTable
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static DataTable ReadFromXml(string address)
        {
            DataTable dt = new DataTable();
            try
            {
                // A missing file is turned into an exception so it takes the same path as any
                // other failure, which returns an empty table.
                if (!File.Exists(address))
                {
                    throw new Exception("文件不存在!");
                }

                XmlDocument doc = new XmlDocument();
                // With XmlResolver null, the document loads without resolving external resources
                // such as a DTD.
                doc.XmlResolver = null;
                doc.Load(address);
                // If the root is not named DataTable, node is null and the next line fails into
                // the catch, giving an empty table.
                XmlNode node = doc.SelectSingleNode("DataTable");
                dt.TableName = ((XmlElement)node).GetAttribute("TableName");//获取表名
                int countOfRow = 0;
                // Both counts must parse as integers, but the loops below size themselves from the
                // child elements, not from these counts.
                if (!int.TryParse(((XmlElement)node).GetAttribute("CountOfRows"), out countOfRow))
                {
                    throw (new Exception("行数转换失败"));
                }
                int countOfColumn = 0;
                if (!int.TryParse(((XmlElement)node).GetAttribute("CountOfColumns"), out countOfColumn))
                {
                    throw (new Exception("列数转换失败"));
                }
                // Indentation whitespace is dropped on load by default, so ChildNodes[0] is the
                // column-name element; its attributes become the columns, in order and all of type
                // string.
                foreach (XmlAttribute item in (node.ChildNodes[0] as XmlElement).Attributes)//添加列
                {
                    dt.Columns.Add(item.Value);
                }

                // Rows start at child 1, and each row's attributes are read by position up to the
                // column count, so their order must match the column-name element.
                for (int i = 1; i < node.ChildNodes.Count; i++)//添加行
                {
                    string[] tempStr = new string[(node.ChildNodes[0] as XmlElement).Attributes.Count];
                    for (int j = 0; j < tempStr.Length; j++)
                    {
                        tempStr[j] = (node.ChildNodes[i] as XmlElement).Attributes[j].Value;
                    }
                    dt.Rows.Add(tempStr);
                }

            }
            catch (Exception em)
            {
                Console.WriteLine(em.Message);
                // A new table is returned, so any columns or rows added before the error are
                // dropped.
                return new DataTable();
            }
            return dt;
        }
        #endregion

        #region 将一个DataGridView中的数据导出到Excel中

        /// <summary>
        /// 将一个DataGridView中的数据导出到Excel中
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="myDGV">DataGridView控件的名字</param>
        public static void ExportExcel(string fileName, DataGridView myDGV)
        {
            string saveFileName = "";
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = fileName;
            DialogResult dialogResult = saveDialog.ShowDialog();
            saveFileName = saveDialog.FileName;
            // A cancelled dialog is told by its result; a path need not hold a drive colon.
            if (dialogResult != DialogResult.OK) return; //被点了取消
            Aspose.Cells.Workbook workbook = new Aspose.Cells.Workbook();

            Aspose.Cells.Worksheet sheet = workbook.Worksheets[0];
            Aspose.Cells.Style headerStyle = workbook.Styles[workbook.Styles.Add()];//新增样式
            headerStyle.HorizontalAlignment = Aspose.Cells.TextAlignmentType.Center;//文字居中
            headerStyle.ForegroundColor = System.Drawing.Color.FromArgb(153, 204, 0);//背景颜色
            headerStyle.Pattern = Aspose.Cells.BackgroundType.Solid;//单元格填充样式
            headerStyle.Font.IsBold = true;//字体加粗
            int rowIndex = 0;
            int colIndex = 0;
            int columnCount = myDGV.Columns.Count;
            // Rows.Count includes the new-row placeholder when the grid allows adding rows; that
            // row is skipped below.
            int rowCount = myDGV.Rows.Count;

            // Hidden columns are skipped and colIndex advances only for visible ones, so the sheet
            // has no gaps: with A hidden, B and C land in sheet columns 0 and 1.
            for (int j = 0; j < columnCount; j++)
            {
                if (!myDGV.Columns[j].Visible)
                    continue;
                else
                {

                    sheet.Cells[rowIndex, colIndex].PutValue(myDGV.Columns[j].HeaderText);
                    sheet.Cells[rowIndex, colIndex].Style.Font.IsBold = true;//字体加粗
                    sheet.Cells[rowIndex, colIndex].Style.Font.Name = "宋体";
                    sheet.Cells[rowIndex, colIndex].Style = headerStyle;
                    colIndex++;
                }

            }
            rowIndex++;
            for (int i = 0; i < rowCount; i++)
            {
                if (myDGV.Rows[i].IsNewRow) continue;
                colIndex = 0;
                for (int j = 0; j < columnCount; j++)
                {
                    if (!myDGV.Columns[j].Visible)
                        continue;
                    else
                    {
                        // Cell values are passed as objects, so PutValue receives the grid's own
                        // values rather than their display text.
                        sheet.Cells[rowIndex, colIndex].PutValue(myDGV.Rows[i].Cells[j].Value);
                        colIndex++;
                    }
                }
                rowIndex++;
            }

            // Columns are sized to their content before saving; an error from Save is not caught
            // here and reaches the caller, so the message appears only after Save returns.
            sheet.AutoFitColumns();
            workbook.Save(saveFileName);


            MessageBox.Show("文件： " + saveFileName + " 保存成功", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion


        #region 取得程序图标
        public static Icon GetIcon()
        {
            try
            {
                // Returns the icon stored in the project resources as logoico.
                return Properties.Resources.logoico;
            }
            catch (Exception)
            {
                return Properties.Resources.logoico;
            }
        }
        #endregion
    }
}
