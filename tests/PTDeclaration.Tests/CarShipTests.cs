/*
 * Drives the car/ship tax register and declaration screens through their own controls and checks
 * the outcome in both the grids and the database. Each test first seeds rows into TblCarShipInfo,
 * and often IEDP_CCSBMX, for its period. It then opens a form non-modally for that period and
 * presses toolbar items or buttons inside Drive. Drive runs that action while a timer passes each
 * newly shown modal window to the next step; steps come from Answer, FileName or lambdas that
 * capture a window for later steps. Find walks the control tree, and reflection reaches Mono's
 * message text, its file and folder dialogs, and the print document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.GlobalInfo;
using Xunit;

namespace PeldaLin.IEDP.PTDeclaration.Tests
{
    /// <summary>
    /// Car/ship tax jobs (vehicle register, declaration details, Excel, XML/zip, print) through
    /// the screens as the main window opens them, then the rules they rest on. Each test works in a
    /// period of its own. Modal windows (messages, file dialogs, the forms the screens open) are
    /// answered by <see cref="Drive"/>, in the order they appear.
    /// </summary>
    public class CarShipTests
    {
        /// <summary>
        /// Flags used with reflection to read private instance fields and methods of Mono's dialogs
        /// and of the program's forms.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test.
        /// </summary>
        public CarShipTests()
        {
            // The code-to-description maps must be loaded before any form or lookup runs; the
            // mapping test below depends on them.
            Assert.True(CarShipTaxCfg.ReadXmlCfgForCarShipTax());
            // The tests' periods (2012, 2013) start empty.
            Assert.True(Dps.ExcuteCommandWithNonData(new[] { "delete from TblCarShipInfo where BXGSSBSKSSNY < '2014'", "delete from IEDP_CCSBMX where BXGSSBSKSSNY < '2014'" }));
        }

        /// <summary>
        /// Every database call in the tests goes through this one shared provider instance.
        /// </summary>
        private static DataProviderService Dps
        {
            get { return Singleton<DataProviderService>.Instance; }
        }

        [Fact]
        public void RegisterTwoVehiclesAndRefuseOneWithEmptyRequiredField()
        {
            using (FormCarShipInfo form = OpenRegister("2013-01"))
            {
                // The add form is captured by the first step so that the later Answer steps can
                // click its exit button after the message closes.
                Form add = null;
                Drive(() => ToolClick(form, "添加"),
                    f => { add = f; FillVehicle(f, "乘用车", "渝A10001", "FD0001", "1.6", "0.000"); Click(f, "btnSave"); },
                    Answer(DialogResult.OK, "保存成功", () => add, "btnExit"));
                Drive(() => ToolClick(form, "添加"),
                    f => { add = f; FillVehicle(f, "货车", "渝B20002", "FD0002", "", "10.5"); Click(f, "btnSave"); },
                    Answer(DialogResult.OK, "保存成功", () => add, "btnExit"));
                // The third vehicle is complete except for its taxpayer name. The save is refused,
                // and leaving then asks whether to save, which is answered No, so the register
                // keeps only the first two vehicles.
                Drive(() => ToolClick(form, "添加"),
                    f => { add = f; FillVehicle(f, "乘用车", "渝C30003", "FD0003", "2.0", "0"); Find<TextBox>(f, "textBox_NSRMC").Text = ""; Click(f, "btnSave"); },
                    Answer(DialogResult.OK, "纳税人名称不能为空", () => add, "btnExit"),
                    Answer(DialogResult.No, "是否保存"));

                // The grid shows kind descriptions, while the table stores their codes (乘用车 as 10,
                // 货车 as 30), read back in XH order.
                Assert.Equal(new[] { "乘用车", "货车" }, Column(form.grdv_CCInfo, "JDCZL"));
                Assert.Equal(new object[] { "10", "30" }, Dps.QueryData("select JDCZL from TblCarShipInfo where BXGSSBSKSSNY = @p0 order by XH", "2013-01").Tables[0].Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            }
        }

        [Fact]
        public void QueryFiltersTheRegisterAndResetShowsAll()
        {
            // Seeds one 乘用车 (FD0001) and one 货车 (FD0002), so after the filter only the truck is
            // left.
            SeedVehicles("2013-02");
            using (FormCarShipInfo form = OpenRegister("2013-02"))
            {
                Find<ComboBox>(form, "comboBox_JDCZL").SelectedItem = "货车";
                // No steps are passed, so any modal window during the query counts as a failure.
                Drive(() => Click(form, "btnQuery"));
                Assert.Equal(new[] { "渝B20002" }, Column(form.grdv_CCInfo, "CCPH"));
                Drive(() => Click(form, "btnClear"));
                Assert.Equal(2, form.grdv_CCInfo.RowCount);
            }
        }

        [Fact]
        public void EditSavesTheFocusedVehicle()
        {
            SeedVehicles("2013-03");
            // A stored vehicle may lack its registration date.
            Assert.True(Dps.ExcuteCommandWithNonData("update TblCarShipInfo set CSDJRQ = null where FDJHM = 'FD0002' and BXGSSBSKSSNY = '2013-03'"));
            using (FormCarShipInfo form = OpenRegister("2013-03"))
            {
                // Row handle 1 is the seeded truck, whose registration date was just cleared, so
                // the edit form must open and save a vehicle without that date.
                form.grdv_CCInfo.FocusedRowHandle = 1;
                Form edit = null;
                Drive(() => ToolClick(form, "修改"),
                    f => { edit = f; Find<TextBox>(f, "textBox_CPXH").Text = "东风DFL1160"; Click(f, "btnSave"); },
                    Answer(DialogResult.OK, "保存成功", () => edit, "btnExit"));
                Assert.Equal("东风DFL1160", form.grdv_CCInfo.GetRowCellValue(1, "CPXH"));
                Assert.Equal("东风DFL1160", Dps.GetScalar("select CPXH from TblCarShipInfo where FDJHM = 'FD0002' and BXGSSBSKSSNY = '2013-03'"));
            }
        }

        [Fact]
        public void StepThroughShowsTheNextAndPreviousVehicle()
        {
            SeedVehicles("2013-04");
            using (FormCarShipInfo form = OpenRegister("2013-04"))
            {
                // Starting on row 0, 下一条 must load the second vehicle including its kind combo
                // box, and 上一条 must load the first again.
                form.grdv_CCInfo.FocusedRowHandle = 0;
                List<string> shown = new List<string>();
                Drive(() => ToolClick(form, "修改"),
                    f =>
                    {
                        shown.Add(Find<TextBox>(f, "textBox_FDJHM").Text);
                        Click(f, "btnNext");
                        shown.Add(Find<TextBox>(f, "textBox_FDJHM").Text + "/" + Find<ComboBox>(f, "comboBox_JDCZL").Text);
                        Click(f, "btnPrevious");
                        shown.Add(Find<TextBox>(f, "textBox_FDJHM").Text);
                        Click(f, "btnExit");
                    });
                Assert.Equal(new[] { "FD0001", "FD0002/货车", "FD0001" }, shown);
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedVehicleAndClearEmptiesThePeriod()
        {
            SeedVehicles("2013-05");
            using (FormCarShipInfo form = OpenRegister("2013-05"))
            {
                // Delete acts on the selected rows and leaves FD0002. Clear then needs a Yes to
                // its confirmation and empties the whole period in both the grid and the table.
                form.grdv_CCInfo.SelectRow(0);
                Drive(() => ToolClick(form, "删除"), Answer(DialogResult.OK, "成功删除"));
                Assert.Equal(new[] { "渝B20002" }, Column(form.grdv_CCInfo, "CCPH"));

                Drive(() => ToolClick(form, "清除"), Answer(DialogResult.Yes, "确定清除"), Answer(DialogResult.OK, "清除数据成功"));
                Assert.Equal(0, form.grdv_CCInfo.RowCount);
                // count(*) comes back from the provider as a long, so the expected value is 0L.
                Assert.Equal(0L, Dps.GetScalar("select count(*) from TblCarShipInfo where BXGSSBSKSSNY = '2013-05'"));
            }
        }

        [Fact]
        public void RegisterExportedToExcelImportsBackIntoAnotherPeriod()
        {
            SeedVehicles("2013-06");
            // A file in a fresh folder, so no earlier export can be picked up.
            string file = TempFile("register.xls");
            using (FormCarShipInfo form = OpenRegister("2013-06"))
            {
                // The save dialog gets the file name; the offer to open the written workbook is
                // declined.
                Drive(() => ToolClick(form, "车辆登记信息xls"), FileName(file), Answer(DialogResult.No, "是否打开"));
            }
            using (FormCarShipInfo form = OpenRegister("2013-07"))
            {
                Form dialog = null;
                // The import window opens a file dialog through btnOpen. Its row count message
                // (共2条记录) is answered, and once that message is gone the window's import button is
                // pressed; a final message reports the total imported.
                Drive(() => ToolClick(form, "导入车辆登记信息xls"),
                    f => { dialog = f; Click(f, "btnOpen"); },
                    FileName(file),
                    Answer(DialogResult.OK, "共2条记录", () => dialog, "btnImport"),
                    Answer(DialogResult.OK, "导入纪录总数合计[2]"));
                Assert.Equal(new[] { "渝A10001", "渝B20002" }, Column(form.grdv_CCInfo, "CCPH"));
                // The truck was seeded with an empty ID type, and that empty value survives the
                // round trip.
                Assert.Equal(new[] { "居民身份证", "" }, Column(form.grdv_CCInfo, "SFZJLB"));
                // The truck's weight of 10.5 comes back into the table as the string 10.50.
                Assert.Equal(new[] { "10.50" }, Dps.QueryData("select ZBZL from TblCarShipInfo where BXGSSBSKSSNY = '2013-07' and JDCZL = '30'").Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            }
        }

        [Fact]
        public void DeclarationDetailIsAddedForARegisteredVehicleWithItsTax()
        {
            SeedVehicles("2013-08");
            using (CarShipTaxDeclarationForm form = OpenDeclaration("2013-08"))
            {
                string tax = null;
                // The first window is a vehicle picker: focusing row 1 selects the truck. Its
                // btn_Add opens the detail form, which computes the tax as soon as it loads,
                // before the policy number is entered.
                Drive(() => ToolClick(form, "添加"),
                    f => { ((GridView)Find<GridControl>(f, "gridCtrl_CCInfo").MainView).FocusedRowHandle = 1; Click(f, "btn_Add"); },
                    f =>
                    {
                        Find<TextBox>(f, "textBox_BXDH").Text = "PDAA201300001";
                        tax = Find<TextBox>(f, "textBox_YNSK").Text;
                        Click(f, "btnSave");
                    });
                // 货车 of 10.5 tons registered 2013-03-15: 10.5 × 96 × 10 months / 12.
                Assert.Equal("840.00", tax);
                GridView view = DetailView(form);
                Assert.Equal(1, view.RowCount);
                Assert.Equal("PDAA201300001", view.GetRowCellValue(0, "BXDH"));
                Assert.Equal(840.0, Convert.ToDouble(view.GetRowCellValue(0, "HJSK")));
            }
        }

        [Fact]
        public void DeclarationDetailIsEditedAndDeleted()
        {
            SeedVehicles("2013-09");
            // Two details for the whole of 2013: 420 for the car (1 × 420) and 1008 for the truck
            // (10.5 × 96).
            SeedDetail("2013-09", "PD1", "FD0001");
            SeedDetail("2013-09", "PD2", "FD0002");
            using (CarShipTaxDeclarationForm form = OpenDeclaration("2013-09"))
            {
                GridView view = DetailView(form);
                view.FocusedRowHandle = 0;
                // Setting 10 late days on the car's detail raises its total from 420 by a late fee
                // of 2.1.
                Drive(() => ToolClick(form, "修改"),
                    f => { Find<TextBox>(f, "textBox_ZNTS").Text = "10"; Click(f, "btnSave"); });
                Assert.Equal(420.0 + 2.1, Convert.ToDouble(view.GetRowCellValue(0, "HJSK")), 2);

                // SelectRow(0) picks the car's detail, PD1, for deletion, leaving PD2.
                view.SelectRow(0);
                Drive(() => ToolClick(form, "删除"), Answer(DialogResult.OK, "成功删除"));
                Assert.Equal(new[] { "PD2" }, Column(view, "BXDH"));
            }
        }

        [Fact]
        public void DetailsExportedToExcelImportBackIntoAnotherPeriod()
        {
            SeedVehicles("2013-10");
            SeedDetail("2013-10", "PD1", "FD0001");
            // Period 2013-11 gets vehicles but no details, so the imported PD1 finds its vehicle
            // and is not a duplicate.
            SeedVehicles("2013-11");
            string file = TempFile("details.xls");
            using (CarShipTaxDeclarationForm form = OpenDeclaration("2013-10"))
            {
                Drive(() => ToolClick(form, "车船申报明细信息xls"), FileName(file), Answer(DialogResult.No, "是否打开"));
            }
            using (CarShipTaxDeclarationForm form = OpenDeclaration("2013-11"))
            {
                Form dialog = null;
                Drive(() => ToolClick(form, "导入车船申报明细信息xls"),
                    f => { dialog = f; Click(f, "btnOpen"); },
                    FileName(file),
                    Answer(DialogResult.OK, "共1条记录", () => dialog, "btnImport"),
                    Answer(DialogResult.OK, "导入纪录总数合计[1]"));
                GridView view = DetailView(form);
                Assert.Equal(new[] { "PD1" }, Column(view, "BXDH"));
                // The tax period start is taken from the file (2013-01-01) and is not moved to the
                // importing period.
                Assert.Equal("2013-01-01", view.GetRowCellValue(0, "SKSQ_B"));
                Assert.Equal(420.0, Convert.ToDouble(view.GetRowCellValue(0, "HJSK")));
            }
        }

        [Fact]
        public void PeriodIsExportedToAPasswordZipThatOpensWithThePassword()
        {
            SeedVehicles("2013-12");
            SeedDetail("2013-12", "PD1", "FD0001");
            // Only the folder of a fresh temp file is kept, so the export is the only zip in it.
            string folder = Path.GetDirectoryName(TempFile("zip"));
            using (CarShipTaxDeclarationForm form = OpenDeclaration("2013-12"))
            {
                // The export first reports how many details it found, then shows Mono's folder
                // browser form. Its private owner field is the FolderBrowserDialog, whose path is
                // set before the form is closed with OK.
                Drive(() => ToolClick(form, "车船基础信息"),
                    Answer(DialogResult.OK, "1条车船申报明细信息"),
                    f => { ((FolderBrowserDialog)f.GetType().GetField("owner", Hidden).GetValue(f)).SelectedPath = folder; f.DialogResult = DialogResult.OK; },
                    Answer(DialogResult.OK, "导出数据成功"));
            }
            // The file name carries the period 201312 followed by six more characters; Single
            // fails unless exactly one such zip was written.
            string zip = Directory.GetFiles(folder, "ccmx_*_201312??????.zip").Single();
            // Runs the unzip command-line tool with a password (-P), overwrite (-o) and the target
            // folder (-d). A zero exit code shows the archive opened with that password.
            Process unzip = Process.Start(new ProcessStartInfo("unzip", "-P ZIP_PASSWORD_PLACEHOLDER -o -d \"" + folder + "\" \"" + zip + "\"") { UseShellExecute = false });
            unzip.WaitForExit();
            Assert.Equal(0, unzip.ExitCode);
            XmlDocument xml = new XmlDocument();
            // The archive holds an XML file with the zip's base name, which unzip puts beside the
            // zip.
            xml.Load(Path.ChangeExtension(zip, ".xml"));
            Assert.Equal("PD1", xml.SelectSingleNode("/CCSXX/CCXX/ITEM/BXDH").InnerText);
        }

        [Fact]
        public void PrintShowsAndPrintsTheSelectedVehicle()
        {
            SeedVehicles("2012-01");
            using (FormCarShipInfo form = OpenRegister("2012-01"))
            {
                form.grdv_CCInfo.SelectRow(0);
                string text = null;
                // A page of 850 × 1100 with 100-pixel margins, drawn on a bitmap, stands in for
                // printer output.
                PrintPageEventArgs page = new PrintPageEventArgs(System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(850, 1100)),
                    new System.Drawing.Rectangle(100, 100, 650, 900), new System.Drawing.Rectangle(0, 0, 850, 1100), null);
                Form view = null;
                Drive(() => ToolClick(form, "打印"),
                    f =>
                    {
                        view = f;
                        text = Find<TextBox>(f, "txtRecord").Text;
                        // Mono prints nothing without an installed printer, so the page is drawn here.
                        PrintDocument document = (PrintDocument)f.GetType().GetField("printDocument", Hidden).GetValue(f);
                        // Calls the protected OnPrintPage directly so that the form's page handler
                        // draws onto the bitmap page.
                        typeof(PrintDocument).GetMethod("OnPrintPage", Hidden).Invoke(document, new object[] { page });
                        // Finds the print button by its caption, because Find also matches a
                        // control whose Text equals the name.
                        Click(f, "打印");
                    },
                    f =>
                    {
                        // The preview needs an installed printer; without one the form says so.
                        Assert.True(f is PrintPreviewDialog || Text(f).Contains("没有可用的打印机"));
                        f.DialogResult = DialogResult.Cancel;
                        Post(view, () => view.Close());
                    });
                Assert.Contains("车船牌号：渝A10001", text);
                Assert.Contains("机动车种类：乘用车", text);
                Assert.Contains("身份证件类别：居民身份证", text);
                // HasMorePages stays false, so one vehicle's record fits on a single page.
                Assert.False(page.HasMorePages);
            }
        }

        [Fact]
        public void CodesAndDescriptionsOfTheFormsMapBothWays()
        {
            string[] descs = { "个人", "居民身份证", "挂车", "柴油" };
            Tag_enCodeType[] types = { Tag_enCodeType.YZLB, Tag_enCodeType.SFZJLB, Tag_enCodeType.JDCZL, Tag_enCodeType.RLZL };
            for (int t = 0; t < types.Length; t++)
            {
                // Each description must map to a non-zero code and back to the same description
                // for its code type.
                Tag_stCodeDescMap map = CarShipTaxCfg.GetMapDetailByDescnType(descs[t], types[t]);
                Assert.NotEqual(0, map.iCode);
                Assert.Equal(descs[t], CarShipTaxCfg.GetMapDetailByCodenType(map.iCode, types[t]).strDESCRIPTION);
            }
            Assert.Equal(227, CarShipTaxCfg.GetMapDetailByDescnType("中国护照", Tag_enCodeType.SFZJLB).iCode);
            Assert.Equal(30, CarShipTaxCfg.GetJDCZLCodeByDesc("货车"));
            // An unknown description gives a map entry with a null description, and an unknown
            // code gives an empty string; neither throws.
            Assert.Null(CarShipTaxCfg.GetMapDetailByDescnType("液化气", Tag_enCodeType.RLZL).strDESCRIPTION);
            Assert.Equal("", CarShipTaxCfg.GetRLZLDescByCode(99));
            // Every type in the SMSEB map list must parse as a vehicle kind code that has a
            // description.
            Assert.All(CarShipTaxCfg.GetSMSEBMapList(), item => Assert.NotEqual("", CarShipTaxCfg.GetJDCZLDescByCode(int.Parse(item.strType))));
        }

        [Fact]
        public void RequiredFieldsDependOnTheVehicleKind()
        {
            using (FormCarShipInfo form = OpenRegister("2012-02"))
            {
                // Each case holds a kind, an x flag for ID type, a plate, an engine number and the
                // expected refusal. An empty plate or engine number in a case is what the expected
                // message complains about.
                object[][] cases =
                {
                    new object[] { "客车", "", "渝D1", "FD1", "客车必填座位数" },
                    new object[] { "乘用车", "", "渝D2", "FD2", "乘用车必填排气量" },
                    new object[] { "挂车", "", "", "", "挂车的车船牌号为必填项" },
                    new object[] { "摩托车", "", "渝D3", "", "非挂车发动机号码必填" },
                    new object[] { "货车", "x", "渝D4", "FD4", "个人时，身份证件类别不能为空" }
                };
                foreach (object[] c in cases)
                {
                    Form add = null;
                    Drive(() => ToolClick(form, "添加"),
                        f =>
                        {
                            add = f;
                            FillVehicle(f, (string)c[0], (string)c[2], (string)c[3], "", "5");
                            // Selecting index 0 leaves the ID type empty, as the expected 个人
                            // message shows, while the owner type stays 个人.
                            if ((string)c[1] == "x")
                            {
                                Find<ComboBox>(f, "comboBox_SFZJLB").SelectedIndex = 0;
                            }
                            Click(f, "btnSave");
                        },
                        Answer(DialogResult.OK, (string)c[4], () => add, "btnExit"),
                        Answer(DialogResult.No, "是否保存"));
                }
                // A trailer without engine number takes its plate as engine number.
                Form trailer = null;
                // Period 2012-02 has no seeded vehicles, so afterwards the grid holds only this
                // trailer.
                Drive(() => ToolClick(form, "添加"),
                    f => { trailer = f; FillVehicle(f, "挂车", "渝D5挂", "", "", "8"); Click(f, "btnSave"); },
                    Answer(DialogResult.OK, "保存成功", () => trailer, "btnExit"));
                Assert.Equal(new[] { "渝D5挂" }, Column(form.grdv_CCInfo, "FDJHM"));
            }
        }

        [Fact]
        public void TaxIsAnnualAmountTimesQuantityOverThePeriodsMonthsPlusLateFeeLessReliefs()
        {
            SeedVehicles("2012-03");
            // A displacement of 2.4 moves the car out of its seeded 1.0–1.6 item into the 2.0–2.5
            // item.
            Dps.ExcuteCommandWithNonData("update TblCarShipInfo set PQL = '2.4' where BXGSSBSKSSNY = '2012-03' and FDJHM = 'FD0001'");
            DataTable vehicles = Dps.QueryData("select * from TblCarShipInfo where BXGSSBSKSSNY = '2012-03' order by XH").Tables[0];
            List<string[]> results = new List<string[]>();
            foreach (DataRow vehicle in vehicles.Rows)
            {
                // The detail form is shown non-modally with a register row, so its computed
                // controls can be read directly without Drive.
                using (FormAddCCSBMXInfo form = new FormAddCCSBMXInfo(vehicle) { strbxgssbskssny = "2012-03" })
                {
                    form.Show();
                    Find<TextBox>(form, "textBox_ZNTS").Text = "10";
                    Find<TextBox>(form, "textBox_MZSK").Text = "100";
                    // Reads the controls whose names end in _ZSPM, _KSSL, _NSEBZ, _YNSK, _ZNJ and
                    // _HJSK. The totals follow HJSK = YNSK + ZNJ − MZSK: 900 + 4.50 − 100 =
                    // 804.50, and 1008 + 5.04 − 100 = 913.04.
                    results.Add(new[] { "ZSPM", "KSSL", "NSEBZ", "YNSK", "ZNJ", "HJSK" }.Select(c => (Control)Find<Control>(form, "_" + c)).Select(c => c.Text).ToArray());
                    form.Close();
                }
            }
            // 乘用车 of 2.4 升 registered 2010: the 2.0-2.5 item (900 a year) for the whole year.
            Assert.Equal(new[] { "乘用车2.0升以上至2.5升(含)", "1", "900", "900.00", "4.50", "804.50" }, results[0]);
            // 货车 of 10.5 tons registered 2013-03: the period's year 2012 is taxed in full.
            Assert.Equal(new[] { "货车(整备质量每吨)", "10.5", "96", "1008.00", "5.04", "913.04" }, results[1]);
        }

        [Fact]
        public void DetailIsRefusedWithoutPolicyNumberTwiceForAPeriodOrWithReliefsAboveTheTax()
        {
            SeedVehicles("2012-07");
            SeedDetail("2012-07", "PD1", "FD0001");
            DataRow vehicle = Dps.QueryData("select * from TblCarShipInfo where BXGSSBSKSSNY = '2012-07' and FDJHM = 'FD0001'").Tables[0].Rows[0];
            // The cases are: an empty policy number; PD1, which already has a detail in this
            // period; and a relief of 420.01 on the car's tax of 420.
            string[][] cases = { new[] { "", "0", "保单单号不能为空" }, new[] { "PD1", "0", "申报明细已经存在" }, new[] { "PD2", "420.01", "不能大于应纳税款" } };
            foreach (string[] c in cases)
            {
                Form add = null;
                // The detail form is shown modally here, so Drive answers its refusal and then
                // exits it.
                Drive(() => new FormAddCCSBMXInfo(vehicle) { strbxgssbskssny = "2012-07" }.ShowDialog(),
                    f => { add = f; Find<TextBox>(f, "textBox_BXDH").Text = c[0]; Find<TextBox>(f, "textBox_MZSK").Text = c[1]; Click(f, "btnSave"); },
                    Answer(DialogResult.OK, c[2], () => add, "btnExit"));
            }
            // None of the three attempts saved, so only the seeded PD1 remains.
            Assert.Equal(1L, Dps.GetScalar("select count(*) from IEDP_CCSBMX where BXGSSBSKSSNY = '2012-07'"));
        }

        [Fact]
        public void XmlOfAPeriodHoldsItsRegisterAndDetailRowsOnly()
        {
            SeedVehicles("2012-04");
            SeedDetail("2012-04", "PD1", "FD0001");
            SeedDetail("2012-04", "PD2", "FD0002");
            SeedVehicles("2012-05");
            SeedDetail("2012-05", "PD9", "FD0001");
            string xml = null;
            // The summary message checks 1428 = 420 (PD1, the car) + 1008 (PD2, 10.5 × 96); PD9 of
            // 2012-05 is left out.
            Drive(() => new CCSExportToXml { strbxgssbskssny = "2012-04" }.ExportToXml(out xml),
                Answer(DialogResult.OK, "合计税款(1428)=应纳税款(1428)+滞纳金(0)-免征税款(0)-减征税款(0)"));
            XmlDocument doc = new XmlDocument();
            // Parsing starts at the CCSXX element, so any text before the root is skipped.
            doc.LoadXml(xml.Substring(xml.IndexOf("<CCSXX", StringComparison.Ordinal)));
            Assert.Equal(SysInfo.CurrentNSRSBH, doc.SelectSingleNode("/CCSXX/KJYWRSBH").InnerText);
            // The register items are sorted before comparing, so their order in the XML does not
            // matter.
            Assert.Equal(new[] { "FD0001/10", "FD0002/30" }, doc.SelectNodes("/CCSXX/DJXX/ITEM").Cast<XmlNode>().Select(n => n["FDJHM"].InnerText + "/" + n["JDCZL"].InnerText).OrderBy(t => t));
            Assert.Equal(new[] { "PD1", "PD2" }, doc.SelectNodes("/CCSXX/CCXX/ITEM/BXDH").Cast<XmlNode>().Select(n => n.InnerText).OrderBy(t => t));
            XmlNode second = doc.SelectSingleNode("/CCSXX/CCXX/ITEM[BXDH='PD2']");
            Assert.Equal("10.5", second.SelectSingleNode("JSJE").InnerText);
            Assert.Equal("96", second.SelectSingleNode("SL").InnerText);
            Assert.Equal("2012-01-01", second.SelectSingleNode("SKSQ_B").InnerText);
        }

        [Fact]
        public void VehicleListIsWrittenToCcxxTxtInGbk()
        {
            // T06001 has no period column, so it is emptied and given exactly one row, which the
            // single-line check below relies on.
            Assert.True(Dps.ExcuteCommandWithNonData(new[] { "delete from T06001", "insert into T06001 values ('02', '渝A10001', '张三', 1.5, '2010-05-20', 5, 1.6, 0, 'FD0001', '2', '500101198001011234')" }));
            // Deleting first means the check reads the file written by this export and not an
            // older one.
            string file = Path.Combine(SysInfo.GetCurrentDir, "ccxx.txt");
            File.Delete(file);
            new CCSExportToXml().ExportCCXX();
            // Fields are joined by <|>, and the file is read with code page 936 (GBK) so the
            // Chinese text compares correctly.
            Assert.Equal("<unzip-password><|>000001<|>1<|>" + SysInfo.CurrentNSRSBH + "<|>02<|>渝A10001<|>张三<|>1.5<|>2010-05-20<|>5<|>1.6<|>0<|>FD0001<|>2<|>500101198001011234",
                File.ReadAllLines(file, System.Text.Encoding.GetEncoding(936)).Single());
            // The row is removed because the constructor only clears period-based tables.
            Assert.True(Dps.ExcuteCommandWithNonData("delete from T06001"));
        }

        [Fact]
        public void DetailImportReportsInvalidAndExistingRowsAndImportsTheRest()
        {
            SeedVehicles("2012-06");
            SeedDetail("2012-06", "PD1", "FD0001");
            string file = TempFile("bad.xls");
            using (CarShipTaxDeclarationForm form = OpenDeclaration("2012-06"))
            {
                Drive(() => ToolClick(form, "车船申报明细信息xls"), FileName(file), Answer(DialogResult.No, "是否打开"));
            }
            // Excel itself is driven through COM to edit the exported workbook, adding rows that
            // the screen could not produce.
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel._Workbook book = excel.Workbooks._Open(file, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, Type.Missing);
            Microsoft.Office.Interop.Excel._Worksheet sheet = (Microsoft.Office.Interop.Excel._Worksheet)book.Worksheets["车船申报明细信息(缴纳税款信息)"];
            // A valid truck detail for June–December 2012: 10.5 × 96 = 1008 a year, and 1008 × 7 /
            // 12 = 588, so YNSK and HJSK are both 588. Cells run from policy number in column 1 to
            // HJSK in column 24.
            object[] good = { "PD3", "", "", "2012-06-01", "", "2012-06-01", "2013-05-31", "", "FD0002", "2012-06-01", "", 10.5, 96, "", "2012-06-01", "2012-12-31", 588, 0, 0, "", "", 0, 0, 588 };
            for (int c = 0; c < good.Length; c++)
            {
                sheet.Cells[3, c + 1] = good[c];
                sheet.Cells[4, c + 1] = good[c];
                sheet.Cells[5, c + 1] = good[c];
            }
            // Row 4 gets a total of 600, which no longer matches 588, and row 5 gets an engine
            // number with no registered vehicle; row 3 stays valid.
            sheet.Cells[4, 1] = "PD4";
            sheet.Cells[4, 24] = 600;
            sheet.Cells[5, 1] = "PD5";
            sheet.Cells[5, 9] = "NOSUCH";
            // Saves to a new name, so the import reads the edited copy and not the exported
            // original.
            book.SaveCopyAs(file + ".2.xls");
            book.Close(false, Type.Missing, Type.Missing);
            string message = null;
            using (CarShipTaxDeclarationForm form = OpenDeclaration("2012-06"))
            {
                Form dialog = null;
                // After the file is chosen, a window with the per-row errors appears. Its first
                // text box is read, the window is closed, and the import button is pressed as a
                // separate posted step.
                Drive(() => ToolClick(form, "导入车船申报明细信息xls"),
                    f => { dialog = f; Click(f, "btnOpen"); },
                    FileName(file + ".2.xls"),
                    f => { message = Find<TextBox>(f, null).Text; f.Close(); Post(dialog, () => Click(dialog, "btnImport")); },
                    Answer(DialogResult.OK, "导入纪录总数合计[1]"));
                Assert.Equal(new[] { "PD1", "PD3" }, Column(DetailView(form), "BXDH"));
            }
            // Rows are numbered as in the sheet: PD1 from the export sits in row 2, and the edited
            // rows are 3 to 5.
            Assert.Contains("第0002行：保单单号PD1税款属期起2012-01-01的申报明细已经存在", message);
            Assert.Contains("第0004行：合计税款不等于应纳税款+滞纳金-免征税款-减征税款", message);
            Assert.Contains("第0005行：发动机号码NOSUCH的车辆没有本期的车辆登记信息", message);
        }

        // ---- the program's pieces as the main window opens them ----

        private static FormCarShipInfo OpenRegister(string period)
        {
            // Both period properties are set before Show, so the form loads that period's rows
            // when it first appears.
            FormCarShipInfo form = new FormCarShipInfo();
            form.strbxgssbskssny = period;
            form.strlabelbxgssbskssny = period;
            form.Show();
            return form;
        }

        private static CarShipTaxDeclarationForm OpenDeclaration(string period)
        {
            CarShipTaxDeclarationForm form = new CarShipTaxDeclarationForm();
            form.DeclarationPeriod = period;
            form.DeclarationPeriodLabelText = period;
            form.Show();
            return form;
        }

        /// <summary>
        /// The declaration form's detail grid, looked up by control name.
        /// </summary>
        private static GridView DetailView(Form form)
        {
            return (GridView)Find<GridControl>(form, "gridCtrl_CCSBMX").MainView;
        }

        /// <summary>A 乘用车 of 张三 (个人) registered 2010 and a 货车 of 10.5 tons of a company registered 2013-03-15.</summary>
        private static void SeedVehicles(string period)
        {
            // Placeholders @p0 to @p14 are filled in order from the arguments; BZ is always empty.
            const string sql = "insert into TblCarShipInfo (CCPH, NSRMC, YZSBM, YZLB, SFZJLB, CLSBDM, ZBZL, CSDJRQ, ZWS, PQL, FDJHM, CPXH, JDCZL, RLZL, BZ, BXGSSBSKSSNY) "
                + "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, '', @p14)";
            Assert.True(Dps.ExcuteCommandWithNonData(sql, "渝A10001", "张三", "500101198001011234", "2", "201", "LSVAU2180C2000001", "0.000", "2010-05-20", "", "1.6", "FD0001", "大众SVW7167", "10", "10", period));
            // The truck has no ID type and weighs 10.5; registered 2013-03-15, it is taxed from
            // March in 2013 periods but for the whole year in 2012 ones.
            Assert.True(Dps.ExcuteCommandWithNonData(sql, "渝B20002", "重庆某物流有限公司", "91500000000000001X", "1", "", "LGAX4C351D1000002", "10.5", "2013-03-15", "", "", "FD0002", "东风", "30", "20", period));
        }

        /// <summary>A detail for the whole year of the period of the vehicle with engine number fdjhm, as the detail form computes it.</summary>
        private static void SeedDetail(string period, string bxdh, string fdjhm)
        {
            DataRow vehicle = Dps.QueryData("select * from TblCarShipInfo where BXGSSBSKSSNY = @p0 and FDJHM = @p1", period, fdjhm).Tables[0].Rows[0];
            bool truck = vehicle["JDCZL"].ToString() == "30";
            // Truck: 10.5 × 96 = 1008; car: 1 × 420 = 420. No relief or late fee is set, so the
            // total equals YNSK.
            double kssl = truck ? 10.5 : 1, nsebz = truck ? 96 : 420, ynsk = kssl * nsebz;
            string year = period.Substring(0, 4);
            // @p3 and @p4 (the first and last day of the period's year) fill the billing date, the
            // cover dates and the tax period. @p10 fills both YNSK and HJSK.
            Assert.True(Dps.ExcuteCommandWithNonData("insert into IEDP_CCSBMX (BXDH, YZSBM, NSRMC, KPRQ, KPRY, BXQ_B, BXQ_E, CCPH, FDJHM, BJRQ, BJRY, KSSL, NSEBZ, ZSPM, SKSQ_B, SKSQ_E, "
                + "YNSK, MZSK, JZSK, JMSPZH, JMKJSWJG, ZNTS, ZNJ, HJSK, BXGSSBSKSSNY) values (@p0, @p1, @p2, @p3, '李四', @p3, @p4, @p5, @p6, @p3, '李四', @p7, @p8, @p9, @p3, @p4, @p10, 0, 0, '', '', 0, 0, @p10, @p11)",
                bxdh, vehicle["YZSBM"], vehicle["NSRMC"], year + "-01-01", year + "-12-31", vehicle["CCPH"], fdjhm, kssl, nsebz, truck ? "货车(整备质量每吨)" : "乘用车1.0升以上至1.6升(含)", ynsk, period));
        }

        private static void FillVehicle(Form f, string kind, string ccph, string fdjhm, string pql, string zbzl)
        {
            Find<TextBox>(f, "textBox_CCPH").Text = ccph;
            // The vehicle identification code is built from the plate's hash, formatted as eight
            // hex digits.
            Find<TextBox>(f, "textBox_CLSBDM").Text = "LSV" + ccph.GetHashCode().ToString("X8");
            Find<TextBox>(f, "textBox_ZBZL").Text = zbzl;
            Find<DateTimePicker>(f, "dateTimePicker_CSDJRQ").Value = new DateTime(2012, 6, 1);
            Find<TextBox>(f, "textBox_PQL").Text = pql;
            Find<TextBox>(f, "textBox_FDJHM").Text = fdjhm;
            Find<TextBox>(f, "textBox_CPXH").Text = "型号";
            // The kind is set after the numeric fields; the required-field tests depend on it to
            // choose which rules apply.
            Find<ComboBox>(f, "comboBox_JDCZL").SelectedItem = kind;
            Find<ComboBox>(f, "comboBox_RLZL").SelectedItem = "汽油";
            Find<TextBox>(f, "textBox_NSRMC").Text = "张三";
            Find<TextBox>(f, "textBox_YZSBM").Text = "500101198001011234";
            Find<ComboBox>(f, "comboBox_YZLB").SelectedItem = "个人";
            Find<ComboBox>(f, "comboBox_SFZJLB").SelectedItem = "居民身份证";
        }

        // ---- driving windows ----

        /// <summary>
        /// Runs action on this thread while a timer hands each modal window that opens, in order,
        /// to the next step (posted, so a step may open further windows). Fails when a window
        /// comes that no step expects, a step fails, or a step is left over; after a minute every
        /// modal window is cancelled so nothing hangs.
        /// </summary>
        private static void Drive(Action action, params Action<Form>[] steps)
        {
            // Windows already open, such as the screen under test, are marked as seen so that only
            // windows opened by the action are matched to steps.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<string> failures = s_Failures;
            failures.Clear();
            int next = 0;
            // A fixed one-minute budget covers the whole call, including every nested window.
            DateTime deadline = DateTime.Now.AddMinutes(1);
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the action
            // sits inside a modal dialog's message loop.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // Works on a copy of the list, because answering a window can close forms
                    // while the loop runs.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only modal, visible windows are handled; the non-modal screens under
                        // test are skipped.
                        if (!f.Modal || !f.Visible)
                        {
                            continue;
                        }
                        // After the deadline, every modal window, even one already handed to a
                        // step, is cancelled on each tick until all are gone.
                        if (DateTime.Now > deadline)
                        {
                            failures.Add("timed out at " + Text(f));
                            f.DialogResult = DialogResult.Cancel;
                            continue;
                        }
                        // Each window is handed out once, on the first tick that sees it.
                        if (!seen.Add(f))
                        {
                            continue;
                        }
                        // A window beyond the last step is cancelled, so an unexpected prompt
                        // fails the test instead of hanging it.
                        if (next >= steps.Length)
                        {
                            failures.Add("unexpected window: " + Text(f));
                            f.DialogResult = DialogResult.Cancel;
                            continue;
                        }
                        Action<Form> step = steps[next++];
                        Form window = f;
                        // The step is posted, not run inline, so a step that opens another modal
                        // window does not block this tick.
                        Post(f, () => step(window));
                    }
                };
                timer.Start();
                // Returns only after every modal window it opened, directly or through steps, has
                // closed.
                action();
                timer.Stop();
            }
            // Failures come from both this timer and Post; Assert.Equal below fails if a step
            // never got a window.
            Assert.Empty(failures);
            Assert.Equal(steps.Length, next);
        }

        /// <summary>
        /// Shared by Drive and Post and cleared at the start of each Drive; this relies on tests
        /// not running in parallel.
        /// </summary>
        private static readonly List<string> s_Failures = new List<string>();

        /// <summary>Runs a step later in the window's message loop; a failure is noted and cancels the window.</summary>
        private static void Post(Form f, Action step)
        {
            // BeginInvoke queues the step on the window's thread and returns at once.
            f.BeginInvoke((Action)delegate
            {
                try
                {
                    step();
                }
                catch (Exception ex)
                {
                    s_Failures.Add(Text(f) + ": " + ex);
                    // Cancelling the window lets the blocked ShowDialog return, so Drive can
                    // report the failure.
                    f.DialogResult = DialogResult.Cancel;
                }
            });
        }

        /// <summary>A message box's text (Mono's message form keeps it in msgbox_text), else the window's title.</summary>
        private static string Text(Form f)
        {
            // A null field means the window is not Mono's message form, so its title is used.
            FieldInfo text = f.GetType().GetField("msgbox_text", Hidden);
            return text != null ? (string)text.GetValue(f) : f.Text;
        }

        /// <summary>Answers a message whose text contains expected; then clicks button of the window then gives.</summary>
        private static Action<Form> Answer(DialogResult answer, string expected, Func<Form> then = null, string button = null)
        {
            // then is a function so that the window an earlier step captures is read only when
            // this answer runs.
            return f =>
            {
                Assert.Contains(expected, Text(f));
                f.DialogResult = answer;
                if (then != null)
                {
                    // Once the message is gone, the code that showed it has run on.
                    Form next = then();
                    // Polls every 20 ms and disposes of itself once the message has closed, then
                    // clicks the button in a posted step.
                    Timer wait = new Timer { Interval = 20 };
                    wait.Tick += delegate
                    {
                        if (!f.Visible)
                        {
                            wait.Dispose();
                            Post(next, () => Click(next, button));
                        }
                    };
                    wait.Start();
                }
            };
        }

        /// <summary>Enters a file name in Mono's file dialog and presses its Open/Save button.</summary>
        private static Action<Form> FileName(string file)
        {
            return f =>
            {
                // In Mono the dialog's form keeps its FileDialog in a private owner field; the
                // name combo box and the Open/Save button are private fields of that dialog.
                object dialog = f.GetType().GetField("owner", Hidden).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Hidden).GetValue(dialog)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Hidden).GetValue(dialog)).PerformClick();
            };
        }

        /// <summary>A new file name in a folder of its own.</summary>
        private static string TempFile(string name)
        {
            // A GUID folder under the temp path gives each call its own empty directory.
            string folder = Path.Combine(Path.GetTempPath(), "carship-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }

        /// <summary>The control named name (or whose name ends with it, or of type T when name is null).</summary>
        private static T Find<T>(Control root, string name) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                // Checks the parent before its children, depth first. A name starting with _
                // matches by suffix, a name may also match a control's Text, and a null name takes
                // the first control of type T.
                if (c is T && (name == null || c.Name == name || (name.StartsWith("_") && c.Name.EndsWith(name)) || c.Text == name))
                {
                    return (T)c;
                }
                T found = Find<T>(c, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        /// <summary>Clicks the toolbar button or sub-menu entry captioned text.</summary>
        private static void ToolClick(Form form, string text)
        {
            // Searches only the form's first ToolStrip: its top items plus one level of their
            // drop-down items. First throws if no caption matches.
            ToolStripItem item = Find<ToolStrip>(form, null).Items.Cast<ToolStripItem>()
                .SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? ((ToolStripDropDownItem)i).DropDownItems.Cast<ToolStripItem>() : new ToolStripItem[0]))
                .First(i => i.Text == text);
            item.PerformClick();
        }

        private static string[] Column(GridView view, string field)
        {
            // Reads rows 0 to RowCount − 1 in view order, converting each cell to a string.
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, field).ToString()).ToArray();
        }
    }
}
