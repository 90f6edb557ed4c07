/*
 * Checks the print preview of the T05001 declaration grid end to end. It inserts two rows for the
 * current taxpayer and period, hosts a PTBaseGrid in a form and calls CallPrint. A timer started
 * beforehand polls the open forms for the frmPrintPreview. When it finds the preview, it copies
 * the text of every brick on every page and closes the preview. The test then asserts that the
 * header lines and each row's values appear in that text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.PTFrameWork;
using Xunit;

namespace PeldaLin.IEDP.PTDeclaration.Tests
{
    /// <summary>
    /// Print preview of a declaration table (打印 → PTBaseGrid.CallPrint → frmPrintPreview).
    /// </summary>
    public class PrintPreviewTests
    {
        [Fact]
        public void PreviewShowsHeaderAndEveryRowOfTheTable()
        {
            // Points the report layer's config at the same connection, year and period that
            // SysInfo uses for the inserted rows.
            rutf.Data.ApplicationConfig.ConnectionString = Singleton<DataProviderService>.Instance.GetConnectionString();
            rutf.Data.ApplicationConfig.AccYear = SysInfo.GSSKSSYear;
            rutf.Data.ApplicationConfig.AccPeriod = SysInfo.GSSKSSMonth;
            string[] names = new string[2];
            for (int i = 0; i < 2; i++)
            {
                // The ID fills both cID and NSRID through @p0, and it makes each name unique, such
                // as "打印" followed by the ID.
                long id = SysInfo.GetAvailableID();
                names[i] = "打印" + id;
                Assert.True(Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(
                    "insert into T05001 (cID, NSRID, cYear, cPeriod, cTaxRegCode, YXBZ, F05001002, F05001004, F05001005, F05001008)"
                    + " values (@p0, @p0, @p1, @p2, @p3, 'Y', @p4, @p5, '2015-03-01', @p6)",
                    id, SysInfo.GSSKSSYear, SysInfo.GSSKSSMonth, SysInfo.CurrentNSRDZDAH.ToString(), names[i], "P" + id, 8000 + i));
            }
            List<string> texts = new List<string>();
            using (Form host = new Form())
            {
                PTBaseGrid grid = new PTBaseGrid(new TableInfo(TableName.T05001), true, false, 0);
                host.Controls.Add(grid);
                host.Show();
                // The preview is found and closed from a tick started before CallPrint, so the
                // test does not depend on CallPrint returning while the preview is open.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f is frmPrintPreview)
                        {
                            // Stops further ticks so the pages are read only once.
                            timer.Dispose();
                            // The foreach casts each page to TextBrick[], which throws if a page
                            // holds another element type.
                            foreach (TextBrick[] page in ((frmPrintPreview)f).Report.PrintingSystem.Pages)
                            {
                                texts.AddRange(Array.ConvertAll(page, b => b.Text));
                            }
                            f.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                grid.CallPrint();
            }
            Assert.Contains("扣缴义务人名称：" + SysInfo.CurrentKJYWRMC, texts);
            Assert.Contains("所属期：" + SysInfo.GSSKSSYear + "年" + SysInfo.GSSKSSMonth + "月", texts);
            for (int i = 0; i < 2; i++)
            {
                // Index 0 would be a header line, so a real row's name must come later.
                int at = texts.IndexOf(names[i]);
                Assert.True(at > 0, names[i] + " not printed");
                // The row's line: ID number, period start as text and income follow the name.
                List<string> line = texts.GetRange(at, 7);
                // Substring(2) drops the two-character prefix, leaving the ID, so a name of "打印"
                // plus 123 is checked as "P123".
                Assert.Contains("P" + names[i].Substring(2), line);
                Assert.Contains("2015-03-01", line);
                Assert.Contains((8000 + i).ToString(), line);
            }
        }
    }
}
