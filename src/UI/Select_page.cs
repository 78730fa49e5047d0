/*
 * Lists either authors or publishers in one grid, chosen by the public n_e flag, and hands the
 * picked row back to a subscriber. Clicking a row caches its id and names. The confirm button
 * raises event_method with those cached values, then re-enables and activates the open form named
 * "frmmain" and closes. Ticking the checkbox enables the group box, where a new author or
 * publisher can be inserted through the BLL classes; the grid then reloads. Cancel and closing
 * also re-enable the main form.
 */
using System;
using System.Windows.Forms;
using bookHome.BLL;

namespace bookHome.UI
{
    public partial class Select_page : Form
    {
        /// <summary>
        /// Subscribers receive the picked name, the family (empty for publishers), the id and the
        /// mode flag.
        /// </summary>
        public delegate void delegate_method(string name, string family, int id, bool n_e);

         public event delegate_method event_method;
        string name="";
        string familly="";
        /// <summary>
        /// Both ids start at -1, meaning no row clicked yet; confirming before any click passes -1.
        /// </summary>
        int A_ID = -1;
        int P_ID = -1;
        /// <summary>
        /// Must be set before the form loads, since Load and every handler branch on it: false
        /// lists authors, true lists publishers.
        /// </summary>
        public bool n_e=false;
        public Select_page()
        {
            
            InitializeComponent();
        }

        private void c_nevisande_entesharat_CheckedChanged(object sender, EventArgs e)
        {
            if(c_nevisande_entesharat.Checked)
            {
                groupBox1.Enabled = true;
            }
            else
            {
                groupBox1.Enabled = false;
            }
        }

        private void b_sabt_Click(object sender, EventArgs e)
        {
          
            // In publisher mode only t_name is saved and t_family is not read.
            if (!n_e)
            {
                BLL.Authors sabt = new BLL.Authors();
                sabt.Name = t_name.Text;
                sabt.Family = t_family.Text;

                sabt.insert();
                MessageBox.Show("نویسنده جدید با موفقیت ثبت شد", "ok");
                t_name.Text = "";
                t_family.Text = "";
                // Reloading the grid makes the new author appear at once.
                fill_datagridview_nevisande_select();
            }
            else
            {
                BLL.Publisher sabt = new BLL.Publisher();
                sabt.Name = t_name.Text;

                sabt.insert();
                MessageBox.Show("انتشارات  جدید با موفقیت ثبت شد", "ok");
                t_name.Text = "";
                fill_datagridview_entesharat_select();
            }
        }

        private void Select_page_Load(object sender, EventArgs e)
        {
            if (!n_e)
                fill_datagridview_nevisande_select();
            else
                fill_datagridview_entesharat_select();
            
        }
        private void fill_datagridview_entesharat_select()
        {
            BLL.Publisher publisher = new Publisher();
            dgv1_1.DataSource = publisher.show_publisher();
            // These names must match the columns of the table returned by show_publisher, or the
            // lookup yields no column to set.
            dgv1_1.Columns["p_ID"].HeaderText = "شماره انتشارات";
            dgv1_1.Columns["p name"].HeaderText = " نام انتشارات";
            dgv1_1.Columns["p_ID"].Width = 100;
            dgv1_1.Columns["p name"].Width = 200;

        }
        public void fill_datagridview_nevisande_select()
        {
            BLL.Authors authors = new BLL.Authors();
            dgv1_1.DataSource = authors.show_Authors();
            dgv1_1.Columns["A_ID"].HeaderText = "شماره نویسنده";
            dgv1_1.Columns["first name"].HeaderText = " نام نویسنده";
            dgv1_1.Columns["last name"].HeaderText = "نام خانوادگی نویسنده";
            dgv1_1.Columns["A_ID"].Width = 100;
            dgv1_1.Columns["first name"].Width = 100;
            dgv1_1.Columns["last name"].Width = 200;
        }

        private void b_enseraf_Click(object sender, EventArgs e)
        {
            Application.OpenForms["frmmain"].Activate();

            Application.OpenForms["frmmain"].Enabled = true;
            this.Close();
           
        }

        private void dgv1_1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

         
        }

        private void b_taeed_Click(object sender, EventArgs e)
        {
            
            Application.OpenForms["frmmain"].Activate();

            if(!n_e)
            event_method(name,familly,A_ID,n_e);
            else
                event_method(name,"", P_ID, n_e);

            Application.OpenForms["frmmain"].Enabled = true;
            this.Close();
           
        }

        private void dgv1_1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and is skipped, so the previous selection stays
            // cached.
            if(e.RowIndex>=0)
            {
                if(!n_e)
                {
                    // The cell is read as text and then parsed, so the id column must hold an
                    // integer.
                    A_ID = Convert.ToInt32(dgv1_1.Rows[e.RowIndex].Cells["A_ID"].Value.ToString());
                    name = dgv1_1.Rows[e.RowIndex].Cells["first name"].Value.ToString();
                    familly = dgv1_1.Rows[e.RowIndex].Cells["last name"].Value.ToString();
                }
                else
                {
                    P_ID = Convert.ToInt32( dgv1_1.Rows[e.RowIndex].Cells["P_ID"].Value.ToString());
                    name = dgv1_1.Rows[e.RowIndex].Cells["p name"].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Also runs when the user closes the window directly, so every way out re-enables the main
        /// form.
        /// </summary>
        private void Select_page_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.OpenForms["frmmain"].Activate();

            Application.OpenForms["frmmain"].Enabled = true;
        }
    }
}
