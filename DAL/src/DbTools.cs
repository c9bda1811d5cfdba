using System;
using System.IO;
using System.Data.OleDb;

namespace DbHelper
{
    public class DbTools
    {
        /// <summary>
        /// 获得连接
        /// </summary>
        /// <returns>a new, unopened connection to Manual.mdb in the program's folder, the file that
        /// FormMain backs up and imports</returns>
        public OleDbConnection GetCon()
        {
            return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Manual.mdb"));
        }
    }
}
