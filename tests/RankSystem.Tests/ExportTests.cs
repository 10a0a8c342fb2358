/*
 * Fills a FrmImportSearch grid with two ranks, exports it with UnitUtility.ExportExcel and reads
 * the .xls back with NPOI. It checks the header, the rows as the grid shows them and the header
 * style. When no file is chosen, only the first message appears.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace RankSystem.Tests
{
    public class ExportTests
    {
        static DataGridView PageGrid()
        {
            FrmImportSearch page = new FrmImportSearch();
            page.Show();
            page.AddSearchKey("a");
            page.AddRank(new Rank.KeywordBasex { Keyword = "不锈钢阀门", SearchName = "百度", Rank = 12, RecordCount = 15, TopCount = "12" });
            page.AddRank(new Rank.KeywordBasex { Keyword = "闸阀", SearchName = "360", Rank = 0, RecordCount = 3, TopCount = "-" });
            return Ui.Find<SkinDataGridView>(page, "DataGridView1");
        }

        [Fact]
        public void ExportWritesTheVisibleColumnsUnderAStyledHeader()
        {
            // A fresh temporary name for each run; the finally block deletes the file even when an
            // assertion fails.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            try
            {
                Ui.Run(() =>
                {
                    DataGridView grid = PageGrid();
                    // Column5 holds RecordCount. With it hidden, the 15 is left out and the fifth
                    // cell written is TopCount, so only visible columns reach the sheet.
                    grid.Columns["Column5"].Visible = false;
                    // Ui.SaveAs is the file the save dialog hands back. The cancelled-dialog test
                    // sets none and sees only the first message.
                    Ui.SaveAs = path;
                    UnitUtility.ExportExcel("导入查询排名", grid);
                    Assert.Equal(new[] { "导入查询排名", "文件： " + path + " 保存成功" }, Ui.Messages);
                });

                using (FileStream file = File.OpenRead(path))
                {
                    ISheet sheet = new HSSFWorkbook(file).GetSheetAt(0);
                    Assert.Equal(new[] { "关键词", "搜索引擎", "排名结果", "走势", "独立网站数" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                    Assert.Equal(new[] { "不锈钢阀门", "百度", "第2页第2个", "→", "12" }, sheet.GetRow(1).Cells.Select(c => c.StringCellValue));
                    Assert.Equal(new[] { "闸阀", "360", "50名以外", "→", "-" }, sheet.GetRow(2).Cells.Select(c => c.StringCellValue));
                    // LastRowNum is zero-based, so this means the header plus exactly two data
                    // rows.
                    Assert.Equal(2, sheet.LastRowNum);
                    ICellStyle header = sheet.GetRow(0).GetCell(0).CellStyle;
                    Assert.True(header.GetFont(sheet.Workbook).IsBold);
                    Assert.Equal(FillPattern.SolidForeground, header.FillPattern);
                    Assert.Equal(NPOI.SS.UserModel.HorizontalAlignment.Center, header.Alignment);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ACancelledDialogWritesNothing()
        {
            Ui.Run(() =>
            {
                UnitUtility.ExportExcel("导入查询排名", PageGrid());
                Assert.Equal(new[] { "导入查询排名" }, Ui.Messages);
            });
        }
    }
}
