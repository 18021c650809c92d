/*
 * Records camera sales as rows of the Anbar table, lists them in a grid, and lets the user search,
 * edit, delete and print them. TTOutPut_Load is the reset point: it refills the camera list from
 * TBLGroup, clears every input, reloads the rows with VK=11 and restores button states, and each
 * successful add, edit or delete calls it again. Picking a camera computes its stock, which bounds
 * the quantity on add and edit. Typing the unit price and paid amount fills the total, the
 * remaining balance and the settlement date rule through the TextChanged handlers. Clicking a grid
 * row copies it into the inputs and sets ID, which edit and delete act on. All handlers share the
 * one connection field, opening and closing it around each query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

namespace WindowsFormsApplication1
{
    public partial class TTOutPut : Form
    {
        /// <summary>
        /// SelTasviye is 1 while part of the price is unpaid and no settlement date has been typed,
        /// and 0 otherwise. TSum is the stock of the selected camera, worked out in
        /// KTextBox1_SelectedValueChanged. TedadKH is the quantity of the picked sale while its camera
        /// stays selected, and 0 otherwise.
        /// </summary>
        private int SelTasviye = 0, ID = 0, Sum1 = 0, Sum2 = 0, TSum = 0, TedadKH = 0;
        /// <summary>
        /// Reader shared by TTOutPut_Load and KTextBox1_SelectedValueChanged; each closes it before
        /// closing the connection.
        /// </summary>
        private SqlDataReader dr;

        public TTOutPut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saves the typed sale as a new Anbar row with VK "11", the value every list and search
        /// query filters on. The checks run in order: required fields (the comment box KTextBox13
        /// is optional), then an open balance with no settlement date, then the quantity bound.
        /// TSum is not reset by TTOutPut_Load and holds the stock from the last
        /// KTextBox1_SelectedValueChanged. Example: with TSum 5, quantities 1 to 5 pass, and 0 or 6
        /// show the stock warning.
        /// </summary>
        private void BTNAdd_Click(object sender, EventArgs e)
        {
            if (KTextBox1.Text != "انتخاب کنید" && KTextBox2.Text != "" && KTextBox3.Text != "" && KTextBox4.Text != ""
                && KTextBox5.Text != "13__/__/__" && KTextBox6.Text != "" && KTextBox7.Text != "" && KTextBox8.Text != ""
                && KTextBox11.Text != "" && KTextBox12.Text != "")
            {
                if (SelTasviye == 0)
                {
                    if (int.Parse(KTextBox2.Text) > 0 && int.Parse(KTextBox2.Text) <= TSum)
                    {
                        try
                        {
                            con.Open();
                            // TedadV, Froshande and DateV go in as "0", so a sale row adds nothing
                            // to the incoming total; in KTextBox1_SelectedValueChanged it only
                            // raises Sum(TedadKH), which lowers the camera's stock by the quantity
                            // sold.
                            SqlCommand cmd = new SqlCommand("Insert INTO Anbar (NameDorbin,TedadV,TedadKH,NumberFaktor,Froshande,Kharidar,DateV,DateKH,GeymatFi,GeymatKol,MablagDade,MablagBagi,DateTasviye,Tel,Address,Tozih,Image,VK,TM) Values (@NameDorbin,@TedadV,@TedadKH,@NumberFaktor,@Froshande,@Kharidar,@DateV,@DateKH,@GeymatFi,@GeymatKol,@MablagDade,@MablagBagi,@DateTasviye,@Tel,@Address,@Tozih,@Image,@VK,@TM)", con);
                            cmd.Parameters.AddWithValue("@NameDorbin", KTextBox1.Text);
                            cmd.Parameters.AddWithValue("@TedadV", "0");
                            cmd.Parameters.AddWithValue("@TedadKH", KTextBox2.Text);
                            cmd.Parameters.AddWithValue("@NumberFaktor", KTextBox3.Text);
                            cmd.Parameters.AddWithValue("@Froshande", "0");
                            cmd.Parameters.AddWithValue("@Kharidar", KTextBox4.Text);
                            cmd.Parameters.AddWithValue("@DateV", "0");
                            cmd.Parameters.AddWithValue("@DateKH", KTextBox5.Text);
                            cmd.Parameters.AddWithValue("@GeymatFi", KTextBox6.TextValue);
                            cmd.Parameters.AddWithValue("@GeymatKol", KTextBox7.TextValue);
                            cmd.Parameters.AddWithValue("@MablagDade", KTextBox8.TextValue);
                            cmd.Parameters.AddWithValue("@MablagBagi", KTextBox9.TextValue);
                            cmd.Parameters.AddWithValue("@DateTasviye", KTextBox10.Text);
                            cmd.Parameters.AddWithValue("@Tel", KTextBox11.Text);
                            cmd.Parameters.AddWithValue("@Address", KTextBox12.Text);
                            if (KTextBox13.Text != "")
                            {
                                cmd.Parameters.AddWithValue("@Tozih", KTextBox13.Text);
                            }
                            else
                            {
                                cmd.Parameters.AddWithValue("@Tozih", "توضیحات ندارد");
                            }
                            cmd.Parameters.AddWithValue("@Image", "NotImage.jpg");
                            cmd.Parameters.AddWithValue("@VK", "11");
                            // TM is "00" when the settlement date equals the sale date, which is
                            // what KTextBox8_TextChanged sets up when the paid amount equals the
                            // total; any other date gives "11".
                            if (KTextBox5.Text == KTextBox10.Text)
                            {
                                cmd.Parameters.AddWithValue("@TM", "00");
                            }
                            else
                            {
                                cmd.Parameters.AddWithValue("@TM", "11");
                            }
                            cmd.ExecuteNonQuery();
                            con.Close();
                            MessageBox.Show("اطلاعات با موفقیت ثبت شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Reloading resets the inputs, ID, SelTasviye and the grid, so the new
                            // row shows up and the form is ready for the next sale.
                            TTOutPut_Load(sender, e);
                        }
                        catch
                        {
                            // Close is needed here too, since SqlConnection.Open throws on a
                            // connection that is already open and the next handler would fail;
                            // closing a connection that never opened does nothing.
                            con.Close();
                            MessageBox.Show("خطا در ثبت اطلاعات", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("تعداد وارد شده بیشتر از تعداد موجودی در انبار میباشد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("لطفا فیلد تاریخ تسویه را پر کنید", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("لطفا تمامی فیلد را پر کنید", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Discards the typed values and any grid selection by running the same reset as the first
        /// load.
        /// </summary>
        private void CancelBTN_Click(object sender, EventArgs e)
        {
            TTOutPut_Load(sender, e);
        }

        /// <summary>
        /// Also runs after every add, edit, delete and cancel. Clearing Items drops the designer's
        /// placeholder item, so the placeholder remains only as the Text set below; an empty
        /// TBLGroup leaves the list empty.
        /// </summary>
        private void TTOutPut_Load(object sender, EventArgs e)
        {
            KTextBox1.Items.Clear();
            con.Open();
            SqlCommand cmd = new SqlCommand("SELECT NameGroup FROM TBLGroup", con);
            cmd.ExecuteNonQuery();
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                KTextBox1.Items.Add(dr[0].ToString());
            }
            dr.Close();
            con.Close();

            KTextBox1.Text = "انتخاب کنید";
            KTextBox2.Text = "";
            KTextBox3.Text = "";
            KTextBox4.Text = "";
            KTextBox5.Text = "13__/__/__";
            KTextBox6.Text = "";
            KTextBox7.Text = "";
            KTextBox8.Text = "";
            KTextBox9.Text = "";
            // Setting the mask while KTextBox10 may still be enabled can make
            // KTextBox10_TextChanged set SelTasviye to 1; the box is disabled and the flag zeroed
            // only at the end of this method, so those two steps must stay last.
            KTextBox10.Text = "13__/__/__";
            KTextBox11.Text = "";
            KTextBox12.Text = "";
            KTextBox13.Text = "";
            LBMojodi.Text = "";
            ID = 0;

            con.Open();
            SqlDataAdapter da = new SqlDataAdapter("select id,NameDorbin,TedadKH,NumberFaktor,Kharidar,DateKH,GeymatFi,GeymatKol,MablagDade,MablagBagi,DateTasviye,Tel,Address,Tozih from Anbar WHERE VK=11", con);
            DataSet ds = new DataSet();
            da.Fill(ds, "Anbar");
            dataGridView1.DataSource = ds.Tables["Anbar"];
            con.Close();

            BTNAdd.Enabled = true;
            BTNDel.Enabled = false;
            BTNEdit.Enabled = false;
            dateTimePickerX1.Enabled = false;
            dateTimePickerX2.Enabled = false;
            radioButton1.Checked = false;
            radioButton2.Checked = false;
            radioButton3.Checked = false;
            button6.Enabled = false;
            // Clearing a search box that still holds text runs its TextChanged search with an
            // empty pattern, which lists the VK=11 rows whose searched column is not null and
            // replaces the grid loaded above.
            txtProNet2.Text = "";
            txtProNet1.Text = "";
            txtProNet3.Text = "";
            txtProNet2.Enabled = false;
            txtProNet1.Enabled = false;
            txtProNet3.Enabled = false;
            KTextBox10.Enabled = false;
            SelTasviye = 0;
        }

        /// <summary>
        /// Hides rather than closes, so the form object and its fields stay alive; the Load event
        /// does not fire again on a later Show.
        /// </summary>
        private void HomeBTN_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Both print buttons go through dataGridViewPrintControl1, which the designer binds to
            // dataGridView1 in landscape, so they print whatever rows the last load or search left
            // in the grid.
            dataGridViewPrintControl1.Print();
        }

        private void BTNPrint_Click(object sender, EventArgs e)
        {
            // Preview of the same output that button1_Click prints.
            dataGridViewPrintControl1.PrintPreview();
        }

        private void BTNDel_Click(object sender, EventArgs e)
        {
            // ID is above 0 only after a grid row is clicked, since TTOutPut_Load zeroes it. The
            // row is deleted with no confirmation prompt, and the reload then zeroes ID again.
            if (ID > 0)
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("Delete from Anbar where id=" + ID, con);
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("اطلاعات با موفقیت حذف شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                TTOutPut_Load(sender, e);
            }
            else
            {
                MessageBox.Show("لطفا اطلاعات مورد نظرتان را جستجو و از لیست انتخاب کنید", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills the total from unit price times quantity. Only the price is cast to int before the
        /// multiply, so 1500.7 with quantity 3 gives 1500 × 3 = 4500; a quantity that does not
        /// parse counts as 0 and gives a total of 0.
        /// </summary>
        private void KTextBox6_TextChanged(object sender, EventArgs e)
        {
            if (KTextBox6.Text != "")
            {
                double GeymatFi = KTextBox6.TextValue;
                int Tedad;
                int.TryParse(KTextBox2.Text, out Tedad);

                KTextBox7.Text = ((int)GeymatFi * Tedad).ToString();
            }
        }

        /// <summary>
        /// Works out the balance and whether a settlement date is needed. Only the total is cast to
        /// int, so a total of 4500 with 1000 paid gives 3500, and 1000.5 paid gives 3499.5.
        /// </summary>
        private void KTextBox8_TextChanged(object sender, EventArgs e)
        {
            if (KTextBox8.Text != "")
            {
                double MD = KTextBox8.TextValue;
                double GKol = KTextBox7.TextValue;

                KTextBox9.Text = ((int)GKol - MD).ToString();

                // Paid in full: the balance is forced to "0" and the settlement date is copied
                // from the sale date, which later makes add and edit store TM "00". SelTasviye is
                // zeroed before the copy and the box is disabled, so KTextBox10_TextChanged cannot
                // raise the flag even when the copied sale date is still the empty mask.
                if (MD == GKol)
                {
                    KTextBox9.Text = "0";
                    KTextBox10.Enabled = false;
                    SelTasviye = 0;
                    KTextBox10.Text = KTextBox5.Text;
                }
                else
                {
                    KTextBox10.Enabled = true;
                    // The flag is set before the date is reset to the empty mask, and
                    // KTextBox10_TextChanged, with the box enabled, keeps it 1.
                    SelTasviye = 1;
                    KTextBox10.Text = "13__/__/__";
                }
            }
            else
            {
                // Clearing the paid amount clears only the balance; KTextBox10 and SelTasviye keep
                // whatever state the last non-empty value gave them.
                KTextBox9.Text = "";
            }
        }

        private void KTextBox10_TextChanged(object sender, EventArgs e)
        {
            // Any text other than the empty mask clears the flag, even a date that is only partly
            // typed; the empty mask sets it again while the box is enabled, that is while a balance
            // is left.
            if (KTextBox10.Text != "13__/__/__")
            {
                SelTasviye = 0;
            }
            else if (KTextBox10.Enabled)
            {
                SelTasviye = 1;
            }
        }

        #region Search

        /// <summary>
        /// Each search-mode click clears all three text searches and the date range, then enables
        /// only its own input; only the date mode enables button6. Clearing a box that held text
        /// runs its TextChanged search, so the grid first drops back to an unfiltered list.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            txtProNet1.Text = "";
            txtProNet2.Text = "";
            txtProNet3.Text = "";

            txtProNet1.Enabled = true;
            txtProNet2.Enabled = false;
            txtProNet3.Enabled = false;

            dateTimePickerX1.Enabled = false;
            dateTimePickerX2.Enabled = false;

            dateTimePickerX1.Text = "13__/__/__";
            dateTimePickerX2.Text = "13__/__/__";

            button6.Enabled = false;
        }

        /// <summary>
        /// Same as radioButton1_Click, but enables the invoice-number box txtProNet2.
        /// </summary>
        private void radioButton3_Click(object sender, EventArgs e)
        {
            txtProNet1.Text = "";
            txtProNet2.Text = "";
            txtProNet3.Text = "";

            txtProNet1.Enabled = false;
            txtProNet2.Enabled = true;
            txtProNet3.Enabled = false;

            dateTimePickerX1.Enabled = false;
            dateTimePickerX2.Enabled = false;

            dateTimePickerX1.Text = "13__/__/__";
            dateTimePickerX2.Text = "13__/__/__";

            button6.Enabled = false;
        }

        /// <summary>
        /// Same as radioButton1_Click, but enables the buyer-name box txtProNet3.
        /// </summary>
        private void radioButton4_Click(object sender, EventArgs e)
        {
            txtProNet1.Text = "";
            txtProNet2.Text = "";
            txtProNet3.Text = "";

            txtProNet1.Enabled = false;
            txtProNet2.Enabled = false;
            txtProNet3.Enabled = true;

            dateTimePickerX1.Enabled = false;
            dateTimePickerX2.Enabled = false;

            dateTimePickerX1.Text = "13__/__/__";
            dateTimePickerX2.Text = "13__/__/__";

            button6.Enabled = false;
        }

        /// <summary>
        /// Date-range mode. The date boxes have no TextChanged handlers, so no search runs until
        /// button6 is clicked.
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e)
        {
            txtProNet1.Text = "";
            txtProNet2.Text = "";
            txtProNet3.Text = "";

            txtProNet1.Enabled = false;
            txtProNet2.Enabled = false;
            txtProNet3.Enabled = false;

            dateTimePickerX1.Enabled = true;
            dateTimePickerX2.Enabled = true;

            dateTimePickerX1.Text = "13__/__/__";
            dateTimePickerX2.Text = "13__/__/__";

            button6.Enabled = true;
        }

        /// <summary>
        /// Searches on every keystroke. The text is wrapped in % on both sides, so it matches
        /// anywhere in NameDorbin, and an empty box matches every VK=11 row whose name is not null.
        /// It is sent as a parameter, but % and _ typed into it still act as LIKE wildcards.
        /// </summary>
        private void txtProNet1_TextChanged(object sender, EventArgs e)
        {
            con.Open();
            SqlDataAdapter da = new SqlDataAdapter("SELECT id,NameDorbin,TedadKH,NumberFaktor,Kharidar,DateKH,GeymatFi,GeymatKol,MablagDade,MablagBagi,DateTasviye,Tel,Address,Tozih FROM Anbar WHERE NameDorbin LIKE N'%' + @Search + N'%' AND VK=11", con);
            da.SelectCommand.Parameters.AddWithValue("@Search", txtProNet1.Text);
            DataSet ds = new DataSet();
            da.Fill(ds, "Anbar");
            dataGridView1.DataSource = ds.Tables["Anbar"];
            con.Close();
        }

        /// <summary>
        /// Same substring search as txtProNet1_TextChanged, on NumberFaktor.
        /// </summary>
        private void txtProNet2_TextChanged(object sender, EventArgs e)
        {
            con.Open();
            SqlDataAdapter da = new SqlDataAdapter("SELECT id,NameDorbin,TedadKH,NumberFaktor,Kharidar,DateKH,GeymatFi,GeymatKol,MablagDade,MablagBagi,DateTasviye,Tel,Address,Tozih FROM Anbar WHERE NumberFaktor LIKE N'%' + @Search + N'%' AND VK=11", con);
            da.SelectCommand.Parameters.AddWithValue("@Search", txtProNet2.Text);
            DataSet ds = new DataSet();
            da.Fill(ds, "Anbar");
            dataGridView1.DataSource = ds.Tables["Anbar"];
            con.Close();
        }

        /// <summary>
        /// Same substring search as txtProNet1_TextChanged, on Kharidar.
        /// </summary>
        private void txtProNet3_TextChanged(object sender, EventArgs e)
        {
            con.Open();
            SqlDataAdapter da = new SqlDataAdapter("SELECT id,NameDorbin,TedadKH,NumberFaktor,Kharidar,DateKH,GeymatFi,GeymatKol,MablagDade,MablagBagi,DateTasviye,Tel,Address,Tozih FROM Anbar WHERE Kharidar LIKE N'%' + @Search + N'%' AND VK=11", con);
            da.SelectCommand.Parameters.AddWithValue("@Search", txtProNet3.Text);
            DataSet ds = new DataSet();
            da.Fill(ds, "Anbar");
            dataGridView1.DataSource = ds.Tables["Anbar"];
            con.Close();
        }

        /// <summary>
        /// Between includes both ends. Both bounds are sent as the boxes' text, so a box left
        /// untouched sends the empty mask 13__/__/__ itself, and the comparison follows the type of
        /// the DateKH column.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            con.Open();
            SqlDataAdapter da = new SqlDataAdapter("SELECT id,NameDorbin,TedadKH,NumberFaktor,Kharidar,DateKH,GeymatFi,GeymatKol,MablagDade,MablagBagi,DateTasviye,Tel,Address,Tozih FROM Anbar WHERE DateKH Between @FromDate AND @ToDate AND VK=11", con);
            da.SelectCommand.Parameters.AddWithValue("@FromDate", dateTimePickerX1.Text);
            da.SelectCommand.Parameters.AddWithValue("@ToDate", dateTimePickerX2.Text);
            DataSet ds = new DataSet();
            da.Fill(ds, "Anbar");
            dataGridView1.DataSource = ds.Tables["Anbar"];
            con.Close();
        }
        #endregion

        /// <summary>
        /// Copies the clicked row into the inputs, enables edit and delete, and disables add. Cells
        /// are read by position, so indexes 0 to 13 must keep matching the designer's column order,
        /// id, NameDorbin, TedadKH and so on through Tozih; moving a grid column shifts every
        /// field.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            ID = Convert.ToInt32(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString());
            KTextBox1.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
            KTextBox2.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();
            // Parsed right after KTextBox1 is set, because KTextBox1_SelectedValueChanged zeroes
            // TedadKH. The stored quantity then counts back in BTNEdit_Click's bound.
            int.TryParse(KTextBox2.Text, out TedadKH);
            KTextBox3.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[3].Value.ToString();
            KTextBox4.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[4].Value.ToString();
            KTextBox5.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[5].Value.ToString();
            // Changing the unit price can run KTextBox6_TextChanged, which recomputes the total;
            // the next line then puts back the stored total.
            KTextBox6.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[6].Value.ToString();
            KTextBox7.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[7].Value.ToString();
            // Changing the paid amount can run KTextBox8_TextChanged, which rewrites the balance
            // and the settlement box and sets SelTasviye. The next two lines put back the stored
            // balance and date, and a stored date other than the mask clears the flag again.
            KTextBox8.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[8].Value.ToString();
            KTextBox9.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[9].Value.ToString();
            KTextBox10.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[10].Value.ToString();
            KTextBox11.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[11].Value.ToString();
            KTextBox12.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[12].Value.ToString();
            KTextBox13.Text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[13].Value.ToString();
            BTNDel.Enabled = true;
            BTNEdit.Enabled = true;
            BTNAdd.Enabled = false;
        }

        /// <summary>
        /// Computes the chosen camera's stock as total incoming units minus total sold units, over
        /// all Anbar rows with that name. Example: rows with TedadV 10 and 0 and TedadKH 0 and 4
        /// give TSum 10 − 4 = 6.
        /// </summary>
        private void KTextBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            LBMojodi.Text = "0";
            TedadKH = 0;
            con.Open();
            SqlCommand cmd = new SqlCommand("SELECT Sum(TedadV),Sum(TedadKH) FROM Anbar WHERE NameDorbin LIKE @NameDorbin", con);
            cmd.Parameters.AddWithValue("@NameDorbin", KTextBox1.Text);
            cmd.ExecuteNonQuery();
            dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                // SUM without GROUP BY returns one row even when no row matches. Its NULL turns
                // into "" through ToString and is read here as 0.
                if (dr[0].ToString() != "")
                {
                    Sum1 = int.Parse(dr[0].ToString());
                }
                else
                {
                    Sum1 = 0;
                }
                if (dr[1].ToString() != "")
                {
                    Sum2 = int.Parse(dr[1].ToString());
                }
                else
                {
                    Sum2 = 0;
                }
            }
            dr.Close();
            con.Close();
            // TSum goes negative when more has been sold than received. The label then shows 0,
            // but TSum keeps the negative value, so any positive quantity fails the add bound.
            TSum = Sum1 - Sum2;
            if (TSum > 0)
            {
                LBMojodi.Text = TSum.ToString();
            }
            else
            {
                LBMojodi.Text = "0";
            }
        }

        /// <summary>
        /// Writes the form back to the row with the clicked ID. It requires the same fields as
        /// BTNAdd_Click except phone and address, has no settlement-date check, and leaves VK,
        /// TedadV, Image and the other columns it does not set at their stored values.
        /// </summary>
        private void BTNEdit_Click(object sender, EventArgs e)
        {
            if (ID > 0)
            {
                if (KTextBox1.Text != "انتخاب کنید" && KTextBox2.Text != "" && KTextBox3.Text != "" && KTextBox4.Text != ""
                    && KTextBox5.Text != "13__/__/__" && KTextBox6.Text != "" && KTextBox7.Text != "" && KTextBox8.Text != "")
                {
                    // This is the bound of add, using the stock from the last camera selection; the
                    // picked sale's own units are already subtracted from it, so they count back.
                    if (int.Parse(KTextBox2.Text) > 0 && int.Parse(KTextBox2.Text) <= TSum + TedadKH)
                    {
                        // Example: with TSum 2 and a picked sale of 3 units, quantities 1 to 5
                        // pass.
                        try
                        {
                            con.Open();
                            SqlCommand cmd = new SqlCommand("Update Anbar Set NameDorbin=@NameDorbin,TedadKH=@TedadKH,NumberFaktor=@NumberFaktor," + "Kharidar=@Kharidar,DateKH=@DateKH,GeymatFi=@GeymatFi,GeymatKol=@GeymatKol," + "MablagDade=@MablagDade,MablagBagi=@MablagBagi,DateTasviye=@DateTasviye," + "Tel=@Tel,Address=@Address,Tozih=@Tozih,TM=@TM where id=" + ID, con);
                            cmd.Parameters.AddWithValue("@NameDorbin", KTextBox1.Text);
                            cmd.Parameters.AddWithValue("@TedadKH", KTextBox2.Text);
                            cmd.Parameters.AddWithValue("@NumberFaktor", KTextBox3.Text);
                            cmd.Parameters.AddWithValue("@Kharidar", KTextBox4.Text);
                            cmd.Parameters.AddWithValue("@DateKH", KTextBox5.Text);
                            cmd.Parameters.AddWithValue("@GeymatFi", KTextBox6.TextValue);
                            cmd.Parameters.AddWithValue("@GeymatKol", KTextBox7.TextValue);
                            cmd.Parameters.AddWithValue("@MablagDade", KTextBox8.TextValue);
                            cmd.Parameters.AddWithValue("@MablagBagi", KTextBox9.TextValue);
                            cmd.Parameters.AddWithValue("@DateTasviye", KTextBox10.Text);
                            cmd.Parameters.AddWithValue("@Tel", KTextBox11.Text);
                            cmd.Parameters.AddWithValue("@Address", KTextBox12.Text);
                            if (KTextBox13.Text != "")
                            {
                                cmd.Parameters.AddWithValue("@Tozih", KTextBox13.Text);
                            }
                            else
                            {
                                cmd.Parameters.AddWithValue("@Tozih", "توضیحات ندارد");
                            }
                            // Same TM rule as on add, recomputed from the current sale and
                            // settlement dates.
                            if (KTextBox5.Text == KTextBox10.Text)
                            {
                                cmd.Parameters.AddWithValue("@TM", "00");
                            }
                            else
                            {
                                cmd.Parameters.AddWithValue("@TM", "11");
                            }

                            cmd.ExecuteNonQuery();
                            con.Close();
                            MessageBox.Show("اطلاعات با موفقیت ویرایش شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The reload zeroes ID, so a second edit needs a new row click.
                            TTOutPut_Load(sender, e);
                        }
                        catch
                        {
                            con.Close();
                            MessageBox.Show("خطا در ثبت اطلاعات", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("تعداد وارد شده بیشتر از تعداد موجودی در انبار میباشد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("لطفا تمامی فیلد ها را پر کنید", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("لطفا کالای مورد نظرتان را جستجو و از لیست انتخاب کنید", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
