using System;
using System.ComponentModel;
using System.Drawing;
using TextBoxtest;

namespace WindowsFormsApplication1
{
    public partial class TTOutPut
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Data.SqlClient.SqlConnection con =
new System.Data.SqlClient.SqlConnection("Data Source=.\\SQLEXPRESS;"
+ "AttachDbFilename=" + System.Windows.Forms.Application.StartupPath + "\\DatabaseB.mdf;"
+ "Integrated Security=True;User Instance=True");

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private TextBoxtest.TxtProNet KTextBox3;
        private TextBoxtest.TxtProNet KTextBox5;
        private System.Windows.Forms.Label Label2;
        private TextBoxtest.TxtProNet dateTimePickerX2;
        private TextBoxtest.TxtProNet KTextBox13;
        private TextBoxtest.TxtProNet dateTimePickerX1;
        private TextBoxtest.TxtProNet txtProNet1;
        private TextBoxtest.TxtProNet KTextBox7;
        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.Label Label15;
        private TextBoxtest.TxtProNet KTextBox12;
        private System.Windows.Forms.Label Label14;
        private TextBoxtest.TxtProNet KTextBox11;
        private TextBoxtest.TxtProNet KTextBox10;
        private System.Windows.Forms.Label Label12;
        private TextBoxtest.TxtProNet KTextBox9;
        private System.Windows.Forms.Label Label10;
        private TextBoxtest.TxtProNet KTextBox8;
        private System.Windows.Forms.Label Label6;
        private System.Windows.Forms.DataGridView dataGridView1;
        private TextBoxtest.TxtProNet KTextBox6;
        private TextBoxtest.TxtProNet KTextBox4;
        private TextBoxtest.TxtProNet KTextBox2;
        private System.Windows.Forms.Label Label13;
        private System.Windows.Forms.LookupComboBox KTextBox1;
        private System.Windows.Forms.GroupBox GroupBox2;
        private TextBoxtest.TxtProNet txtProNet2;
        private System.Windows.Forms.Label Label8;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label Label11;
        private System.Windows.Forms.Label Label9;
        private System.Windows.Forms.Label Label7;
        private System.Windows.Forms.Label Label5;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button BTNPrint;
        private System.Windows.Forms.Button BTNDel;
        private System.Windows.Forms.Button BTNEdit;
        private System.Windows.Forms.Button CancelBTN;
        private System.Windows.Forms.Button BTNAdd;
        private Teroid.DataGridViewPrintControl.DataGridViewPrintControl dataGridViewPrintControl1;
        private System.Windows.Forms.Button HomeBTN;
        private TextBoxtest.TxtProNet txtProNet3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label Label16;
        private System.Windows.Forms.Label LBMojodi;
        private System.Windows.Forms.DataGridViewTextBoxColumn idNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameDorbin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kharidar;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateKH;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeymatFi;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeymatKol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.KTextBox3 = new TextBoxtest.TxtProNet();
            this.KTextBox5 = new TextBoxtest.TxtProNet();
            this.Label2 = new System.Windows.Forms.Label();
            this.dateTimePickerX2 = new TextBoxtest.TxtProNet();
            this.KTextBox13 = new TextBoxtest.TxtProNet();
            this.dateTimePickerX1 = new TextBoxtest.TxtProNet();
            this.txtProNet1 = new TextBoxtest.TxtProNet();
            this.KTextBox7 = new TextBoxtest.TxtProNet();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.LBMojodi = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.KTextBox12 = new TextBoxtest.TxtProNet();
            this.Label14 = new System.Windows.Forms.Label();
            this.KTextBox11 = new TextBoxtest.TxtProNet();
            this.KTextBox10 = new TextBoxtest.TxtProNet();
            this.Label12 = new System.Windows.Forms.Label();
            this.KTextBox9 = new TextBoxtest.TxtProNet();
            this.Label10 = new System.Windows.Forms.Label();
            this.KTextBox8 = new TextBoxtest.TxtProNet();
            this.Label6 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.KTextBox6 = new TextBoxtest.TxtProNet();
            this.KTextBox4 = new TextBoxtest.TxtProNet();
            this.KTextBox2 = new TextBoxtest.TxtProNet();
            this.Label13 = new System.Windows.Forms.Label();
            this.KTextBox1 = new System.Windows.Forms.LookupComboBox();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.txtProNet3 = new TextBoxtest.TxtProNet();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.txtProNet2 = new TextBoxtest.TxtProNet();
            this.Label8 = new System.Windows.Forms.Label();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.button6 = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.BTNPrint = new System.Windows.Forms.Button();
            this.BTNDel = new System.Windows.Forms.Button();
            this.BTNEdit = new System.Windows.Forms.Button();
            this.CancelBTN = new System.Windows.Forms.Button();
            this.BTNAdd = new System.Windows.Forms.Button();
            this.dataGridViewPrintControl1 = new Teroid.DataGridViewPrintControl.DataGridViewPrintControl();
            this.HomeBTN = new System.Windows.Forms.Button();
            this.idNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameDorbin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kharidar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateKH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GeymatFi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GeymatKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.GroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // KTextBox3
            // 
            this.KTextBox3.AutoSprator = false;
            this.KTextBox3.EnterToTab = true;
            this.KTextBox3.EscToClose = true;
            this.KTextBox3.FocusBackColor = System.Drawing.Color.Yellow;
            this.KTextBox3.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.KTextBox3.FocusForeColor = System.Drawing.Color.Blue;
            this.KTextBox3.FocusTextSelect = true;
            this.KTextBox3.Location = new System.Drawing.Point(11, 26);
            this.KTextBox3.MaxLength = 10;
            this.KTextBox3.MessageEmptyShowDialog = false;
            this.KTextBox3.MessegeEmpty = "";
            this.KTextBox3.MessegeEmptyInFormRight = true;
            this.KTextBox3.MessegeEmptyShowInForm = false;
            this.KTextBox3.Name = "KTextBox3";
            this.KTextBox3.Size = new System.Drawing.Size(132, 21);
            this.KTextBox3.TabIndex = 2;
            this.KTextBox3.TypeAllChar = false;
            this.KTextBox3.TypeDateShamsi = false;
            this.KTextBox3.TypeEnglishOnly = false;
            this.KTextBox3.TypeFarsiOnly = false;
            this.KTextBox3.TypeNumricOnly = true;
            this.KTextBox3.TypeOtherChar = "";
            // 
            // KTextBox5
            // 
            this.KTextBox5.AutoSprator = false;
            this.KTextBox5.EnterToTab = true;
            this.KTextBox5.EscToClose = true;
            this.KTextBox5.FocusBackColor = System.Drawing.Color.Yellow;
            this.KTextBox5.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.KTextBox5.FocusForeColor = System.Drawing.Color.Blue;
            this.KTextBox5.FocusTextSelect = true;
            this.KTextBox5.Location = new System.Drawing.Point(374, 54);
            this.KTextBox5.MessageEmptyShowDialog = false;
            this.KTextBox5.MessegeEmpty = "";
            this.KTextBox5.MessegeEmptyInFormRight = true;
            this.KTextBox5.MessegeEmptyShowInForm = false;
            this.KTextBox5.Name = "KTextBox5";
            this.KTextBox5.Size = new System.Drawing.Size(104, 21);
            this.KTextBox5.TabIndex = 4;
            this.KTextBox5.Text = "13__/__/__";
            this.KTextBox5.TypeAllChar = false;
            this.KTextBox5.TypeDateShamsi = true;
            this.KTextBox5.TypeEnglishOnly = false;
            this.KTextBox5.TypeFarsiOnly = false;
            this.KTextBox5.TypeNumricOnly = false;
            this.KTextBox5.TypeOtherChar = "";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(145, 29);
            this.Label2.Name = "label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(73, 13);
            this.Label2.TabIndex = 123;
            this.Label2.Text = ": شماره فاکتور";
            // 
            // dateTimePickerX2
            // 
            this.dateTimePickerX2.AutoSprator = false;
            this.dateTimePickerX2.Enabled = false;
            this.dateTimePickerX2.EnterToTab = true;
            this.dateTimePickerX2.EscToClose = true;
            this.dateTimePickerX2.FocusBackColor = System.Drawing.Color.Yellow;
            this.dateTimePickerX2.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.dateTimePickerX2.FocusForeColor = System.Drawing.Color.Blue;
            this.dateTimePickerX2.FocusTextSelect = true;
            this.dateTimePickerX2.Location = new System.Drawing.Point(252, 53);
            this.dateTimePickerX2.MessageEmptyShowDialog = false;
            this.dateTimePickerX2.MessegeEmpty = "";
            this.dateTimePickerX2.MessegeEmptyInFormRight = true;
            this.dateTimePickerX2.MessegeEmptyShowInForm = false;
            this.dateTimePickerX2.Name = "dateTimePickerX2";
            this.dateTimePickerX2.Size = new System.Drawing.Size(71, 21);
            this.dateTimePickerX2.TabIndex = 123;
            this.dateTimePickerX2.Text = "13__/__/__";
            this.dateTimePickerX2.TypeAllChar = false;
            this.dateTimePickerX2.TypeDateShamsi = true;
            this.dateTimePickerX2.TypeEnglishOnly = false;
            this.dateTimePickerX2.TypeFarsiOnly = false;
            this.dateTimePickerX2.TypeNumricOnly = false;
            this.dateTimePickerX2.TypeOtherChar = "";
            // 
            // KTextBox13
            // 
            this.KTextBox13.AutoSprator = false;
            this.KTextBox13.EnterToTab = true;
            this.KTextBox13.EscToClose = true;
            this.KTextBox13.FocusBackColor = System.Drawing.Color.Yellow;
            this.KTextBox13.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.KTextBox13.FocusForeColor = System.Drawing.Color.Blue;
            this.KTextBox13.FocusTextSelect = true;
            this.KTextBox13.Location = new System.Drawing.Point(11, 109);
            this.KTextBox13.MessageEmptyShowDialog = false;
            this.KTextBox13.MessegeEmpty = "";
            this.KTextBox13.MessegeEmptyInFormRight = true;
            this.KTextBox13.MessegeEmptyShowInForm = false;
            this.KTextBox13.Multiline = true;
            this.KTextBox13.Name = "KTextBox13";
            this.KTextBox13.Size = new System.Drawing.Size(278, 31);
            this.KTextBox13.TabIndex = 11;
            this.KTextBox13.TypeAllChar = true;
            this.KTextBox13.TypeDateShamsi = false;
            this.KTextBox13.TypeEnglishOnly = false;
            this.KTextBox13.TypeFarsiOnly = false;
            this.KTextBox13.TypeNumricOnly = false;
            this.KTextBox13.TypeOtherChar = "";
            // 
            // dateTimePickerX1
            // 
            this.dateTimePickerX1.AutoSprator = false;
            this.dateTimePickerX1.Enabled = false;
            this.dateTimePickerX1.EnterToTab = true;
            this.dateTimePickerX1.EscToClose = true;
            this.dateTimePickerX1.FocusBackColor = System.Drawing.Color.Yellow;
            this.dateTimePickerX1.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.dateTimePickerX1.FocusForeColor = System.Drawing.Color.Blue;
            this.dateTimePickerX1.FocusTextSelect = true;
            this.dateTimePickerX1.Location = new System.Drawing.Point(347, 54);
            this.dateTimePickerX1.MessageEmptyShowDialog = false;
            this.dateTimePickerX1.MessegeEmpty = "";
            this.dateTimePickerX1.MessegeEmptyInFormRight = true;
            this.dateTimePickerX1.MessegeEmptyShowInForm = false;
            this.dateTimePickerX1.Name = "dateTimePickerX1";
            this.dateTimePickerX1.Size = new System.Drawing.Size(71, 21);
            this.dateTimePickerX1.TabIndex = 122;
            this.dateTimePickerX1.Text = "13__/__/__";
            this.dateTimePickerX1.TypeAllChar = false;
            this.dateTimePickerX1.TypeDateShamsi = true;
            this.dateTimePickerX1.TypeEnglishOnly = false;
            this.dateTimePickerX1.TypeFarsiOnly = false;
            this.dateTimePickerX1.TypeNumricOnly = false;
            this.dateTimePickerX1.TypeOtherChar = "";
            // 
            // txtProNet1
            // 
            this.txtProNet1.AutoSprator = false;
            this.txtProNet1.Enabled = false;
            this.txtProNet1.EnterToTab = true;
            this.txtProNet1.EscToClose = true;
            this.txtProNet1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtProNet1.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.txtProNet1.FocusForeColor = System.Drawing.Color.Blue;
            this.txtProNet1.FocusTextSelect = true;
            this.txtProNet1.Location = new System.Drawing.Point(545, 23);
            this.txtProNet1.MessageEmptyShowDialog = false;
            this.txtProNet1.MessegeEmpty = "";
            this.txtProNet1.MessegeEmptyInFormRight = true;
            this.txtProNet1.MessegeEmptyShowInForm = false;
            this.txtProNet1.Name = "txtProNet1";
            this.txtProNet1.Size = new System.Drawing.Size(117, 21);
            this.txtProNet1.TabIndex = 121;
            this.txtProNet1.TypeAllChar = false;
            this.txtProNet1.TypeDateShamsi = false;
            this.txtProNet1.TypeEnglishOnly = false;
            this.txtProNet1.TypeFarsiOnly = true;
            this.txtProNet1.TypeNumricOnly = true;
            this.txtProNet1.TypeOtherChar = "";
            this.txtProNet1.TextChanged += new System.EventHandler(this.txtProNet1_TextChanged);
            // 
            // KTextBox7
            // 
            this.KTextBox7.AutoSprator = true;
            this.KTextBox7.EnterToTab = true;
            this.KTextBox7.EscToClose = true;
            this.KTextBox7.FocusBackColor = System.Drawing.Color.Yellow;
            this.KTextBox7.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.KTextBox7.FocusForeColor = System.Drawing.Color.Blue;
            this.KTextBox7.FocusTextSelect = true;
            this.KTextBox7.Location = new System.Drawing.Point(10, 54);
            this.KTextBox7.MaxLength = 15;
            this.KTextBox7.MessageEmptyShowDialog = false;
            this.KTextBox7.MessegeEmpty = "";
            this.KTextBox7.MessegeEmptyInFormRight = true;
            this.KTextBox7.MessegeEmptyShowInForm = false;
            this.KTextBox7.Name = "KTextBox7";
            this.KTextBox7.ReadOnly = true;
            this.KTextBox7.Size = new System.Drawing.Size(133, 21);
            this.KTextBox7.TabIndex = 60;
            this.KTextBox7.TypeAllChar = false;
            this.KTextBox7.TypeDateShamsi = false;
            this.KTextBox7.TypeEnglishOnly = false;
            this.KTextBox7.TypeFarsiOnly = false;
            this.KTextBox7.TypeNumricOnly = true;
            this.KTextBox7.TypeOtherChar = "-";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.LBMojodi);
            this.GroupBox1.Controls.Add(this.Label16);
            this.GroupBox1.Controls.Add(this.Label15);
            this.GroupBox1.Controls.Add(this.KTextBox12);
            this.GroupBox1.Controls.Add(this.Label14);
            this.GroupBox1.Controls.Add(this.KTextBox11);
            this.GroupBox1.Controls.Add(this.KTextBox10);
            this.GroupBox1.Controls.Add(this.Label12);
            this.GroupBox1.Controls.Add(this.KTextBox9);
            this.GroupBox1.Controls.Add(this.Label10);
            this.GroupBox1.Controls.Add(this.KTextBox8);
            this.GroupBox1.Controls.Add(this.Label6);
            this.GroupBox1.Controls.Add(this.dataGridView1);
            this.GroupBox1.Controls.Add(this.KTextBox3);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.KTextBox5);
            this.GroupBox1.Controls.Add(this.KTextBox13);
            this.GroupBox1.Controls.Add(this.KTextBox7);
            this.GroupBox1.Controls.Add(this.KTextBox6);
            this.GroupBox1.Controls.Add(this.KTextBox4);
            this.GroupBox1.Controls.Add(this.KTextBox2);
            this.GroupBox1.Controls.Add(this.Label13);
            this.GroupBox1.Controls.Add(this.KTextBox1);
            this.GroupBox1.Controls.Add(this.GroupBox2);
            this.GroupBox1.Controls.Add(this.Label9);
            this.GroupBox1.Controls.Add(this.Label7);
            this.GroupBox1.Controls.Add(this.Label5);
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Location = new System.Drawing.Point(12, 15);
            this.GroupBox1.Name = "groupBox1";
            this.GroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GroupBox1.Size = new System.Drawing.Size(765, 442);
            this.GroupBox1.TabIndex = 176;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "اطلاعات ورودی";
            // 
            // LBMojodi
            // 
            this.LBMojodi.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.LBMojodi.Location = new System.Drawing.Point(224, 26);
            this.LBMojodi.Name = "LBMojodi";
            this.LBMojodi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LBMojodi.Size = new System.Drawing.Size(77, 18);
            this.LBMojodi.TabIndex = 135;
            this.LBMojodi.Text = "0";
            this.LBMojodi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.ForeColor = System.Drawing.Color.Red;
            this.Label16.Location = new System.Drawing.Point(300, 28);
            this.Label16.Name = "label16";
            this.Label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label16.Size = new System.Drawing.Size(72, 13);
            this.Label16.TabIndex = 134;
            this.Label16.Text = ": موجودی انبار";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(290, 112);
            this.Label15.Name = "label15";
            this.Label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label15.Size = new System.Drawing.Size(43, 13);
            this.Label15.TabIndex = 133;
            this.Label15.Text = ": توضیح";
            // 
            // KTextBox12
            // 
            this.KTextBox12.AutoSprator = false;
            this.KTextBox12.EnterToTab = true;
            this.KTextBox12.EscToClose = true;
            this.KTextBox12.FocusBackColor = System.Drawing.Color.Yellow;
            this.KTextBox12.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.KTextBox12.FocusForeColor = System.Drawing.Color.Blue;
            this.KTextBox12.FocusTextSelect = true;
            this.KTextBox12.Location = new System.Drawing.Point(374, 109);
            this.KTextBox12.MessageEmptyShowDialog = false;
            this.KTextBox12.MessegeEmpty = "";
            this.KTextBox12.MessegeEmptyInFormRight = true;
            this.KTextBox12.MessegeEmptyShowInForm = false;
            this.KTextBox12.Multiline = true;
            this.KTextBox12.Name = "KTextBox12";
            this.KTextBox12.Size = new System.Drawing.Size(322, 31);
            this.KTextBox12.TabIndex = 10;
            this.KTextBox12.TypeAllChar = true;
            this.KTextBox12.TypeDateShamsi = false;
            this.KTextBox12.TypeEnglishOnly = false;
            this.KTextBox12.TypeFarsiOnly = false;
            this.KTextBox12.TypeNumricOnly = false;
            this.KTextBox12.TypeOtherChar = "";
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(696, 112);
            this.Label14.Name = "label14";
            this.Label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label14.Size = new System.Drawing.Size(39, 13);
            this.Label14.TabIndex = 131;
            this.Label14.Text = ": آدرس";
            // 
            // KTextBox11
            // 
            this.KTextBox11.AutoSprator = false;
            this.KTextBox11.EnterToTab = true;
            this.KTextBox11.EscToClose = true;
            this.KTextBox11.FocusBackColor = System.Drawing.Color.Yellow;
            this.KTextBox11.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.KTextBox11.FocusForeColor = System.Drawing.Color.Blue;
            this.KTextBox11.FocusTextSelect = true;
            this.KTextBox11.Location = new System.Drawing.Point(10, 82);
            this.KTextBox11.MaxLength = 11;
            this.KTextBox11.MessageEmptyShowDialog = false;
            this.KTextBox11.MessegeEmpty = "";
            this.KTextBox11.MessegeEmptyInFormRight = true;
            this.KTextBox11.MessegeEmptyShowInForm = false;
            this.KTextBox11.Name = "KTextBox11";
            this.KTextBox11.Size = new System.Drawing.Size(133, 21);
            this.KTextBox11.TabIndex = 9;
            this.KTextBox11.TypeAllChar = false;
            this.KTextBox11.TypeDateShamsi = false;
            this.KTextBox11.TypeEnglishOnly = false;
            this.KTextBox11.TypeFarsiOnly = false;
            this.KTextBox11.TypeNumricOnly = true;
            this.KTextBox11.TypeOtherChar = "";
            // 
            // KTextBox10
            // 
            this.KTextBox10.AutoSprator = false;
            this.KTextBox10.Enabled = false;
            this.KTextBox10.EnterToTab = true;
            this.KTextBox10.EscToClose = true;
            this.KTextBox10.FocusBackColor = System.Drawing.Color.Yellow;
            this.KTextBox10.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.KTextBox10.FocusForeColor = System.Drawing.Color.Blue;
            this.KTextBox10.FocusTextSelect = true;
            this.KTextBox10.Location = new System.Drawing.Point(212, 82);
            this.KTextBox10.MessageEmptyShowDialog = false;
            this.KTextBox10.MessegeEmpty = "";
            this.KTextBox10.MessegeEmptyInFormRight = true;
            this.KTextBox10.MessegeEmptyShowInForm = false;
            this.KTextBox10.Name = "KTextBox10";
            this.KTextBox10.Size = new System.Drawing.Size(76, 21);
            this.KTextBox10.TabIndex = 8;
            this.KTextBox10.Text = "13__/__/__";
            this.KTextBox10.TypeAllChar = false;
            this.KTextBox10.TypeDateShamsi = true;
            this.KTextBox10.TypeEnglishOnly = false;
            this.KTextBox10.TypeFarsiOnly = false;
            this.KTextBox10.TypeNumricOnly = false;
            this.KTextBox10.TypeOtherChar = "";
            this.KTextBox10.TextChanged += new System.EventHandler(this.KTextBox10_TextChanged);
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(289, 84);
            this.Label12.Name = "label12";
            this.Label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label12.Size = new System.Drawing.Size(67, 13);
            this.Label12.TabIndex = 128;
            this.Label12.Text = ": تاریخ تسویه";
            // 
            // KTextBox9
            // 
            this.KTextBox9.AutoSprator = true;
            this.KTextBox9.EnterToTab = true;
            this.KTextBox9.EscToClose = true;
            this.KTextBox9.FocusBackColor = System.Drawing.Color.Yellow;
            this.KTextBox9.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.KTextBox9.FocusForeColor = System.Drawing.Color.Blue;
            this.KTextBox9.FocusTextSelect = true;
            this.KTextBox9.Location = new System.Drawing.Point(374, 82);
            this.KTextBox9.MaxLength = 15;
            this.KTextBox9.MessageEmptyShowDialog = false;
            this.KTextBox9.MessegeEmpty = "";
            this.KTextBox9.MessegeEmptyInFormRight = true;
            this.KTextBox9.MessegeEmptyShowInForm = false;
            this.KTextBox9.Name = "KTextBox9";
            this.KTextBox9.ReadOnly = true;
            this.KTextBox9.Size = new System.Drawing.Size(104, 21);
            this.KTextBox9.TabIndex = 7;
            this.KTextBox9.TypeAllChar = false;
            this.KTextBox9.TypeDateShamsi = false;
            this.KTextBox9.TypeEnglishOnly = false;
            this.KTextBox9.TypeFarsiOnly = false;
            this.KTextBox9.TypeNumricOnly = true;
            this.KTextBox9.TypeOtherChar = "-";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(479, 84);
            this.Label10.Name = "label10";
            this.Label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label10.Size = new System.Drawing.Size(60, 13);
            this.Label10.TabIndex = 126;
            this.Label10.Text = ": مبلغ مانده";
            // 
            // KTextBox8
            // 
            this.KTextBox8.AutoSprator = true;
            this.KTextBox8.EnterToTab = true;
            this.KTextBox8.EscToClose = true;
            this.KTextBox8.FocusBackColor = System.Drawing.Color.Yellow;
            this.KTextBox8.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.KTextBox8.FocusForeColor = System.Drawing.Color.Blue;
            this.KTextBox8.FocusTextSelect = true;
            this.KTextBox8.Location = new System.Drawing.Point(555, 82);
            this.KTextBox8.MaxLength = 15;
            this.KTextBox8.MessageEmptyShowDialog = false;
            this.KTextBox8.MessegeEmpty = "";
            this.KTextBox8.MessegeEmptyInFormRight = true;
            this.KTextBox8.MessegeEmptyShowInForm = false;
            this.KTextBox8.Name = "KTextBox8";
            this.KTextBox8.Size = new System.Drawing.Size(141, 21);
            this.KTextBox8.TabIndex = 6;
            this.KTextBox8.TypeAllChar = false;
            this.KTextBox8.TypeDateShamsi = false;
            this.KTextBox8.TypeEnglishOnly = false;
            this.KTextBox8.TypeFarsiOnly = false;
            this.KTextBox8.TypeNumricOnly = true;
            this.KTextBox8.TypeOtherChar = "-";
            this.KTextBox8.TextChanged += new System.EventHandler(this.KTextBox8_TextChanged);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(697, 84);
            this.Label6.Name = "label6";
            this.Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label6.Size = new System.Drawing.Size(55, 13);
            this.Label6.TabIndex = 125;
            this.Label6.Text = ": مبلغ داده";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.idNumber, this.NameDorbin, this.Column3, this.Column4, this.Kharidar, this.DateKH, this.GeymatFi, this.GeymatKol, this.Column5, this.Column6, this.Column7, this.Column8, this.Column9, this.Column1 });
            this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Hand;
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = DataGridViewCellStyle3;
            this.dataGridView1.Location = new System.Drawing.Point(6, 252);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            DataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = DataGridViewCellStyle4;
            this.dataGridView1.RowHeadersVisible = false;
            DataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.dataGridView1.RowsDefaultCellStyle = DataGridViewCellStyle5;
            this.dataGridView1.Size = new System.Drawing.Size(753, 184);
            this.dataGridView1.TabIndex = 113;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // KTextBox6
            // 
            this.KTextBox6.AutoSprator = true;
            this.KTextBox6.EnterToTab = true;
            this.KTextBox6.EscToClose = true;
            this.KTextBox6.FocusBackColor = System.Drawing.Color.Yellow;
            this.KTextBox6.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.KTextBox6.FocusForeColor = System.Drawing.Color.Blue;
            this.KTextBox6.FocusTextSelect = true;
            this.KTextBox6.Location = new System.Drawing.Point(212, 54);
            this.KTextBox6.MaxLength = 15;
            this.KTextBox6.MessageEmptyShowDialog = false;
            this.KTextBox6.MessegeEmpty = "";
            this.KTextBox6.MessegeEmptyInFormRight = true;
            this.KTextBox6.MessegeEmptyShowInForm = false;
            this.KTextBox6.Name = "KTextBox6";
            this.KTextBox6.Size = new System.Drawing.Size(77, 21);
            this.KTextBox6.TabIndex = 5;
            this.KTextBox6.TypeAllChar = false;
            this.KTextBox6.TypeDateShamsi = false;
            this.KTextBox6.TypeEnglishOnly = false;
            this.KTextBox6.TypeFarsiOnly = false;
            this.KTextBox6.TypeNumricOnly = true;
            this.KTextBox6.TypeOtherChar = "-";
            this.KTextBox6.TextChanged += new System.EventHandler(this.KTextBox6_TextChanged);
            // 
            // KTextBox4
            // 
            this.KTextBox4.AutoSprator = false;
            this.KTextBox4.EnterToTab = true;
            this.KTextBox4.EscToClose = true;
            this.KTextBox4.FocusBackColor = System.Drawing.Color.Yellow;
            this.KTextBox4.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.KTextBox4.FocusForeColor = System.Drawing.Color.Blue;
            this.KTextBox4.FocusTextSelect = true;
            this.KTextBox4.Location = new System.Drawing.Point(555, 54);
            this.KTextBox4.MessageEmptyShowDialog = false;
            this.KTextBox4.MessegeEmpty = "";
            this.KTextBox4.MessegeEmptyInFormRight = true;
            this.KTextBox4.MessegeEmptyShowInForm = false;
            this.KTextBox4.Name = "KTextBox4";
            this.KTextBox4.Size = new System.Drawing.Size(141, 21);
            this.KTextBox4.TabIndex = 3;
            this.KTextBox4.TypeAllChar = false;
            this.KTextBox4.TypeDateShamsi = false;
            this.KTextBox4.TypeEnglishOnly = false;
            this.KTextBox4.TypeFarsiOnly = true;
            this.KTextBox4.TypeNumricOnly = false;
            this.KTextBox4.TypeOtherChar = "";
            // 
            // KTextBox2
            // 
            this.KTextBox2.AutoSprator = false;
            this.KTextBox2.EnterToTab = true;
            this.KTextBox2.EscToClose = true;
            this.KTextBox2.FocusBackColor = System.Drawing.Color.Yellow;
            this.KTextBox2.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.KTextBox2.FocusForeColor = System.Drawing.Color.Blue;
            this.KTextBox2.FocusTextSelect = true;
            this.KTextBox2.Location = new System.Drawing.Point(374, 26);
            this.KTextBox2.MessageEmptyShowDialog = false;
            this.KTextBox2.MessegeEmpty = "";
            this.KTextBox2.MessegeEmptyInFormRight = true;
            this.KTextBox2.MessegeEmptyShowInForm = false;
            this.KTextBox2.Name = "KTextBox2";
            this.KTextBox2.Size = new System.Drawing.Size(104, 21);
            this.KTextBox2.TabIndex = 1;
            this.KTextBox2.TypeAllChar = false;
            this.KTextBox2.TypeDateShamsi = false;
            this.KTextBox2.TypeEnglishOnly = false;
            this.KTextBox2.TypeFarsiOnly = false;
            this.KTextBox2.TypeNumricOnly = true;
            this.KTextBox2.TypeOtherChar = "";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(145, 57);
            this.Label13.Name = "label13";
            this.Label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label13.Size = new System.Drawing.Size(56, 13);
            this.Label13.TabIndex = 120;
            this.Label13.Text = ": قیمت کل";
            // 
            // KTextBox1
            // 
            this.KTextBox1.AllowTypeAllSymbols = true;
            this.KTextBox1.FormattingEnabled = true;
            this.KTextBox1.Items.AddRange(new object[] { "انتخاب کنید" });
            this.KTextBox1.Location = new System.Drawing.Point(555, 26);
            this.KTextBox1.Name = "KTextBox1";
            this.KTextBox1.Size = new System.Drawing.Size(141, 21);
            this.KTextBox1.TabIndex = 0;
            this.KTextBox1.Text = "انتخاب کنید";
            this.KTextBox1.SelectedValueChanged += new System.EventHandler(this.KTextBox1_SelectedValueChanged);
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.txtProNet3);
            this.GroupBox2.Controls.Add(this.radioButton4);
            this.GroupBox2.Controls.Add(this.dateTimePickerX2);
            this.GroupBox2.Controls.Add(this.txtProNet2);
            this.GroupBox2.Controls.Add(this.Label8);
            this.GroupBox2.Controls.Add(this.dateTimePickerX1);
            this.GroupBox2.Controls.Add(this.txtProNet1);
            this.GroupBox2.Controls.Add(this.radioButton3);
            this.GroupBox2.Controls.Add(this.button6);
            this.GroupBox2.Controls.Add(this.radioButton2);
            this.GroupBox2.Controls.Add(this.radioButton1);
            this.GroupBox2.Controls.Add(this.Label11);
            this.GroupBox2.Location = new System.Drawing.Point(6, 153);
            this.GroupBox2.Name = "groupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(751, 85);
            this.GroupBox2.TabIndex = 117;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "جستجو بر اساس";
            // 
            // txtProNet3
            // 
            this.txtProNet3.AutoSprator = false;
            this.txtProNet3.Enabled = false;
            this.txtProNet3.EnterToTab = true;
            this.txtProNet3.EscToClose = true;
            this.txtProNet3.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtProNet3.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.txtProNet3.FocusForeColor = System.Drawing.Color.Blue;
            this.txtProNet3.FocusTextSelect = true;
            this.txtProNet3.Location = new System.Drawing.Point(545, 54);
            this.txtProNet3.MessageEmptyShowDialog = false;
            this.txtProNet3.MessegeEmpty = "";
            this.txtProNet3.MessegeEmptyInFormRight = true;
            this.txtProNet3.MessegeEmptyShowInForm = false;
            this.txtProNet3.Name = "txtProNet3";
            this.txtProNet3.Size = new System.Drawing.Size(117, 21);
            this.txtProNet3.TabIndex = 175;
            this.txtProNet3.TypeAllChar = false;
            this.txtProNet3.TypeDateShamsi = false;
            this.txtProNet3.TypeEnglishOnly = false;
            this.txtProNet3.TypeFarsiOnly = true;
            this.txtProNet3.TypeNumricOnly = false;
            this.txtProNet3.TypeOtherChar = "";
            this.txtProNet3.TextChanged += new System.EventHandler(this.txtProNet3_TextChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(662, 54);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(76, 17);
            this.radioButton4.TabIndex = 176;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "نام خریدار :";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.radioButton4_Click);
            // 
            // txtProNet2
            // 
            this.txtProNet2.AutoSprator = false;
            this.txtProNet2.Enabled = false;
            this.txtProNet2.EnterToTab = true;
            this.txtProNet2.EscToClose = true;
            this.txtProNet2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtProNet2.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.txtProNet2.FocusForeColor = System.Drawing.Color.Blue;
            this.txtProNet2.FocusTextSelect = true;
            this.txtProNet2.Location = new System.Drawing.Point(347, 23);
            this.txtProNet2.MessageEmptyShowDialog = false;
            this.txtProNet2.MessegeEmpty = "";
            this.txtProNet2.MessegeEmptyInFormRight = true;
            this.txtProNet2.MessegeEmptyShowInForm = false;
            this.txtProNet2.Name = "txtProNet2";
            this.txtProNet2.Size = new System.Drawing.Size(71, 21);
            this.txtProNet2.TabIndex = 122;
            this.txtProNet2.TypeAllChar = false;
            this.txtProNet2.TypeDateShamsi = false;
            this.txtProNet2.TypeEnglishOnly = false;
            this.txtProNet2.TypeFarsiOnly = false;
            this.txtProNet2.TypeNumricOnly = true;
            this.txtProNet2.TypeOtherChar = "";
            this.txtProNet2.TextChanged += new System.EventHandler(this.txtProNet2_TextChanged);
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.ForeColor = System.Drawing.Color.Red;
            this.Label8.Location = new System.Drawing.Point(72, -14);
            this.Label8.Name = "label8";
            this.Label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label8.Size = new System.Drawing.Size(65, 13);
            this.Label8.TabIndex = 122;
            this.Label8.Text = "قیمت به ریال";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(418, 23);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(95, 17);
            this.radioButton3.TabIndex = 174;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "شماره فاکتور :";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.button6.Image = Properties.Resources.search;
            this.button6.Location = new System.Drawing.Point(217, 50);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(29, 26);
            this.button6.TabIndex = 169;
            this.button6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(417, 55);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(96, 17);
            this.radioButton2.TabIndex = 123;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "از تاریخ فروش :";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(662, 23);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(78, 17);
            this.radioButton1.TabIndex = 122;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "نام دوربین :";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(325, 57);
            this.Label11.Name = "label11";
            this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label11.Size = new System.Drawing.Size(20, 13);
            this.Label11.TabIndex = 120;
            this.Label11.Text = ": تا";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(144, 84);
            this.Label9.Name = "label9";
            this.Label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label9.Size = new System.Drawing.Size(56, 13);
            this.Label9.TabIndex = 115;
            this.Label9.Text = ": ش تماس";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(290, 57);
            this.Label7.Name = "label7";
            this.Label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label7.Size = new System.Drawing.Size(64, 13);
            this.Label7.TabIndex = 11;
            this.Label7.Text = ": قیمت واحد";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(479, 29);
            this.Label5.Name = "label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.Size = new System.Drawing.Size(68, 13);
            this.Label5.TabIndex = 8;
            this.Label5.Text = ": تعداد فروش";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(697, 56);
            this.Label4.Name = "label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(58, 13);
            this.Label4.TabIndex = 3;
            this.Label4.Text = ": نام خریدار";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(479, 57);
            this.Label3.Name = "label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(66, 13);
            this.Label3.TabIndex = 2;
            this.Label3.Text = ": تاریخ فروش";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(696, 29);
            this.Label1.Name = "label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.Size = new System.Drawing.Size(59, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = ": نام دوربین";
            // 
            // button1
            // 
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.button1.Image = Properties.Resources.print;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(361, 476);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(65, 26);
            this.button1.TabIndex = 183;
            this.button1.Text = "پرینت    ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BTNPrint
            // 
            this.BTNPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTNPrint.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.BTNPrint.Image = Properties.Resources.print_preview;
            this.BTNPrint.Location = new System.Drawing.Point(430, 476);
            this.BTNPrint.Name = "BTNPrint";
            this.BTNPrint.Size = new System.Drawing.Size(33, 26);
            this.BTNPrint.TabIndex = 180;
            this.BTNPrint.UseVisualStyleBackColor = true;
            this.BTNPrint.Click += new System.EventHandler(this.BTNPrint_Click);
            // 
            // BTNDel
            // 
            this.BTNDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTNDel.Enabled = false;
            this.BTNDel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.BTNDel.Image = Properties.Resources.cross1;
            this.BTNDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTNDel.Location = new System.Drawing.Point(466, 476);
            this.BTNDel.Name = "BTNDel";
            this.BTNDel.Size = new System.Drawing.Size(93, 26);
            this.BTNDel.TabIndex = 179;
            this.BTNDel.Text = "حذف اطلاعات";
            this.BTNDel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNDel.UseVisualStyleBackColor = true;
            this.BTNDel.Click += new System.EventHandler(this.BTNDel_Click);
            // 
            // BTNEdit
            // 
            this.BTNEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTNEdit.Enabled = false;
            this.BTNEdit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.BTNEdit.Image = Properties.Resources.pencil;
            this.BTNEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTNEdit.Location = new System.Drawing.Point(562, 476);
            this.BTNEdit.Name = "BTNEdit";
            this.BTNEdit.Size = new System.Drawing.Size(105, 26);
            this.BTNEdit.TabIndex = 178;
            this.BTNEdit.Text = "ویرایش اطلاعات";
            this.BTNEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNEdit.UseVisualStyleBackColor = true;
            this.BTNEdit.Click += new System.EventHandler(this.BTNEdit_Click);
            // 
            // CancelBTN
            // 
            this.CancelBTN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CancelBTN.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.CancelBTN.Image = Properties.Resources.cross_octagon;
            this.CancelBTN.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelBTN.Location = new System.Drawing.Point(292, 476);
            this.CancelBTN.Name = "CancelBTN";
            this.CancelBTN.Size = new System.Drawing.Size(65, 26);
            this.CancelBTN.TabIndex = 181;
            this.CancelBTN.Text = "انصراف";
            this.CancelBTN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CancelBTN.UseVisualStyleBackColor = true;
            this.CancelBTN.Click += new System.EventHandler(this.CancelBTN_Click);
            // 
            // BTNAdd
            // 
            this.BTNAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTNAdd.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.BTNAdd.Image = Properties.Resources.check;
            this.BTNAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTNAdd.Location = new System.Drawing.Point(671, 476);
            this.BTNAdd.Name = "BTNAdd";
            this.BTNAdd.Size = new System.Drawing.Size(93, 26);
            this.BTNAdd.TabIndex = 177;
            this.BTNAdd.Text = "ثبت اطلاعات";
            this.BTNAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNAdd.UseVisualStyleBackColor = true;
            this.BTNAdd.Click += new System.EventHandler(this.BTNAdd_Click);
            // 
            // dataGridViewPrintControl1
            // 
            this.dataGridViewPrintControl1.DataGridView = this.dataGridView1;
            this.dataGridViewPrintControl1.Landscape = true;
            this.dataGridViewPrintControl1.PageFooter = "";
            this.dataGridViewPrintControl1.PageFooterColor = System.Drawing.Color.Black;
            this.dataGridViewPrintControl1.PageFooterFont = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.dataGridViewPrintControl1.PageHeader = "لیست دوربین های فروخته شده";
            this.dataGridViewPrintControl1.PageHeaderColor = System.Drawing.Color.Black;
            this.dataGridViewPrintControl1.PageHeaderFont = new System.Drawing.Font("Tahoma", 9.75f);
            this.dataGridViewPrintControl1.PageNumberColor = System.Drawing.Color.Black;
            this.dataGridViewPrintControl1.PageNumberFont = new System.Drawing.Font("Tahoma", 9.75f);
            this.dataGridViewPrintControl1.PageNumberFormat = "صفحه # از #";
            // 
            // HomeBTN
            // 
            this.HomeBTN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HomeBTN.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.HomeBTN.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.HomeBTN.Image = Properties.Resources.sign_out1;
            this.HomeBTN.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HomeBTN.Location = new System.Drawing.Point(23, 476);
            this.HomeBTN.Name = "HomeBTN";
            this.HomeBTN.Size = new System.Drawing.Size(93, 26);
            this.HomeBTN.TabIndex = 182;
            this.HomeBTN.Text = "بازگشت";
            this.HomeBTN.UseVisualStyleBackColor = true;
            this.HomeBTN.Click += new System.EventHandler(this.HomeBTN_Click);
            // 
            // idNumber
            // 
            this.idNumber.DataPropertyName = "id";
            this.idNumber.HeaderText = "ش";
            this.idNumber.Name = "idNumber";
            this.idNumber.ReadOnly = true;
            this.idNumber.Width = 50;
            // 
            // NameDorbin
            // 
            this.NameDorbin.DataPropertyName = "NameDorbin";
            this.NameDorbin.HeaderText = "نام دوربین";
            this.NameDorbin.Name = "NameDorbin";
            this.NameDorbin.ReadOnly = true;
            this.NameDorbin.Width = 150;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "TedadKH";
            this.Column3.HeaderText = "تعداد فروش";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "NumberFaktor";
            this.Column4.HeaderText = "شماره فاکتور";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Kharidar
            // 
            this.Kharidar.DataPropertyName = "Kharidar";
            this.Kharidar.HeaderText = "نام خریدار";
            this.Kharidar.Name = "Kharidar";
            this.Kharidar.ReadOnly = true;
            this.Kharidar.Width = 150;
            // 
            // DateKH
            // 
            this.DateKH.DataPropertyName = "DateKH";
            this.DateKH.HeaderText = "تاریخ فروش";
            this.DateKH.Name = "DateKH";
            this.DateKH.ReadOnly = true;
            // 
            // GeymatFi
            // 
            this.GeymatFi.DataPropertyName = "GeymatFi";
            this.GeymatFi.HeaderText = "قیمت واحد";
            this.GeymatFi.Name = "GeymatFi";
            this.GeymatFi.ReadOnly = true;
            // 
            // GeymatKol
            // 
            this.GeymatKol.DataPropertyName = "GeymatKol";
            this.GeymatKol.HeaderText = "قیمت کل";
            this.GeymatKol.Name = "GeymatKol";
            this.GeymatKol.ReadOnly = true;
            this.GeymatKol.Width = 80;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "MablagDade";
            this.Column5.HeaderText = "مبلغ داده";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "MablagBagi";
            this.Column6.HeaderText = "مبلغ مانده";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "DateTasviye";
            this.Column7.HeaderText = "تاریخ تسویه";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "Tel";
            this.Column8.HeaderText = "شماره تماس";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "Address";
            this.Column9.HeaderText = "آدرس";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Tozih";
            this.Column1.HeaderText = "توضیح";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // TTOutPut
            // 
            this.AcceptButton = this.BTNAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(789, 517);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.BTNPrint);
            this.Controls.Add(this.BTNDel);
            this.Controls.Add(this.BTNEdit);
            this.Controls.Add(this.CancelBTN);
            this.Controls.Add(this.BTNAdd);
            this.Controls.Add(this.HomeBTN);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TTOutPut";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و کنترل دوربین های فروخته شده";
            this.Load += new System.EventHandler(this.TTOutPut_Load);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
