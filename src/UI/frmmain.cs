using System;
using System.Data;
using System.Windows.Forms;
using bookHome.BLL;

namespace bookHome.UI
{
    public partial class frmmain : Form
    {
        /// <summary>
        /// The publisher and author chosen in Select_page or read from the clicked book; -1 while
        /// none is chosen, as Select_page sends when no row was clicked.
        /// </summary>
        int P_ID = -1;
        int A_ID = -1;
        public frmmain()
        {
            InitializeComponent();
        }

        private void frmmain_Load(object sender, EventArgs e)
        {
            c_jostejoo.SelectedIndex = 0;
            fill_datagridview_ketab();
        }
        public void fill_datagridview_ketab()
        {
            BLL.Title title = new BLL.Title();
            namayesh(title.show_title());
        }
        private void namayesh(DataTable dt)
        {
            dgv1_1.DataSource = dt;
            // A search by author that finds no book gives a table without columns.
            if (dt.Columns.Count == 0)
                return;
            dgv1_1.Columns["ISBN"].HeaderText = "شابک";
            dgv1_1.Columns["title"].HeaderText = "عنوان";
            dgv1_1.Columns["copy right"].HeaderText = "حق نشر";
            dgv1_1.Columns["price"].HeaderText = "قیمت";
            dgv1_1.Columns["p_id"].HeaderText = "شماره انتشارات";
            dgv1_1.Columns["title"].Width = 200;
        }

        private void b_entesharat_Click(object sender, EventArgs e)
        {
            // n_e must be set before Show, because Select_page's Load picks the grid from it.
            Select_page frm = new Select_page();
            frm.n_e = true;
            frm.Text = "انتخاب انتشارات";
            frm.l_nevisande.Visible = false;
            frm.l_entesharat.Visible = true;
            frm.groupBox1.Text = "ثبت انتشارات :";
            frm.c_nevisande_entesharat.Text = "ثبت انتشارات جدید";
            frm.l_family.Visible = false;
            frm.t_family.Visible = false;
            frm.event_method += new Select_page.delegate_method(frm_event_method);
            this.Enabled = false;
            frm.Show();
        }

        private void b_nevisande_Click(object sender, EventArgs e)
        {
            Select_page frm = new Select_page();
            frm.event_method += new Select_page.delegate_method(frm_event_method);
            this.Enabled = false;
            frm.Show();
        }

        private void frm_event_method(string name, string family, int id, bool n_e)
        {
            if (n_e)
            {
                P_ID = id;
                t_entesharat.Text = name;
            }
            else
            {
                A_ID = id;
                t_nevisande.Text = (name + " " + family).Trim();
            }
        }

        /// <summary>
        /// Register and edit save nothing unless ISBN and title are given, the price is a number
        /// and a publisher and an author are chosen.
        /// </summary>
        private bool check_ketab(out double price)
        {
            price = 0;
            if (t_isbn.Text == "" || t_title.Text == "")
                MessageBox.Show("لطفا شابک و عنوان کتاب را وارد کنید", "هشدار");
            else if (!double.TryParse(t_price.Text, out price))
                MessageBox.Show("لطفا قیمت را به صورت عدد وارد کنید", "هشدار");
            else if (P_ID == -1 || A_ID == -1)
                MessageBox.Show("لطفا انتشارات و نویسنده کتاب را انتخاب کنید", "هشدار");
            else
                return true;
            return false;
        }

        private void b_sabt_Click(object sender, EventArgs e)
        {
            zakhire_ketab(false);
        }

        private void b_virayesh_Click(object sender, EventArgs e)
        {
            zakhire_ketab(true);
        }

        /// <summary>
        /// Saves the boxes with the chosen publisher and author: register inserts the book and its
        /// author link, edit updates them by ISBN.
        /// </summary>
        private void zakhire_ketab(bool virayesh)
        {
            double price;
            if (!check_ketab(out price))
                return;
            BLL.Title title = new BLL.Title();
            title.ISBN = t_isbn.Text;
            title.TITLE = t_title.Text;
            title.Copy_Right = t_copyright.Text;
            title.Price = price;
            title.ID = P_ID;
            BLL.AuthorsISBN authorsisbn = new BLL.AuthorsISBN();
            authorsisbn.ID = A_ID;
            authorsisbn.ISBN = t_isbn.Text;
            if (virayesh)
            {
                title.Update();
                authorsisbn.UPdate();
                MessageBox.Show("کتاب با موفقیت ویرایش شد", "ok");
            }
            else
            {
                title.insert();
                authorsisbn.insert();
                MessageBox.Show("کتاب جدید با موفقیت ثبت شد", "ok");
            }
            fill_datagridview_ketab();
        }

