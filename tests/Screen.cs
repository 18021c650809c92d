using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The sales screen as the start creates it, acted on through its own controls, and the
    /// database it reads through its own connection string.
    /// </summary>
    sealed class Screen : IDisposable
    {
        public const string Mask = "13__/__/__";
        private static readonly string ConnectionString = ConnectionOf(new TTOutPut());
        public readonly TTOutPut Form = new TTOutPut();

        private static string ConnectionOf(TTOutPut form)
        {
            using (form)
            {
                return ((SqlConnection)typeof(TTOutPut).GetField("con", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).ConnectionString;
            }
        }

        /// <summary>
        /// Empties the database (the schema is put beside the mdf that the form names, as the build
        /// does beside the exe) and writes each camera with a purchase row, as the program's other
        /// screens would.
        /// </summary>
        public static void Reset(params object[] cameras)
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DatabaseB.sql"), Path.Combine(Application.StartupPath, "DatabaseB.sql"), true);
            Query("DELETE FROM Anbar");
            Query("DELETE FROM TBLGroup");
            for (int i = 0; i < cameras.Length; i += 2)
            {
                Query("INSERT INTO TBLGroup (NameGroup) VALUES (@p0)", cameras[i]);
                Query("INSERT INTO Anbar (NameDorbin,TedadV,TedadKH) VALUES (@p0,@p1,0)", cameras[i], cameras[i + 1]);
            }
        }

        /// <summary>
        /// Writes a sale row as the screen's Add does, fully paid.
        /// </summary>
        public static void Sale(string camera, int count, string invoice, string buyer, string date)
        {
            Query("INSERT INTO Anbar (NameDorbin,TedadV,TedadKH,NumberFaktor,Kharidar,DateKH,GeymatFi,GeymatKol,MablagDade,MablagBagi,DateTasviye,Tel,Address,Tozih,VK,TM)"
                + " VALUES (@p0,0,@p1,@p2,@p3,@p4,1000,@p5,@p5,0,@p4,@p6,@p7,@p8,@p9,@p10)",
                camera, count, invoice, buyer, date, 1000 * count, "0912", "تهران", "یادداشت", "11", "00");
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                con.Open();
                DataTable table = new DataTable();
                table.Load(cmd.ExecuteReader());
                return table;
            }
        }

        public static DataTable Sales()
        {
            return Query("SELECT * FROM Anbar WHERE VK=@p0 ORDER BY id", "11");
        }

        public Screen Open()
        {
            Form.Show();
            Application.DoEvents();
            return this;
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string this[string name]
        {
            get { return Get<Control>(name).Text; }
            set { Get<Control>(name).Text = value; }
        }

        public void Pick(string camera)
        {
            ComboBox list = Get<ComboBox>("KTextBox1");
            list.SelectedIndex = list.Items.IndexOf(camera);
        }

        /// <summary>
        /// Clicks a grid row as the user would: the row becomes current and CellClick is raised.
        /// </summary>
        public void PickRow(int row)
        {
            DataGridView grid = Get<DataGridView>("dataGridView1");
            grid.CurrentCell = grid.Rows[row].Cells[1];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, row) });
        }

        /// <summary>
        /// The values of one column of the rows that the grid shows.
        /// </summary>
        public string[] Column(int column)
        {
            return Get<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Fills every box of a sale of the camera, fully paid, with no note.
        /// </summary>
        public void Fill(string camera, string count)
        {
            Pick(camera);
            this["KTextBox2"] = count;
            this["KTextBox3"] = "100";
            this["KTextBox4"] = "رضا";
            this["KTextBox5"] = "1399/05/10";
            this["KTextBox6"] = "1500";
            this["KTextBox8"] = (1500 * int.Parse(count)).ToString();
            this["KTextBox11"] = "09121234567";
            this["KTextBox12"] = "تهران";
        }

        public string Click(string button)
        {
            return Answer(() => Get<Button>(button).PerformClick());
        }

        /// <summary>
        /// Runs the action and returns the text of the message box that it shows (null when none),
        /// closing the box: a timer started before it ticks inside the modal box.
        /// </summary>
        public string Answer(Action action)
        {
            string shown = null;
            int ticks = 0;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                    }
                    if (box != null || ++ticks > 100)
                    {
                        timer.Stop();
                    }
                };
                timer.Start();
                action();
            }
            Application.DoEvents();
            return shown;
        }

        public void Dispose()
        {
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
