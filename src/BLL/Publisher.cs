/*
 * Reads and adds rows in the publisher table. A caller sets Name or ID, then calls one method,
 * which opens the da field's connection, runs one parameterized command and closes the connection
 * again.
 */
using bookHome.DAL;
using System.Data;
using System.Data.SqlClient;
namespace bookHome.BLL
{
    internal class Publisher : DataAccess
    {
        DataAccess da = new DataAccess();
        private string _name;
        private int _pId;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public int ID
        {
            get { return _pId; }
            set { _pId = value; }
        }
        public DataTable show_publisher()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            com.CommandText = "select * from publisher";
            DataTable dt = da.Docommand(com);
            da.DisConnect();
            return dt;
        }
        public DataTable show_publisher2()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            com.CommandText = "select * from publisher where [P_ID]=@P_ID";
            com.Parameters.AddWithValue("@P_ID", ID);
            DataTable dt = da.Docommand(com);
            da.DisConnect();
            return dt;
        }
        public DataTable show_pid()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            // Matches the publisher name exactly; the rows carry the P_ID that show_publisher2
            // filters on, and duplicate names all come back.
            com.CommandText = "select * from publisher where [p name]=@name";
            com.Parameters.AddWithValue("@name", Name);
            DataTable dt = da.Docommand(com);
            da.DisConnect();
            return dt;
        }
        public void insert()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            com.CommandText = "insert into publisher([p name]) values(@name) ";
            com.Parameters.AddWithValue("name", Name);
            // The insert runs through Docommand rather than Command, so Fill executes the
            // statement and yields an empty table, which is dropped.
            da.Docommand(com);
            da.DisConnect();
        }
    }
}
