/*
 * Stores, changes, deletes and searches books in the Title table, keyed by ISBN. A caller fills
 * the properties the chosen method needs, then calls it. Each method opens the da field's
 * connection, runs one parameterized command and closes the connection; searches return the
 * matching rows. ID carries the publisher's p_id, which ties a title to a publisher row.
 */
using bookHome.DAL;
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
namespace bookHome.BLL
{
    internal class Title : DataAccess
    {
        DataAccess da = new DataAccess();
        private string _isbn;
        private string _title;
        private string _copyRight;
        /// <summary>
        /// Sent as a double, so show_price matches only a stored price exactly equal to it.
        /// </summary>
        private double _price;
        private int _pId;
 
        public int ID
        {
            get { return _pId; }
            set { _pId = value; }
        }
        public string ISBN
        {
           get { return _isbn; }
           set { _isbn = value; }
        }
        public string TITLE
        {
            get { return _title; }
            set { _title = value; }
        }
        public string Copy_Right
        {
            get { return _copyRight; }
                      set { _copyRight = value; }
        }
        public double Price
        {
            get { return _price; }
            set { _price = value; }
        }public void insert()
        {
            // All five properties are written. A null text property is not turned into NULL as it
            // is in show_multi, so the insert fails instead.
            da.Connect();
            SqlCommand com = new SqlCommand();
            com.CommandText = "insert into Title(ISBN,title,[copy right],price,p_id) values (@ISBN,@title,@copyright,@price,@p_id) ";
            com.Parameters.AddWithValue("@ISBN", ISBN);
             com.Parameters.AddWithValue("@title", TITLE);
              com.Parameters.AddWithValue("@copyright", Copy_Right);
              com.Parameters.AddWithValue("@price", Price);
              com.Parameters.AddWithValue("@p_id", ID);
            da.Command(com);
            da.DisConnect();
        }
        public void Update()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            // Every non-key column is overwritten from the properties, so fields the caller is not
            // changing must be loaded first, for example through show_isbn; a Price left unset
            // stores 0.
            com.CommandText = "update  Title set title=@title,[copy right]=@copyright,price=@price,p_id=@p_id  where ISBN=@ISBN ";
            com.Parameters.AddWithValue("@ISBN", ISBN);
             com.Parameters.AddWithValue("@title", TITLE);
              com.Parameters.AddWithValue("@copyright", Copy_Right);
              com.Parameters.AddWithValue("@price", Price);
              com.Parameters.AddWithValue("@p_id", ID);
            // An ISBN with no row updates nothing and raises no error, because the affected-row
            // count is discarded.
            da.Command(com);
            da.DisConnect();
        }
        public void Delete()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            // Removes only the Title row; this method leaves the AuthorsISBN link rows for the
            // same ISBN in place.
            com.CommandText = "delete  from Title where ISBN=@ISBN";
            com.Parameters.AddWithValue("@ISBN", ISBN);
            da.Command(com);
            da.DisConnect();
        }
        public DataTable show_title()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            com.CommandText = "select * from title";
            DataTable dt = da.Docommand(com);
            da.DisConnect();
            return dt;

        }
        public DataTable show_isbn()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            com.CommandText = "select * from title where ISBN=@ISBN";
            com.Parameters.AddWithValue("@ISBN", ISBN);
            DataTable dt = da.Docommand(com);
            da.DisConnect();
            return dt;

        }
        public DataTable show_title1()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            // Matches the whole title exactly rather than through LIKE, so a partial title returns
            // no rows.
            com.CommandText = "select * from title where title=@title";
            com.Parameters.AddWithValue("@title", TITLE);
            DataTable dt = da.Docommand(com);
            da.DisConnect();
            return dt;

        }
        public DataTable show_price()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            // With Price left unset, this returns every title priced 0.
            com.CommandText = "select * from title where price=@price";
            com.Parameters.AddWithValue("@price", Price);
            DataTable dt = da.Docommand(com);
            da.DisConnect();
            return dt;

        }
        public DataTable show_pid()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            // ID here is the publisher's p_id, so this lists every title from one publisher.
            com.CommandText = "select * from title where p_id=@p_id";
            com.Parameters.AddWithValue("@p_id", ID);
            DataTable dt = da.Docommand(com);
            da.DisConnect();
            return dt;

        }
        public DataTable show_copy()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            com.CommandText = "select * from title where [copy right]=@copyright ";
            com.Parameters.AddWithValue("@copyright", Copy_Right);
            DataTable dt = da.Docommand(com);
            da.DisConnect();
            return dt;

        }
        public DataTable show_multi()
        {
            da.Connect();
            SqlCommand com = new SqlCommand();
            // Any one field matching is enough, so unset fields still take part: a price left at 0
            // also returns every title priced 0, while unset text goes as NULL and matches nothing.
            com.CommandText = "select * from title where  [copy right]=@copyright or price=@price or title=@title or ISBN=@ISBN";
            com.Parameters.AddWithValue("@copyright", (object)Copy_Right ?? DBNull.Value);
             com.Parameters.AddWithValue("@price", Price);
              com.Parameters.AddWithValue("@title", (object)TITLE ?? DBNull.Value);
              com.Parameters.AddWithValue("@ISBN", (object)ISBN ?? DBNull.Value);
            DataTable dt = da.Docommand(com);
            da.DisConnect();
            return dt;
        }
    }
}
