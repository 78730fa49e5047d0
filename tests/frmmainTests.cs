/*
 * xUnit tests that drive frmmain and its Select_page dialog the way a user would, then read the
 * database back through the BLL classes to check what was stored. xUnit builds a new instance for
 * each test, so each test gets a freshly shown frmmain and its own random suffix, which keeps rows
 * from different tests apart. The static helpers find controls by name, click buttons, call the
 * grid's private row-click handler, and close message boxes while recording their captions.
 * Entekhab chooses a publisher or an author through Select_page. Sabt chains Entekhab and Boxes to
 * register one complete book, which most tests start from.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using bookHome.BLL;
using bookHome.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace bookHome.Tests
{
    // Runs against the SQL Server stand-in (stubs/start.sh), through frmmain and Select_page as
    // the program joins them; each test uses its own names, so runs don't meet.
    public class frmmainTests : IDisposable
    {
        /// <summary>
        /// A new form for each test; the constructor shows it and Dispose closes it.
        /// </summary>
        readonly frmmain main = new frmmain();
        /// <summary>
        /// The first 8 hex digits of a GUID. This suffix goes into every name and ISBN a test
        /// creates, so its rows never match another test's.
        /// </summary>
        readonly string u = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Next's upper bound is exclusive, so this is 1..99999 followed by ".5", for example
        /// "42.5". The text is typed into t_price and later compared with the stored double.
        /// </summary>
        readonly string price = new Random().Next(1, 100000) + ".5";

        public frmmainTests() { main.Show(); }
        public void Dispose() { main.Close(); }

        /// <summary>
        /// Searches child controls recursively and takes the first match; indexing an empty result
        /// throws if no control has that name.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }
        static void Type(Form form, string name, string text) { Find<Control>(form, name).Text = text; }
        static void Click(Form form, string name) { Find<Button>(form, name).PerformClick(); }

        // A row click as the grid raises it; the handlers are the forms' own.
        static void ClickRow(Form form, string column, string value)
        {
            // First throws if no row has the value in that column, so a missing entry fails the
            // test here.
            int row = Find<DataGridView>(form, "dgv1_1").Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Index;
            // Reflection calls the form's private handler directly, using column 0 and the found
            // row index, so no mouse input is needed.
            form.GetType().GetMethod("dgv1_1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { Find<DataGridView>(form, "dgv1_1"), new DataGridViewCellEventArgs(0, row) });
        }

        // Runs act, closing each message box that it shows; gives their captions.
        static List<string> Messages(Action act)
        {
            var captions = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while act is
            // blocked inside a modal message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matches first, because closing a form while enumerating
                // OpenForms would change the collection.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    captions.Add(form.Text);
                    form.Close();
                }
            };
            timer.Start();
            // The finally block disposes the timer even when act throws, so it cannot go on
            // closing dialogs in later tests.
            try { act(); } finally { timer.Dispose(); }
            return captions;
        }

        // Opens Select_page from main's button, registers a new entry there, clicks it and confirms.
        void Entekhab(string button, string name, string family)
        {
            // The button opens Select_page and disables main until the dialog is confirmed.
            Click(main, button);
            Select_page page = Application.OpenForms.OfType<Select_page>().Single();
            Assert.False(main.Enabled);
            // A null family selects publisher mode: n_e is true, the caption differs and the
            // family box is hidden.
            Assert.Equal(family == null, page.n_e);
            Assert.Equal(family == null ? "انتخاب انتشارات" : "انتخاب نویسنده ", page.Text);
            Assert.Equal(family != null, page.t_family.Visible);
            page.c_nevisande_entesharat.Checked = true;
            Type(page, "t_name", name);
            page.t_family.Text = family;
            // Registering must raise exactly one message box, captioned "ok".
            Assert.Equal(new[] { "ok" }, Messages(() => Click(page, "b_sabt")));
            // The grid's name column is "p name" for publishers and "first name" for authors.
            ClickRow(page, family == null ? "p name" : "first name", name);
            Click(page, "b_taeed");
            Assert.True(main.Enabled);
            Assert.Empty(Application.OpenForms.OfType<Select_page>());
        }

        void Boxes(string isbn, string title, string price)
        {
            Type(main, "t_isbn", isbn);
            Type(main, "t_title", title);
            Type(main, "t_copyright", "nashr-" + u);
            Type(main, "t_price", price);
        }

        // Registers the book "isbn-u" by "nam-u famil-u" at "entesharat-u".
        void Sabt()
        {
            // The publisher is chosen first, then the author, then the boxes are filled; the book
            // is registered only after all three steps.
            Entekhab("b_entesharat", "entesharat-" + u, null);
            Entekhab("b_nevisande", "nam-" + u, "famil-" + u);
            Boxes("isbn-" + u, "ketab-" + u, price);
            Assert.Equal(new[] { "ok" }, Messages(() => Click(main, "b_sabt")));
        }

        /// <summary>
        /// Single throws unless the table has exactly one row, so this also checks that the lookup
        /// is unique.
        /// </summary>
        static int Id(System.Data.DataTable dt, string column) { return Convert.ToInt32(dt.Rows.Cast<System.Data.DataRow>().Single()[column]); }

        [Fact]
        public void List_shows_the_books_with_persian_headers()
        {
            Sabt();
            var grid = Find<DataGridView>(main, "dgv1_1");
            Assert.Equal("شابک", grid.Columns["ISBN"].HeaderText);
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["ISBN"].Value.ToString() == "isbn-" + u);
        }

        [Fact]
        public void Choose_publisher_registers_it_and_keeps_its_id()
        {
            Entekhab("b_entesharat", "entesharat-" + u, null);
            Assert.Equal("entesharat-" + u, Find<TextBox>(main, "t_entesharat").Text);
            // Exactly one publisher row with this name exists.
            Assert.Single(new Publisher { Name = "entesharat-" + u }.show_pid().Rows);
        }

        [Fact]
        public void Choose_author_registers_it_and_shows_the_name()
        {
            Entekhab("b_nevisande", "nam-" + u, "famil-" + u);
            Assert.Equal("nam-" + u + " famil-" + u, Find<TextBox>(main, "t_nevisande").Text);
        }

        [Fact]
        public void Register_saves_the_book_and_links_its_author()
        {
            Sabt();
            var book = new Title { ISBN = "isbn-" + u }.show_isbn();
            // The typed text "42.5" must come back as the double 42.5.
            Assert.Equal(double.Parse(price), book.Rows[0]["price"]);
            Assert.Equal(Id(new Publisher { Name = "entesharat-" + u }.show_pid(), "p_ID"), Id(book, "p_id"));
            Assert.Equal(Id(new Authors { Name = "nam-" + u }.show_aid(), "A_ID"), Id(new AuthorsISBN { ISBN = "isbn-" + u }.show_aid(), "A_ID"));
            // Registering the same ISBN a second time surfaces a SqlException through PerformClick
            // rather than a message box.
            Assert.Throws<SqlException>(() => Click(main, "b_sabt"));
            // A failed statement leaves the object usable.
            var title = new Title { ISBN = "isbn-" + u, TITLE = "", Copy_Right = "" };
            Assert.Throws<SqlException>(() => title.insert());
            Assert.Single(title.show_isbn().Rows);
        }

        [Fact]
        public void Register_and_edit_warn_and_save_nothing_when_a_box_is_wrong()
        {
            // No publisher or author has been chosen yet, so registering warns.
            Boxes("isbn-" + u, "ketab-" + u, price);
            Assert.Equal(new[] { "هشدار" }, Messages(() => Click(main, "b_sabt")));
            Entekhab("b_entesharat", "entesharat-" + u, null);
            Entekhab("b_nevisande", "nam-" + u, "famil-" + u);
            // Three cases: empty ISBN, empty title, and a price that is not a number. Each must
            // warn on both register and edit.
            foreach (var boxes in new[] { new[] { "", "ketab-" + u, price }, new[] { "isbn-" + u, "", price }, new[] { "isbn-" + u, "ketab-" + u, "abc" } })
            {
                Boxes(boxes[0], boxes[1], boxes[2]);
                Assert.Equal(new[] { "هشدار" }, Messages(() => Click(main, "b_sabt")));
                Assert.Equal(new[] { "هشدار" }, Messages(() => Click(main, "b_virayesh")));
            }
            Assert.Empty(new Title { ISBN = "isbn-" + u }.show_isbn().Rows);
        }

        [Fact]
        public void Row_click_shows_the_book_its_publisher_and_author()
        {
            Sabt();
            // Clearing the boxes first proves that the row click fills them in again.
            Boxes("", "", "");
            Type(main, "t_entesharat", "");
            Type(main, "t_nevisande", "");
            ClickRow(main, "ISBN", "isbn-" + u);
            Assert.Equal("ketab-" + u, Find<TextBox>(main, "t_title").Text);
            Assert.Equal(price, Find<TextBox>(main, "t_price").Text);
            Assert.Equal("entesharat-" + u, Find<TextBox>(main, "t_entesharat").Text);
            Assert.Equal("nam-" + u + " famil-" + u, Find<TextBox>(main, "t_nevisande").Text);
        }

        [Fact]
        public void Edit_saves_the_boxes_under_the_same_isbn()
        {
            Sabt();
            // A second book by the same author, because the author chosen in main is still
            // selected.
            Boxes("isbn2-" + u, "ketab-" + u, price);
            Assert.Equal(new[] { "ok" }, Messages(() => Click(main, "b_sabt")));
            Entekhab("b_entesharat", "digar-" + u, null);
            // Edit finds the book by the ISBN box, so only isbn-u changes; isbn2-u keeps its
            // values.
            Boxes("isbn-" + u, "jadid-" + u, "7");
            Assert.Equal(new[] { "ok" }, Messages(() => Click(main, "b_virayesh")));
            var book = new Title { ISBN = "isbn-" + u }.show_isbn();
            Assert.Equal("jadid-" + u, book.Rows[0]["title"]);
            Assert.Equal(7.0, book.Rows[0]["price"]);
            Assert.Equal(Id(new Publisher { Name = "digar-" + u }.show_pid(), "p_ID"), Id(book, "p_id"));
            // The author's other book keeps its link.
            Assert.Equal(Id(new AuthorsISBN { ISBN = "isbn-" + u }.show_aid(), "A_ID"), Id(new AuthorsISBN { ISBN = "isbn2-" + u }.show_aid(), "A_ID"));
        }

        [Fact]
        public void Delete_removes_the_book()
        {
            Sabt();
            // Delete acts on the ISBN still in the box, which Sabt left as isbn-u.
            Assert.Equal(new[] { "ok" }, Messages(() => Click(main, "b_hazf")));
            Assert.Empty(new Title { ISBN = "isbn-" + u }.show_isbn().Rows);
            Assert.DoesNotContain(Find<DataGridView>(main, "dgv1_1").Rows.Cast<DataGridViewRow>(), r => r.Cells["ISBN"].Value.ToString() == "isbn-" + u);
        }

        [Theory]
        [InlineData(0, "isbn-{0}")]
        [InlineData(1, "ketab-{0}")]
        [InlineData(2, "{1}")]
        [InlineData(3, "nashr-{0}")]
        [InlineData(4, "entesharat-{0}")]
        [InlineData(5, "ketab-{0}")]
        [InlineData(6, "nam-{0}")]
        [InlineData(7, "famil-{0}")]
        [InlineData(8, "nam-{0}  famil-{0}")]
        [InlineData(9, "nam-{0} %-{0}")]
        public void Search_by_each_field_and_author_name_finds_the_book(int field, string text)
        {
            // field is the search combo index, and {0} and {1} in text become the suffix and the
            // price. The cases include two spaces between the name and family, and a % in place of
            // the family's leading part.
            Sabt();
            Find<ComboBox>(main, "c_jostejoo").SelectedIndex = field;
            Type(main, "t_jostejoo", string.Format(text, u, price));
            Click(main, "b_jostejoo");
            var found = Find<DataGridView>(main, "dgv1_1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ISBN"].Value.ToString());
            // Other tests' books may also match a search, for example by price; rows are filtered
            // to this suffix, which must then give exactly this book.
            Assert.Equal(new[] { "isbn-" + u }, found.Where(isbn => isbn.EndsWith(u)));
        }

        [Theory]
        [InlineData(2, "abc")]
        [InlineData(8, "nam")]
        public void Search_warns_on_a_price_that_is_no_number_or_a_name_without_family(int field, string text)
        {
            // Index 2 with text that is not a number, and index 8 with a single word and no
            // family; both must warn.
            Find<ComboBox>(main, "c_jostejoo").SelectedIndex = field;
            Type(main, "t_jostejoo", text);
            Assert.Equal(new[] { "هشدار" }, Messages(() => Click(main, "b_jostejoo")));
        }

        [Fact]
        public void Search_any_field_matches_with_the_other_fields_unset()
        {
            Sabt();
            // Only TITLE is set on the object, and show_multi must still return the book.
            Assert.Contains(new Title { TITLE = "ketab-" + u }.show_multi().Rows.Cast<System.Data.DataRow>(), r => r["ISBN"].ToString() == "isbn-" + u);
        }

        [Fact]
        public void Search_by_an_author_without_books_shows_an_empty_list()
        {
            Entekhab("b_nevisande", "nam-" + u, "famil-" + u);
            // Index 6 searches by first name. The author exists but has no book, so the grid must
            // be empty.
            Find<ComboBox>(main, "c_jostejoo").SelectedIndex = 6;
            Type(main, "t_jostejoo", "nam-" + u);
            Click(main, "b_jostejoo");
            Assert.Empty(Find<DataGridView>(main, "dgv1_1").Rows);
        }
    }
}
