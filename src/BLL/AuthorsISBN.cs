/*
 * Keeps the AuthorsISBN table, which links author IDs to book ISBNs. A caller sets ID and ISBN,
 * then adds a link, moves a book's links to another author with UPdate, or lists links by book or
 * by author. Each call opens and closes its own connection through the da field.
 */
using bookHome.DAL;
using System.Data;
using System.Data.SqlClient;

namespace bookHome.BLL
{
    internal class AuthorsISBN : DataAccess
    {
      private int _aId;
       private string _isbn;
       public int ID
        {
            get { return _aId; }
            set { _aId = value; }
        }
        public string ISBN
        {
            get { return _isbn; }
            set { _isbn = value; }
        }

       public void insert()
       {
           da.Connect();
           SqlCommand com = new SqlCommand();
           com.CommandText = "insert into AuthorsISBN (A_ID,isbn) values  (@a_id,@isbn)";
           com.Parameters.AddWithValue("a_id", ID);
           com.Parameters.AddWithValue("isbn", ISBN);
           da.Command(com);
           da.DisConnect();
       }
       public void UPdate()
       {
           da.Connect();
           SqlCommand com = new SqlCommand();
           // Filters on the ISBN, so only this book's link rows get the author ID; the author's
           // other books keep theirs.
           com.CommandText = "update  AuthorsISBN set A_ID=@a_id where isbn=@isbn";
           com.Parameters.AddWithValue("@a_id", ID);
           com.Parameters.AddWithValue("@isbn", ISBN);
           da.Command(com);
           da.DisConnect();
       }
       DataAccess da = new DataAccess();
       /// <summary>
       /// Returns the link rows for one ISBN, from which the caller reads the book's A_ID; an empty
       /// table means the book has no author link.
       /// </summary>
       public DataTable show_aid()
       {
            da.Connect ();
            SqlCommand com = new SqlCommand();
            com.CommandText = "select * from AuthorsISBN where isbn=@isbn";
            com.Parameters.AddWithValue("isbn", ISBN);
            DataTable dt = da.Docommand (com);
            da.DisConnect();
            return dt;
        }  
       /// <summary>
       /// Works the other way round, returning every link row for author ID, one per ISBN the
       /// author is tied to.
       /// </summary>
       public DataTable show_isbn()
       {
            da.Connect ();
            SqlCommand com = new SqlCommand();
            com.CommandText = "select * from AuthorsISBN where A_ID=@a_id";
            com.Parameters.AddWithValue("@a_id", ID);
            DataTable dt = da.Docommand (com);
            da.DisConnect();
            return dt;
        }
    }
}
