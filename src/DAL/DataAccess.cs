/*
 * Wraps one SqlConnection per instance. Connect opens it, Command runs a statement for its side
 * effects, Docommand fills a DataTable from a query, and DisConnect closes it. Both runners close
 * the connection and rethrow if the command fails.
 */
using System.Data;
using System.Data.SqlClient;
namespace bookHome.DAL
{
    internal class DataAccess
    {
        protected SqlConnection con = new SqlConnection();
        public void Connect()
        {
            // Connect must follow a DisConnect, because an open connection refuses a new
            // connection string.
            con.ConnectionString = "Data Source=.;Initial Catalog=Book;Integrated Security=True";
            con.Open();
        }
        public void DisConnect()
        {
            con.Close();
        }
        public void Command(SqlCommand com)
        {
            com.Connection = con;
            com.CommandType = CommandType.Text;
            try
            {
                com.ExecuteNonQuery();
            }
            catch
            {
                // A failed command skips the caller's DisConnect, so the connection is closed here.
                DisConnect();
                throw;
            }
        }
        public DataTable Docommand(SqlCommand com)
        {
            com.Connection = con;
            com.CommandType = CommandType.Text;
            DataTable dt = new DataTable();
            // Fill leaves the already open connection open for the caller to close.
            SqlDataAdapter sda = new SqlDataAdapter(com);
            try
            {
                sda.Fill(dt);
            }
            catch
            {
                DisConnect();
                throw;
            }
            return dt;
        }
        
    }
}