        private void b_hazf_Click(object sender, EventArgs e)
        {
            BLL.Title hazf = new BLL.Title();
            hazf.ISBN = t_isbn.Text;
            hazf.Delete();
            MessageBox.Show("کتاب با موفقیت حذف شد", "ok");
            fill_datagridview_ketab();
        }

        private void dgv1_1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgv1_1.Rows[e.RowIndex];
            t_isbn.Text = row.Cells["ISBN"].Value.ToString();
            t_title.Text = row.Cells["title"].Value.ToString();
            t_copyright.Text = row.Cells["copy right"].Value.ToString();
            t_price.Text = row.Cells["price"].Value.ToString();
            BLL.Publisher publisher = new BLL.Publisher();
            publisher.ID = P_ID = Convert.ToInt32(row.Cells["p_id"].Value);
            DataTable dt = publisher.show_publisher2();
            t_entesharat.Text = dt.Rows.Count > 0 ? dt.Rows[0]["p name"].ToString() : "";
            BLL.AuthorsISBN authorsisbn = new BLL.AuthorsISBN();
            authorsisbn.ISBN = t_isbn.Text;
            dt = authorsisbn.show_aid();
            A_ID = dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["A_ID"]) : -1;
            BLL.Authors authors = new BLL.Authors();
            authors.ID = A_ID;
            dt = authors.show_aid2();
            t_nevisande.Text = dt.Rows.Count > 0 ? dt.Rows[0]["first name"] + " " + dt.Rows[0]["last name"] : "";
        }

        private void b_jostejoo_Click(object sender, EventArgs e)
        {
            BLL.Title title = new BLL.Title();
            DataTable dt;
            double price;
            switch (c_jostejoo.SelectedIndex)
            {
                case 0:
                    title.ISBN = t_jostejoo.Text;
                    dt = title.show_isbn();
                    break;
                case 1:
                    title.TITLE = t_jostejoo.Text;
                    dt = title.show_title1();
                    break;
                case 2:
                    if (!double.TryParse(t_jostejoo.Text, out price))
                    {
                        MessageBox.Show("لطفا قیمت را به صورت عدد وارد کنید", "هشدار");
                        return;
                    }
                    title.Price = price;
                    dt = title.show_price();
                    break;
                case 3:
                    title.Copy_Right = t_jostejoo.Text;
                    dt = title.show_copy();
                    break;
                case 4:
                    BLL.Publisher publisher = new BLL.Publisher();
                    publisher.Name = t_jostejoo.Text;
                    dt = new DataTable();
                    foreach (DataRow row in publisher.show_pid().Rows)
                    {
                        title.ID = Convert.ToInt32(row["p_ID"]);
                        dt.Merge(title.show_pid());
                    }
                    break;
                case 5:
                    // Text that is not a number leaves the price at 0 here.
                    double.TryParse(t_jostejoo.Text, out price);
                    title.ISBN = title.TITLE = title.Copy_Right = t_jostejoo.Text;
                    title.Price = price;
                    dt = title.show_multi();
                    break;
                default:
                    dt = jostejoo_nevisande();
                    if (dt == null)
                        return;
                    break;
            }
            namayesh(dt);
        }

        /// <summary>
        /// Finds the authors by the chosen kind of name, then gathers the books of each into one
        /// table; null after a warning.
        /// </summary>
        private DataTable jostejoo_nevisande()
        {
            BLL.Authors authors = new BLL.Authors();
            DataTable dt_nevisande;
            switch (c_jostejoo.SelectedIndex)
            {
                case 6:
                    authors.Name = t_jostejoo.Text;
                    dt_nevisande = authors.show_aid();
                    break;
                case 7:
                    authors.Family = t_jostejoo.Text;
                    dt_nevisande = authors.show_nameandfamili();
                    break;
                case 8:
                    string[] kalamat = t_jostejoo.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (kalamat.Length != 2)
                    {
                        MessageBox.Show("لطفا نام و نام خانوادگی را با یک فاصله وارد کنید", "هشدار");
                        return null;
                    }
                    authors.Name = kalamat[0];
                    authors.Family = kalamat[1];
                    dt_nevisande = authors.show_aidbasefname();
                    break;
                default:
                    authors.Name = t_jostejoo.Text;
                    dt_nevisande = authors.show_aidflname();
                    break;
            }
            DataTable dt = new DataTable();
            foreach (DataRow row in dt_nevisande.Rows)
            {
                BLL.AuthorsISBN authorsisbn = new BLL.AuthorsISBN();
                authorsisbn.ID = Convert.ToInt32(row["A_ID"]);
                foreach (DataRow ketab in authorsisbn.show_isbn().Rows)
                {
                    BLL.Title title = new BLL.Title();
                    title.ISBN = ketab["isbn"].ToString();
                    dt.Merge(title.show_isbn());
                }
            }
            return dt;
        }
    }
}
