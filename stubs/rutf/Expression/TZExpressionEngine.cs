// Replaces the rutf ledger library (own code written from its callers): its formula engine,
// evaluating through the NuGet package NCalcSync.
using System;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;
using NCalc;
using NCalc.Handlers;
using rutf.Data;

namespace rutfExpression
{
    /// <summary>
    /// Holds ledger values by (table, barget code, row) and evaluates PT_WA_BARGET formulas (NCalc
    /// syntax) over the values of ApplicationConfig.CurrentTZName / CurrentBargetRow: [05001009]
    /// is a value of the current row (number as decimal, empty as 0, else date or text); the
    /// functions SL(kind, amount) and SSKCS(kind, amount) give the IEDP_SL rate and quick
    /// deduction of the period; DaysInMonth() the days of its month; List('a', …) gives a list of texts.
    /// </summary>
    public class TZExpressionEngine
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        /// <summary>The formula that Result and SimpleResult evaluate.</summary>
        public string Expression { get; set; }

        /// <summary>The value of Expression; a formula that fails throws.</summary>
        public object Result
        {
            get
            {
                try
                {
                    return Evaluate();
                }
                catch (Exception e)
                {
                    throw new InvalidOperationException("Formula \"" + Expression + "\": " + e.Message, e);
                }
            }
        }

        /// <summary>The value of Expression; null when the formula fails.</summary>
        public object SimpleResult
        {
            get
            {
                try
                {
                    return Evaluate();
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>Stores the value of bargetCode in row of tableName.</summary>
        public void SetBargetValue(string tableName, string value, string bargetCode, int row)
        {
            values[Key(tableName, bargetCode, row)] = value;
        }

        /// <summary>Stores the value of bargetCode in row of ApplicationConfig.CurrentTZName.</summary>
        public void SetBargetValue(string value, string bargetCode, int row)
        {
            SetBargetValue(ApplicationConfig.CurrentTZName, value, bargetCode, row);
        }

        private static string Key(string tableName, string bargetCode, int row)
        {
            return tableName + "\u0001" + bargetCode + "\u0001" + row;
        }

        private object Evaluate()
        {
            string text = Expression == null ? "" : Expression.Trim();
            if (text.Length == 0)
            {
                return "";
            }
            NCalc.Expression e = new NCalc.Expression(text, ExpressionOptions.DecimalAsDefault
                | ExpressionOptions.RoundAwayFromZero | ExpressionOptions.IgnoreCaseAtBuiltInFunctions);
            e.EvaluateParameter += delegate(string name, ParameterEventArgs args)
            {
                string value;
                values.TryGetValue(Key(ApplicationConfig.CurrentTZName, name, ApplicationConfig.CurrentBargetRow), out value);
                args.Result = ToParameter(value);
            };
            e.Functions["SL"] = delegate(FunctionData args) { return TaxRate("SL", args); };
            e.Functions["SSKCS"] = delegate(FunctionData args) { return TaxRate("SSKCS", args); };
            e.Functions["DaysInMonth"] = delegate(FunctionData args)
            {
                return (decimal)DateTime.DaysInMonth(int.Parse(ApplicationConfig.AccYear), int.Parse(ApplicationConfig.AccPeriod));
            };
            e.Functions["List"] = delegate(FunctionData args)
            {
                List<string> list = new List<string>();
                for (int i = 0; i < args.Count; i++)
                {
                    object item = args.Evaluate(i);
                    list.Add(item == null ? "" : item.ToString());
                }
                return list;
            };
            object result = e.Evaluate();
            // Functions such as Pow or integer division give doubles; amounts stay decimal.
            if (result is double && Math.Abs((double)result) < 7.9e27)
            {
                return Convert.ToDecimal((double)result);
            }
            return result;
        }

        /// <summary>A stored value as a formula operand: decimal, 0 when empty, date, or text.</summary>
        private static object ToParameter(string value)
        {
            decimal n;
            DateTime d;
            if (value == null || value.Trim().Length == 0)
            {
                return 0m;
            }
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out n)
                || decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out n))
            {
                return n;
            }
            if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
            {
                return d;
            }
            return value;
        }

        /// <summary>
        /// Column column (SL or SSKCS) of the IEDP_SL band of kind args[0] holding amount args[1]
        /// (XX &lt; amount &lt;= SX, SX null = no limit), valid on the first day of the period; 0 when none.
        /// </summary>
        private static object TaxRate(string column, FunctionData args)
        {
            string kind = Convert.ToString(args.Evaluate(0), CultureInfo.InvariantCulture);
            double amount = Convert.ToDouble(args.Evaluate(1), CultureInfo.InvariantCulture);
            string day = new DateTime(int.Parse(ApplicationConfig.AccYear), int.Parse(ApplicationConfig.AccPeriod), 1)
                .ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            using (SqliteConnection conn = DataAccess.Open())
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "select " + column + " from IEDP_SL where SLLX = @kind and YXQQ <= @day and YXQZ >= @day"
                    + " and XX < @amount and (SX is null or @amount <= SX)";
                cmd.Parameters.AddWithValue("@kind", kind);
                cmd.Parameters.AddWithValue("@day", day);
                cmd.Parameters.AddWithValue("@amount", amount);
                object value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
