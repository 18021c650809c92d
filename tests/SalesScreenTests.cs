/*
 * Drives the sales form TTOutPut through its real controls and checks both what it shows and what
 * it writes to the Anbar table. Each test begins with Screen.Reset to empty the tables and write
 * purchase rows, may add sale rows with Screen.Sale, then opens a Screen, types into boxes, picks
 * list items or grid rows and clicks buttons. Click returns the text of the message box the form
 * shows, which is compared with the constants below, and Screen.Sales or Screen.Query read back
 * what reached the database through the form's own connection string. Since every test rewrites
 * the same tables, they rely on the assembly setting in Screen.cs that turns off parallel runs.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Several tests need outside help: pdfinfo and pdftotext on the path, a HOME variable, and
    /// timers that tick inside modal dialogs to read or close them.
    /// </summary>
    public class SalesScreenTests
    {
        /// <summary>
        /// Camera names, written by Reset both as a group row and as a purchase row, so they appear
        /// in the form's camera list.
        /// </summary>
        private const string Canon = "کانن 2000", Nikon = "نیکون 3500";
        /// <summary>
        /// Texts the form is expected to show after a successful insert and after a failed database
        /// write.
        /// </summary>
        private const string Saved = "اطلاعات با موفقیت ثبت شد", Failed = "خطا در ثبت اطلاعات";
        /// <summary>
        /// FillAll is Add's warning for an empty box; Edit's warning differs slightly and is
        /// written inline in its test.
        /// </summary>
        private const string FillAll = "لطفا تمامی فیلد را پر کنید", Settle = "لطفا فیلد تاریخ تسویه را پر کنید";
        /// <summary>
        /// Shared by Add and Edit whenever the count is zero or exceeds the stock.
        /// </summary>
        private const string TooMany = "تعداد وارد شده بیشتر از تعداد موجودی در انبار میباشد";

        [Fact]
        public void OpeningListsCamerasAndOnlySaleRows()
        {
            // Reset takes name and count pairs: two purchase rows, with 5 and 3 bought.
            Screen.Reset(Canon, 5, Nikon, 3);
            Screen.Sale(Canon, 1, "100", "رضا", "1399/05/10");
            using (Screen screen = new Screen().Open())
            {
                // The combo lists the cameras in the order Reset wrote them, with a prompt text
                // instead of a selection.
                Assert.Equal(new object[] { Canon, Nikon }, screen.Get<ComboBox>("KTextBox1").Items.Cast<object>());
                Assert.Equal("انتخاب کنید", screen["KTextBox1"]);
                // Column 3 holds the invoice number; only the sale row shows, not the two purchase
                // rows.
                Assert.Equal(new[] { "100" }, screen.Column(3));
                Assert.Equal(Screen.Mask, screen["KTextBox5"]);
                Assert.Equal(Screen.Mask, screen["KTextBox10"]);
                Assert.Equal("", screen["KTextBox2"]);
                // On opening only Add is usable; Edit and Delete wait for a picked row.
                Assert.True(screen.Get<Button>("BTNAdd").Enabled);
                Assert.False(screen.Get<Button>("BTNEdit").Enabled);
                Assert.False(screen.Get<Button>("BTNDel").Enabled);
            }
        }

        [Fact]
        public void PickingACameraShowsBoughtLessSold()
        {
            Screen.Reset(Canon, 10, Nikon, 3);
            // A second purchase row for the same camera, so stock must sum all purchases.
            Screen.Query("INSERT INTO Anbar (NameDorbin,TedadV,TedadKH) VALUES (@p0,5,0)", Canon);
            Screen.Sale(Canon, 4, "100", "رضا", "1399/05/10");
            using (Screen screen = new Screen().Open())
            {
                screen.Pick(Canon);
                // Worked example: bought 10 + 5 = 15, sold 4, so the label shows 15 − 4 = 11.
                Assert.Equal("11", screen["LBMojodi"]);
            }
        }

        [Fact]
        public void StockIsZeroWithoutRowsOrWhenOversold()
        {
            Screen.Reset(Canon, 2);
            // The second camera gets a group row but no Anbar row, so it is listed yet has nothing
            // bought.
            Screen.Query("INSERT INTO TBLGroup (NameGroup) VALUES (@p0)", Nikon);
            Screen.Sale(Canon, 3, "100", "رضا", "1399/05/10");
            using (Screen screen = new Screen().Open())
            {
                screen.Pick(Nikon);
                // No rows at all gives 0 rather than an empty label.
                Assert.Equal("0", screen["LBMojodi"]);
                screen.Fill(Canon, "1");
                // Bought 2 and sold 3 would give −1; the label is expected to show 0 instead.
                Assert.Equal("0", screen["LBMojodi"]);
                // With stock at 0 even a count of 1 is refused.
                Assert.Equal(TooMany, screen.Click("BTNAdd"));
            }
        }

        [Fact]
        public void PriceGivesTotalAndPaidGivesBalance()
        {
            Screen.Reset(Canon, 5);
            using (Screen screen = new Screen().Open())
            {
                screen["KTextBox2"] = "3";
                screen["KTextBox5"] = "1399/05/10";
                screen["KTextBox6"] = "1500.75";
                // 3 × 1500.75 would be 4,502.25, but the expected 4,500 is 3 × 1500, so the
                // fractional part of the price does not reach the total, which is shown with a
                // thousands separator.
                Assert.Equal("4,500", screen["KTextBox7"]);

                screen["KTextBox8"] = "3000";
                // Paid 3000 of 4500 leaves 1,500, so the settlement date stays editable and still
                // holds the mask.
                Assert.Equal("1,500", screen["KTextBox9"]);
                Assert.True(screen.Get<Control>("KTextBox10").Enabled);
                Assert.Equal(Screen.Mask, screen["KTextBox10"]);

                screen["KTextBox8"] = "4500";
                Assert.Equal("0", screen["KTextBox9"]);
                // Paying the whole total disables the settlement box and copies the purchase date
                // into it.
                Assert.False(screen.Get<Control>("KTextBox10").Enabled);
                Assert.Equal("1399/05/10", screen["KTextBox10"]);
            }
        }

        [Fact]
        public void AddingAFullyPaidSaleInsertsItAndReloads()
        {
            Screen.Reset(Canon, 5);
            using (Screen screen = new Screen().Open())
            {
                // Fill pays 1500 × 2 = 3000 in full, so no settlement date is needed.
                screen.Fill(Canon, "2");
                Assert.Equal(Saved, screen.Click("BTNAdd"));

                // Single also proves exactly one sale row was written.
                var sale = Screen.Sales().Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(Canon, sale["NameDorbin"]);
                // Values come back as strings, so the columns are compared as text.
                Assert.Equal("2", sale["TedadKH"]);
                Assert.Equal("3000", sale["GeymatKol"]);
                // A fully paid sale stores the purchase date as its settlement date.
                Assert.Equal("1399/05/10", sale["DateTasviye"]);
                Assert.Equal("00", sale["TM"]);
                // With no note typed, Add stores this default note text.
                Assert.Equal("توضیحات ندارد", sale["Tozih"]);
                Assert.Equal(new[] { "100" }, screen.Column(3));
                // After saving, the grid reloads with the new sale and the count box is cleared.
                Assert.Equal("", screen["KTextBox2"]);
            }
        }

        [Fact]
        public void AddingWithABalanceLeftKeepsTheSettlementDateAndNote()
        {
            Screen.Reset(Canon, 5);
            using (Screen screen = new Screen().Open())
            {
                screen.Fill(Canon, "2");
                // Paying 1000 of 3000 leaves a balance, which makes the settlement date required.
                screen["KTextBox8"] = "1000";
                screen["KTextBox10"] = "1399/06/10";
                screen["KTextBox13"] = "قسط دوم";
                Assert.Equal(Saved, screen.Click("BTNAdd"));

                var sale = Screen.Sales().Rows[0];
                // Balance stored as 3000 − 1000 = 2000.
                Assert.Equal("2000", sale["MablagBagi"]);
                Assert.Equal("1399/06/10", sale["DateTasviye"]);
                // The TM value differs from the fully paid case.
                Assert.Equal("11", sale["TM"]);
                Assert.Equal("قسط دوم", sale["Tozih"]);
            }
        }

        /// <summary>
        /// Each case starts from a valid fill and breaks one box: an empty phone, a partial payment
        /// with no settlement date, and counts of 0 and 6 against a stock of 5.
        /// </summary>
        [Theory]
        [InlineData("KTextBox11", "", FillAll)]
        [InlineData("KTextBox8", "1000", Settle)]
        [InlineData("KTextBox2", "0", TooMany)]
        [InlineData("KTextBox2", "6", TooMany)]
        public void AddWarnsAndWritesNothingWhenACheckFails(string box, string text, string warning)
        {
            Screen.Reset(Canon, 5);
            using (Screen screen = new Screen().Open())
            {
                screen.Fill(Canon, "2");
                screen[box] = text;
                Assert.Equal(warning, screen.Click("BTNAdd"));
                // A warning must stop Add before anything is inserted.
                Assert.Equal(0, Screen.Sales().Rows.Count);
            }
        }

        [Fact]
        public void AFailingInsertShowsTheErrorMessageAndAddWorksAgain()
        {
            Screen.Reset(Canon, 5);
            using (Screen screen = new Screen().Open())
            {
                screen.Fill(Canon, "2");
                // The failure must not leave the screen stuck: the next click is expected to save.
                Assert.Equal(Failed, Failing(screen, "BTNAdd"));
                Assert.Equal(Saved, screen.Click("BTNAdd"));
            }
        }

        [Fact]
        public void AFailingUpdateShowsTheErrorMessageAndCancelWorksAgain()
        {
            Screen.Reset(Canon, 5);
            Screen.Sale(Canon, 2, "100", "رضا", "1399/05/10");
            using (Screen screen = new Screen().Open())
            {
                screen.PickRow(0);
                Assert.Equal(Failed, Failing(screen, "BTNEdit"));
                // After a failed update, Cancel must still restore the Add button.
                screen.Click("CancelBTN");
                Assert.True(screen.Get<Button>("BTNAdd").Enabled);
            }
        }

        /// <summary>
        /// Clicks the button while the table Anbar is missing, then puts the table back from the schema.
        /// </summary>
        private static string Failing(Screen screen, string button)
        {
            // Relies on Reset having copied the schema file beside the program, which the finally
            // block reads back.
            Screen.Query("DROP TABLE Anbar");
            try
            {
                return screen.Click(button);
            }
            finally
            {
                // The table is recreated even when the click throws, so later tests find Anbar
                // again, though empty.
                string schema = File.ReadAllText(Path.Combine(Application.StartupPath, "DatabaseB.sql"));
                // Splitting on semicolons assumes the schema has exactly one statement creating
                // Anbar; Single throws otherwise.
                Screen.Query(schema.Split(';').Single(s => s.Contains("CREATE TABLE Anbar")));
            }
        }

        [Fact]
        public void PickingASaleFillsTheBoxesAndAllowsEditAndDelete()
        {
            Screen.Reset(Canon, 5);
            Screen.Sale(Canon, 2, "100", "رضا", "1399/05/10");
            // Gives the sale row a different id before the screen opens; the picked row must still
            // fill every box.
            Screen.Query("UPDATE Anbar SET id=40000 WHERE VK=@p0", "11");
            using (Screen screen = new Screen().Open())
            {
                screen.PickRow(0);
                Assert.Equal(Canon, screen["KTextBox1"]);
                Assert.Equal("2", screen["KTextBox2"]);
                Assert.Equal("100", screen["KTextBox3"]);
                // The total shown is the stored GeymatKol of 1000 × 2, formatted with a separator.
                Assert.Equal("2,000", screen["KTextBox7"]);
                Assert.Equal("1399/05/10", screen["KTextBox10"]);
                Assert.Equal("یادداشت", screen["KTextBox13"]);
                Assert.True(screen.Get<Button>("BTNEdit").Enabled);
                Assert.True(screen.Get<Button>("BTNDel").Enabled);
                // Picking a row swaps the buttons: Edit and Delete on, Add off.
                Assert.False(screen.Get<Button>("BTNAdd").Enabled);
            }
        }

        [Fact]
        public void EditingThePickedSaleUpdatesIt()
        {
            Screen.Reset(Canon, 5, Nikon, 5);
            Screen.Sale(Nikon, 1, "200", "مریم", "1399/04/01");
            Screen.Sale(Canon, 2, "100", "رضا", "1399/05/10");
            using (Screen screen = new Screen().Open())
            {
                // Grid row 1 is the second sale written, the first camera, matching Sales ordered
                // by id.
                screen.PickRow(1);
                screen["KTextBox2"] = "5";
                screen["KTextBox4"] = "علی";
                Assert.Equal("اطلاعات با موفقیت ویرایش شد", screen.Click("BTNEdit"));

                var sales = Screen.Sales();
                Assert.Equal("5", sales.Rows[1]["TedadKH"]);
                Assert.Equal("علی", sales.Rows[1]["Kharidar"]);
                // The other sale's buyer is unchanged, so the update touched only the picked row.
                Assert.Equal("مریم", sales.Rows[0]["Kharidar"]);
                // Edit is disabled again after a successful update.
                Assert.False(screen.Get<Button>("BTNEdit").Enabled);
            }
        }

        [Fact]
        public void EditWarnsAndWritesNothingWhenACheckFails()
        {
            Screen.Reset(Canon, 5);
            Screen.Sale(Canon, 2, "100", "رضا", "1399/05/10");
            using (Screen screen = new Screen().Open())
            {
                screen.PickRow(0);
                screen["KTextBox4"] = "";
                // An empty buyer is refused with Edit's own wording.
                Assert.Equal("لطفا تمامی فیلد ها را پر کنید", screen.Click("BTNEdit"));
                screen["KTextBox4"] = "علی";
                screen["KTextBox2"] = "6";
                // A count of 6 against 5 bought is refused.
                Assert.Equal(TooMany, screen.Click("BTNEdit"));
                // Neither refused click changed the stored buyer.
                Assert.Equal("رضا", Screen.Sales().Rows[0]["Kharidar"]);
            }
        }

        [Fact]
        public void DeletingThePickedSaleRemovesIt()
        {
            Screen.Reset(Canon, 5);
            Screen.Sale(Canon, 2, "100", "رضا", "1399/05/10");
            Screen.Sale(Canon, 1, "200", "مریم", "1399/05/11");
            using (Screen screen = new Screen().Open())
            {
                screen.PickRow(0);
                Assert.Equal("اطلاعات با موفقیت حذف شد", screen.Click("BTNDel"));
                // Only the picked sale is gone; the other remains both in the table and in the
                // reloaded grid.
                Assert.Equal(new[] { "200" }, Screen.Sales().Rows.Cast<System.Data.DataRow>().Select(r => r["NumberFaktor"]));
                Assert.Equal(new[] { "200" }, screen.Column(3));
                // One purchase row plus one remaining sale: exactly one row was removed.
                Assert.Equal(2, Screen.Query("SELECT id FROM Anbar").Rows.Count);
            }
        }

        [Fact]
        public void EditAndDeleteWithNothingPickedWarn()
        {
            Screen.Reset(Canon, 5);
            using (Screen screen = new Screen().Open())
            {
                // Edit and Delete are disabled here, so their handlers are called directly by
                // reflection with a null sender.
                object[] click = { null, EventArgs.Empty };
                Assert.Equal("لطفا کالای مورد نظرتان را جستجو و از لیست انتخاب کنید", screen.Answer(() => Handler("BTNEdit_Click").Invoke(screen.Form, click)));
                Assert.Equal("لطفا اطلاعات مورد نظرتان را جستجو و از لیست انتخاب کنید", screen.Answer(() => Handler("BTNDel_Click").Invoke(screen.Form, click)));
                // The purchase row is still the only row, so neither handler wrote anything.
                Assert.Equal(1, Screen.Query("SELECT id FROM Anbar").Rows.Count);
            }
        }

        [Fact]
        public void CancelResetsTheScreen()
        {
            Screen.Reset(Canon, 5);
            Screen.Sale(Canon, 2, "100", "رضا", "1399/05/10");
            using (Screen screen = new Screen().Open())
            {
                screen.PickRow(0);
                screen.Click("CancelBTN");
                // Cancel puts back the prompt, empties the boxes, restores the mask and clears the
                // stock label.
                Assert.Equal("انتخاب کنید", screen["KTextBox1"]);
                Assert.Equal("", screen["KTextBox3"]);
                Assert.Equal(Screen.Mask, screen["KTextBox5"]);
                Assert.Equal("", screen["LBMojodi"]);
                Assert.True(screen.Get<Button>("BTNAdd").Enabled);
                Assert.False(screen.Get<Button>("BTNEdit").Enabled);
                Assert.False(screen.Get<Button>("BTNDel").Enabled);
            }
        }

        [Fact]
        public void SearchingByNameInvoiceOrBuyerListsOnlyMatchingSales()
        {
            Screen.Reset(Canon, 5, Nikon, 5);
            Screen.Sale(Canon, 1, "100", "رضا", "1399/05/10");
            Screen.Sale(Nikon, 1, "200", "مریم", "1399/06/01");
            Screen.Sale(Canon, 1, "300", "مریم", "1399/07/20");
            using (Screen screen = new Screen().Open())
            {
                screen.Get<RadioButton>("radioButton1").PerformClick();
                screen["txtProNet1"] = "کانن";
                // A name search matches part of the name, so both sales of the first camera show.
                Assert.Equal(new[] { "100", "300" }, screen.Column(3));

                screen.Get<RadioButton>("radioButton3").PerformClick();
                // Choosing another search mode disables the name box.
                Assert.False(screen.Get<Control>("txtProNet1").Enabled);
                screen["txtProNet2"] = "20";
                // The invoice search matches part of the number: "20" finds 200 but not 100 or
                // 300.
                Assert.Equal(new[] { "200" }, screen.Column(3));

                screen.Get<RadioButton>("radioButton4").PerformClick();
                screen["txtProNet3"] = "مریم";
                // The buyer search finds both sales of the same buyer.
                Assert.Equal(new[] { "200", "300" }, screen.Column(3));
            }
        }

        [Fact]
        public void SearchingByDateIncludesBothEnds()
        {
            Screen.Reset(Canon, 5);
            Screen.Sale(Canon, 1, "100", "رضا", "1399/05/10");
            Screen.Sale(Canon, 1, "200", "مریم", "1399/06/01");
            Screen.Sale(Canon, 1, "300", "مریم", "1399/06/02");
            using (Screen screen = new Screen().Open())
            {
                screen.Get<RadioButton>("radioButton2").PerformClick();
                screen["dateTimePickerX1"] = "1399/05/10";
                screen["dateTimePickerX2"] = "1399/06/01";
                screen.Click("button6");
                // Both the first and the last date of the range are included; the sale a day after
                // the end is left out.
                Assert.Equal(new[] { "100", "200" }, screen.Column(3));
            }
        }

        [Fact]
        public void PrintingPrintsTheRowsTheGridShows()
        {
            Screen.Reset(Canon, 5);
            Screen.Sale(Canon, 1, "111", "رضا", "1399/05/10");
            Screen.Sale(Canon, 1, "222", "مریم", "1399/06/01");
            // The test expects the printed file to appear in this folder, so old PDFs are deleted
            // first to avoid reading a stale one.
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(folder);
            foreach (string old in Directory.GetFiles(folder, "*.pdf"))
            {
                File.Delete(old);
            }
            using (Screen screen = new Screen().Open())
            {
                screen.Get<RadioButton>("radioButton3").PerformClick();
                // Filters the grid to one sale, so the print can be checked against what the grid
                // shows.
                screen["txtProNet2"] = "111";
                screen.Click("button1");
            }

            string pdf = null, info = "";
            // Polls every 100 ms for up to 30 seconds until pdfinfo reports a page count, which
            // shows the file is complete enough to read.
            for (int i = 0; i < 300 && !info.Contains("Pages:"); i++)
            {
                Thread.Sleep(100);
                pdf = Directory.GetFiles(folder, "*.pdf").FirstOrDefault();
                info = pdf == null ? "" : Run("pdfinfo", pdf);
            }
            // The "-" makes pdftotext write the text to standard output, which Run captures.
            string text = Run("pdftotext", pdf + " -");
            Assert.Contains("Pages:           1", info);
            // Page size as pdfinfo reports it; width above height means a landscape page.
            Assert.Contains("841 x 595", info);
            Assert.Contains("111", text);
            // The filtered-out sale must not be printed.
            Assert.DoesNotContain("222", text);
        }

        [Fact]
        public void PreviewShowsTheSameLandscapePages()
        {
            Screen.Reset(Canon, 50);
            // 40 sales, with distinct invoice numbers, are expected to fill two preview pages.
            for (int i = 0; i < 40; i++)
            {
                Screen.Sale(Canon, 1, (100 + i).ToString(), "رضا", "1399/05/10");
            }
            using (Screen screen = new Screen().Open())
            {
                PreviewPageInfo[] pages = null;
                // The timer is started before the click because the preview dialog is modal: the
                // click returns only when the dialog closes, while the timer keeps ticking inside
                // it.
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        PrintPreviewDialog dialog = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
                        if (dialog != null)
                        {
                            timer.Stop();
                            PreviewPrintController controller = new PreviewPrintController();
                            // Printing the dialog's document again with a PreviewPrintController
                            // collects the page images it produces.
                            dialog.Document.PrintController = controller;
                            dialog.Document.Print();
                            pages = controller.GetPreviewPageInfo();
                            // Closing the dialog lets the blocked click return.
                            dialog.Close();
                        }
                    };
                    timer.Start();
                    screen.Click("BTNPrint");
                }
                Assert.Equal(2, pages.Length);
                // Each page image is wider than it is tall.
                Assert.True(pages[0].Image.Width > pages[0].Image.Height);
            }
        }

        [Fact]
        public void LeavingByHomeOrEscEndsTheScreensDialog()
        {
            Screen.Reset(Canon, 5);
            // Not opened with Show here, because Leave shows the form modally as the program's
            // start does.
            using (Screen screen = new Screen())
            {
                Assert.Equal(DialogResult.Cancel, Leave(screen, () => screen.Get<Button>("HomeBTN").PerformClick()));
                // Leaving hides the form, so it can be shown modally again for the second way out.
                Assert.False(screen.Form.Visible);
                TextBox box = screen.Get<TextBox>("KTextBox2");
                Assert.Equal(DialogResult.Cancel, Leave(screen, () =>
                {
                    // Builds a window message carrying the Escape key for the count box, and
                    // passes it through PreProcessMessage so the form's key handling sees it as a
                    // real key press.
                    Message escape = Message.Create(box.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);
                    box.PreProcessMessage(ref escape);
                }));
                Assert.False(screen.Form.Visible);
            }
        }

        /// <summary>
        /// Shows the screen modally, as the start does, and leaves it by the action; None when the
        /// action did not end the dialog (it is then closed a tick later).
        /// </summary>
        private static DialogResult Leave(Screen screen, Action leave)
        {
            // Cleared only when the second tick finds the dialog still open.
            bool left = true;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 500 })
            {
                timer.Tick += (s, e) =>
                {
                    // The first tick runs the action once and marks it done in Tag; the next tick,
                    // 500 ms later, means the action did not close the dialog.
                    if (timer.Tag == null)
                    {
                        timer.Tag = leave;
                        leave();
                        return;
                    }
                    timer.Stop();
                    left = false;
                    screen.Form.Close();
                };
                timer.Start();
                // Blocks until the dialog closes, with the timer ticking inside it.
                DialogResult result = screen.Form.ShowDialog();
                return left ? result : DialogResult.None;
            }
        }

        private static MethodInfo Handler(string name)
        {
            // Finds a private instance method of the form by name, for handlers whose buttons are
            // disabled.
            return typeof(WindowsFormsApplication1.TTOutPut).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }

        private static string Run(string program, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is read to the end before waiting, so a full output pipe cannot
                // block the child process while the test waits for it.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
