/*
 * Exercises the data provider service and framework helpers against a real database. Each table
 * test first rebuilds its own table through NewTable, then runs SQL through the shared Dps service
 * and checks the results. The tests cover the isnull, year and iif SQL functions, all-or-nothing
 * statement arrays and writing an edited DataSet back. Two tests need no table: one checks message
 * text formatting through the MessageDialog.Answer hook, and one checks that SysInfo never hands
 * out the same ID twice under parallel calls.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using Xunit;

namespace PeldaLin.IEDP.PTDeclaration.Tests
{
    public class FrameworkServicesTests
    {
        /// <summary>
        /// Every helper and test reaches the database through
        /// Singleton&lt;DataProviderService&gt;.Instance.
        /// </summary>
        private static DataProviderService Dps
        {
            get { return Singleton<DataProviderService>.Instance; }
        }

        /// <summary>
        /// Drops and recreates the table so each test starts empty, whatever an earlier run left
        /// behind; the assertion fails the test if either statement fails.
        /// </summary>
        private static void NewTable(string name)
        {
            Assert.True(Dps.ExcuteCommandWithNonData(new[]
            {
                "drop table if exists " + name,
                "create table " + name + " (cID INTEGER PRIMARY KEY, Name TEXT, Amount DOUBLE, SSRQ TEXT)"
            }));
        }

        private static long Count(string table)
        {
            // The result is unboxed straight to long, so this throws unless count(*) comes back as
            // a boxed 64-bit integer.
            return (long)Dps.GetScalar("select count(*) from " + table);
        }

        [Fact]
        public void IsNullAndYearWorkOnRows()
        {
            NewTable("FWTEST_FUNC");
            Assert.True(Dps.ExcuteCommandWithNonData(new[]
            {
                "insert into FWTEST_FUNC values (1, 'a', 100.5, '2015-03-01')",
                "insert into FWTEST_FUNC values (2, 'b', NULL, '2014-12-31 08:00:00')",
                "insert into FWTEST_FUNC values (3, 'c', 20, NULL)"
            }));
            // The NULL Amount of row b counts as 0, so the sum is 100.5 + 0 + 20 = 120.5.
            Assert.Equal(120.5, (double)Dps.GetScalar("select sum(iif(isnull(Amount), 0, Amount)) from FWTEST_FUNC"));
            // Only row 3 has a NULL SSRQ, so isnull yields 1 for exactly one row.
            Assert.Equal(1L, Dps.GetScalar("select count(*) from FWTEST_FUNC where isnull(SSRQ) = 1"));
            Assert.Equal("a", Dps.GetScalar("select Name from FWTEST_FUNC where year(SSRQ) = '2015'"));
            // @p0 is bound from the trailing argument "2014", which matches the year of row b's
            // date-time text '2014-12-31 08:00:00'.
            Assert.Equal("b", Dps.GetScalar("select Name from FWTEST_FUNC where year(SSRQ) = @p0", "2014"));
        }

        [Fact]
        public void StatementArrayRollsBackAsAWhole()
        {
            NewTable("FWTEST_TRAN");
            // The second insert repeats primary key 1 and fails, so the call returns false, and
            // the count of 0 shows the first insert was undone too.
            Assert.False(Dps.ExcuteCommandWithNonData(new[]
            {
                "insert into FWTEST_TRAN (cID, Name) values (1, 'a')",
                "insert into FWTEST_TRAN (cID, Name) values (1, 'duplicate key')"
            }));
            Assert.Equal(0L, Count("FWTEST_TRAN"));
            Assert.True(Dps.ExcuteCommandWithNonData(new[]
            {
                "insert into FWTEST_TRAN (cID, Name) values (1, 'a')",
                "insert into FWTEST_TRAN (cID, Name) values (2, 'b')"
            }));
            Assert.Equal(2L, Count("FWTEST_TRAN"));
        }

        [Fact]
        public void UpdateWritesAddedChangedAndDeletedRows()
        {
            NewTable("FWTEST_UPD");
            // Single-string overload; one statement inserts both rows.
            Assert.True(Dps.ExcuteCommandWithNonData("insert into FWTEST_UPD values (1, 'a', 1, '2015-03-01'), (2, 'b', 2, '2015-03-01')"));
            DataSet ds = Dps.QueryData("select * from FWTEST_UPD order by cID");
            ds.Tables[0].TableName = "Table";
            DataTable t = ds.Tables[0];
            // A column the database table lacks; Update must still succeed with it present.
            t.Columns.Add("NotInDatabase");
            t.Rows[0]["Amount"] = 10.5;
            // Row 2 is now marked Deleted, row 1 is Modified and row 3 below is Added, so one
            // Update call must write all three kinds of change.
            t.Rows[1].Delete();
            t.Rows.Add(3L, "c", 3.0, "2015-03-31");

            Assert.True(Dps.Update(ds, "FWTEST_UPD"));

            DataTable db = Dps.QueryData("select cID, Name, Amount from FWTEST_UPD order by cID").Tables[0];
            // Row 2 was deleted and row 3 added, so rows 1 and 3 remain, in cID order.
            Assert.Equal(2, db.Rows.Count);
            Assert.Equal(10.5, db.Rows[0]["Amount"]);
            Assert.Equal("c", db.Rows[1]["Name"]);
            Assert.Equal(3L, db.Rows[1]["cID"]);
        }

        [Fact]
        public void MessagesFillTheirArgumentsAndGiveTheAnswer()
        {
            List<string> shown = new List<string>();
            // The hook receives the message id and the final text; returning Yes makes Show return
            // Yes without showing a dialog.
            MessageDialog.Answer = (id, text) =>
            {
                shown.Add(text);
                return DialogResult.Yes;
            };
            try
            {
                // The calls pass the argument as a plain string, a string array, an array boxed as
                // object and an int; each must be filled into its message text.
                MessageDialog.Show(1070505, "起始日期有误");
                MessageDialog.Show(1050604, new string[] { "a.xls" });
                MessageDialog.Show(1050604, (object)new object[] { "b.xls" });
                MessageDialog.Show(1070418, 12);
                Assert.Equal(DialogResult.Yes, MessageDialog.Show(1070502));
            }
            finally
            {
                // Cleared in finally so later code that shows messages does not run this hook.
                MessageDialog.Answer = null;
            }
            Assert.Equal(new[] { "所得期间有误：起始日期有误", "模板文件不存在：a.xls", "模板文件不存在：b.xls", "导入成功，共导入12条数据！", "数据已经修改，是否保存？" }, shown);
        }

        [Fact]
        public void AvailableIdsAreNeverGivenTwice()
        {
            // Eight parallel workers each take 5 IDs and then 1 more, giving 8 × 6 = 48 IDs.
            List<long>[] batches = new List<long>[8];
            Parallel.For(0, batches.Length, i =>
            {
                batches[i] = new List<long>(SysInfo.GetAvailableID(5));
                batches[i].Add(SysInfo.GetAvailableID());
            });
            HashSet<long> all = new HashSet<long>();
            foreach (List<long> batch in batches)
            {
                foreach (long id in batch)
                {
                    // HashSet.Add returns false for a value already present, which marks a
                    // repeated ID.
                    Assert.True(all.Add(id), "id " + id + " given twice");
                }
            }
            Assert.Equal(48, all.Count);
        }
    }
}
