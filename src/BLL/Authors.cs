/*
 * Stores and looks up author rows in the authors table. A caller sets Name, Family or ID, then
 * calls one method. Each method opens the connection held by the da field, runs one parameterized
 * command through DataAccess and closes the connection again. The query methods return the
 * matching rows as a DataTable.
 */
using bookHome.DAL;
using System.Data;
using System.Data.SqlClient;
namespace bookHome.BLL
{
    internal class Authors : DataAccess
    {
       private string _name;
       private string _family;
       private int _aId;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Family
        {
            get { return _family; }
            set { _family = value; }
        }
        public int ID
        {
            get { return _aId; }
            set { _aId = value; }
        }
        public void insert()
        {
            // Name and Family must be set first, because a null property is not sent as NULL the
            // way show_multi in Title sends it, and the insert then fails.
            da.Connect();
            SqlCommand com = new SqlCommand();
            com.CommandText = "insert into authors([first name],[last name]) values(@name,@family)";
            com.Parameters.AddWithValue("name", Name);
            com.Parameters.AddWithValue("family", Family);
            da.Command(com);
            da.DisConnect();

        }
        /// <summary>
        /// Field initializers run before any method, so da is ready even though it is declared
        /// after insert.
        /// </summary>
        DataAccess da = new DataAccess();
        public DataTable show_Authors()
        {
            da.Connect ();
            SqlCommand com = new SqlCommand();
            com.CommandText = "select * from authors";
            DataTable dt = da.Docommand (com);
            da.DisConnect();
            return dt;
        }
        /// <summary>
        /// Matches the first name exactly, so every author sharing that first name comes back; a
        /// caller reading one ID must handle several rows or none.
        /// </summary>
        public DataTable show_aid()
        {
            da.Connect ();
            SqlCommand com = new SqlCommand();
            com.CommandText = "select * from authors where [first name]=@name";
            com.Parameters.AddWithValue("@name", Name);
            DataTable dt = da.Docommand (com);
            da.DisConnect();
            return dt;
        }
        /// <summary>
        /// Both values go to LIKE, so the caller supplies any wildcards: Name "Jo%" with Family "%"
        /// returns every author whose first name starts with Jo.
        /// </summary>
        public DataTable show_aidbasefname()
        {
            da.Connect ();
            SqlCommand com = new SqlCommand();
            com.CommandText = "select * from authors where [first name] like @name and [last name] like @family ";
            com.Parameters.AddWithValue("@name", Name);
            com.Parameters.AddWithValue("@family", Family);
            DataTable dt = da.Docommand (com);
            da.DisConnect();
            return dt;
        }
        public DataTable show_aidflname()
        {
            da.Connect ();
            SqlCommand com = new SqlCommand();
            // Matches against the full name built as first name, a space, then last name, and
            // returns only that string as fulnam plus A_ID; Name "%Doe" matches first "Jane", last
            // "Doe" through "Jane Doe".
            com.CommandText = "select [first name] + ' ' +  [last name] as fulnam ,A_ID  from authors where [first name] + ' ' + [last name] like @name";
            com.Parameters.AddWithValue("@name", Name);
            DataTable dt = da.Docommand (com);
            da.DisConnect();
            return dt;
        }
        public DataTable show_nameandfamili()
        {
            da.Connect ();
            SqlCommand com = new SqlCommand();
            com.CommandText = "select * from authors where [last name] like @family";
            com.Parameters.AddWithValue("@family", Family);
            DataTable dt = da.Docommand (com);
            da.DisConnect();
            return dt;
        }
        public DataTable show_aid2()
        {
            da.Connect ();
            SqlCommand com = new SqlCommand();
            com.CommandText = "select * from authors where A_ID=@A_ID";
            com.Parameters.AddWithValue("@A_ID", ID);
            DataTable dt = da.Docommand (com);
            da.DisConnect();
            return dt;
        }
    }
}
