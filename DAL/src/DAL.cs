/*
 * Provides create, read, update, delete and search operations on the Manual table over OleDb,
 * mapping each row to Model.Model. Every method builds its own DbTools, takes a connection from
 * GetCon, opens it only if it is closed, runs one text command and lets the using block dispose
 * the connection. Reads return null on any failure inside the try, and writes return -1. Open is
 * called outside the try, so an exception while opening reaches the caller instead.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using DbHelper;
using System.Data;

namespace DAL
{
    public class DAL
    {
        /// <summary>
        /// 获得列表
        /// </summary>
        /// <returns></returns>
        public List<Model.Model> GetManual()
        {
            // Content and Time are bracketed as quoted identifiers so the SQL parser does not read
            // them as keywords.
            string strSql = "select Id,Title,[Content],[Time] from Manual";
            DbTools db = new DbTools();
            using (OleDbConnection conn = db.GetCon())
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                // An empty table yields an empty list, not null. Null is kept for errors caught
                // here.
                try
                {
                    OleDbCommand cmd = new OleDbCommand(strSql, conn);
                    cmd.CommandType = CommandType.Text;
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        List<Model.Model> list = new List<Model.Model>();
                        Model.Model model;
                        while (dr.Read())
                        {
                            model = new Model.Model();
                            // A DBNull value turns into an empty string through ToString. For Id,
                            // int.Parse("") then throws, so the catch returns null for the whole
                            // list.
                            model.Id = int.Parse(dr["Id"].ToString());
                            model.Title = dr["Title"].ToString();
                            model.Content = dr["Content"].ToString();
                            model.Time = dr["Time"].ToString();
                            list.Add(model);
                        }
                        return list;
                    }
                }
                catch
                {

                    return null;
                }
            }
        }

        // 搜索(查询）
        /// <summary>
        /// 获得列表
        /// </summary>
        /// <returns></returns>
        public List<Model.Model> GetManual(string condition)
        {
            // The same text is matched as a substring of Title, Content or Time, with Time
            // compared as text. For example, "abc" matches a row whose Title is "xabcx". An empty
            // condition gives '%%', which matches every row with a non-null value in any of the
            // three columns.
            string strSql = "select Id,Title,[Content],[Time] from Manual where (Title like '%'+@Title+'%') or ([Content] like '%'+@Content+'%') or ([Time] like '%'+@Time+'%')";


            DbTools db = new DbTools();
            using (OleDbConnection conn = db.GetCon())
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                try
                {
                    // OleDb binds parameters by their position in the collection, not by name.
                    // This array order must therefore follow the placeholder order in strSql.
                    OleDbParameter[] pms = new OleDbParameter[]{
                    new OleDbParameter("@Title", OleDbType.VarWChar),
                    new OleDbParameter("@Content", OleDbType.VarWChar), 
                    new OleDbParameter("@Time", OleDbType.VarWChar)
                    };
                    // All three placeholders receive the same search text.
                    foreach (OleDbParameter pm in pms)
                    {
                        pm.Value = condition;
                    }
                    OleDbCommand cmd = new OleDbCommand(strSql, conn);
                    cmd.Parameters.AddRange(pms);
                    cmd.CommandType = CommandType.Text;
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        List<Model.Model> list = new List<Model.Model>();
                        Model.Model model;
                        while (dr.Read())
                        {
                            model = new Model.Model();
                            model.Id = int.Parse(dr["Id"].ToString());
                            model.Title = dr["Title"].ToString();
                            model.Content = dr["Content"].ToString();
                            model.Time = dr["Time"].ToString();
                            list.Add(model);
                        }
                        return list;
                    }
                }
                catch
                {

                    return null;
                }
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <returns></returns>
        public int InsertManual(Model.Model model)
        {
            // Id is not inserted. Only Title, Content and Time are written.
            string strSql = "insert into Manual (Title,[Content],[Time]) values (@Title,@Content,@Time)";
            DbTools db = new DbTools();
            using (OleDbConnection conn = db.GetCon())
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                try
                {
                    OleDbParameter[] pms = new OleDbParameter[]{
                    new OleDbParameter("@Title", OleDbType.VarWChar),
                    new OleDbParameter("@Content", OleDbType.VarWChar), 
                    new OleDbParameter("@Time", OleDbType.VarWChar)
                    };
                    pms[0].Value = model.Title;
                    pms[1].Value = model.Content;
                    pms[2].Value = model.Time;
                    OleDbCommand cmd = new OleDbCommand(strSql, conn);
                    cmd.Parameters.AddRange(pms);
                    cmd.CommandType = CommandType.Text;
                    // Returns the number of rows affected, which is normally 1 for this single-row
                    // insert. It returns -1 if the command throws.
                    return cmd.ExecuteNonQuery();
                }
                catch
                {

                    return -1;
                }
            }
        }

        // 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        public int UpdateManual(Model.Model model)
        {
            string strSql = "update Manual set Title=@Title,[Content]=@Content,[Time]=@Time where Id=@Id";
            DbTools db = new DbTools();
            using (OleDbConnection conn = db.GetCon())
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                try
                {
                    // Id comes last because its placeholder is last in strSql, after the SET list.
                    // Moving it would bind the values to the wrong columns under positional
                    // binding.
                    OleDbParameter[] pms = new OleDbParameter[]{
                    new OleDbParameter("@Title", OleDbType.VarWChar),
                    new OleDbParameter("@Content", OleDbType.VarWChar), 
                    new OleDbParameter("@Time", OleDbType.VarWChar),
                    new OleDbParameter("@Id",OleDbType.Integer)
                    };
                    // Values are assigned by index, so the order of these assignments does not
                    // matter. Only the array order above does.
                    pms[3].Value = model.Id;
                    pms[0].Value = model.Title;
                    pms[1].Value = model.Content;
                    pms[2].Value = model.Time;
                    OleDbCommand cmd = new OleDbCommand(strSql, conn);
                    cmd.Parameters.AddRange(pms);
                    cmd.CommandType = CommandType.Text;
                    // Returns 0 when no row has the given Id, which is different from the -1
                    // returned on an exception.
                    return cmd.ExecuteNonQuery();
                }
                catch
                {

                    return -1;
                }
            }
        }


        // 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public int DelManual(Model.Model model)
        {
            // Only model.Id is read. The other fields of the model are ignored.
            string strSql = "delete from Manual where Id=@Id";
            DbTools db = new DbTools();
            using (OleDbConnection conn = db.GetCon())
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                try
                {
                    OleDbParameter pm = new OleDbParameter("@Id", OleDbType.Integer); 
                    pm.Value = model.Id;
                    OleDbCommand cmd = new OleDbCommand(strSql, conn);
                    cmd.Parameters.Add(pm);
                    cmd.CommandType = CommandType.Text;
                    // Returns the count of deleted rows: 0 if the Id is not found, or -1 if the
                    // command throws.
                    return cmd.ExecuteNonQuery();
                }
                catch
                {

                    return -1;
                }
            }
        }
    }
}
