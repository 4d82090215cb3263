// Stand-in for the application server's client libraries (Torvoza.Core, Torvoza.Fgs.Agent,
// Torvoza.Kingshop.Agent), which can't be had here. The dashboard query counts the lines of a
// plain data file, orders.csv in the program's folder: a header, then lines QueryType,OrderDate
// (yyyy-MM-dd).
using System;
using System.Data;
using System.Globalization;
using System.IO;

namespace Torvoza.Core
{
    public class ResultDataSet
    {
        public DataSet Result { get; set; }
    }

    public static class ConvertService
    {
        /// <summary>null and DBNull give 0; anything else converts as Convert.ToInt32 does.</summary>
        public static int ConvertToInt(object value)
        {
            if (value == null || value == DBNull.Value)
                return 0;
            return Convert.ToInt32(value);
        }
    }
}

namespace Torvoza.Fgs.Agent
{
    public static class Generic
    {
        /// <summary>The server's clock; here this machine's.</summary>
        public static DateTime GetServerDate()
        {
            return DateTime.Now;
        }
    }
}

namespace Torvoza.Kingshop.Agent
{
    public static class KS2_DashBoardProcess
    {
        /// <summary>
        /// Counts the orders of a query type dated within the last spanDays days up to the server's
        /// date, today included. A query type with no line at all gives a null Result.
        /// </summary>
        public static Core.ResultDataSet GetDataByID(int queryType, int spanDays, object parameter)
        {
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "orders.csv"));
            DateTime today = Fgs.Agent.Generic.GetServerDate().Date;
            bool found = false;
            int count = 0;
            for (int i = 1; i < lines.Length; i++)
            {
                string[] fields = lines[i].Split(',');
                if (fields.Length < 2 || int.Parse(fields[0]) != queryType)
                    continue;
                found = true;
                DateTime date = DateTime.ParseExact(fields[1].Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                if (date <= today && date > today.AddDays(-spanDays))
                    count++;
            }
            Core.ResultDataSet result = new Core.ResultDataSet();
            if (!found)
                return result;
            DataTable table = new DataTable();
            table.Columns.Add("OrderCount", typeof(int));
            table.Rows.Add(count);
            result.Result = new DataSet();
            result.Result.Tables.Add(table);
            return result;
        }
    }
}
