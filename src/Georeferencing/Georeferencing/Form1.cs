/*
 * A Windows Forms dialog for planning a direct-georeferencing accuracy computation, with tabs for
 * camera, flight, GPS/IMU and advanced settings. On load it fills the static Cams table with
 * camera presets and lists their names in comboBox1. Choosing a name copies that preset's focal
 * length, pixel size and frame dimensions into four spinners, which can be edited only for the
 * "User defined" entry. Both Compute buttons call Compute, with false from the main button and
 * true from the one on the Advanced tab. Every control is a static field, so any code can reach it
 * through the class name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DirectGeoref
{
  	public partial class Form1 : System.Windows.Forms.Form
	{
		public static System.Windows.Forms.Button button1;
		public static System.Windows.Forms.Button button2;
		public static System.Windows.Forms.Panel panel1;
		public static System.Windows.Forms.Label label1;
		public static System.Windows.Forms.NumericUpDown numericUpDown1;
		public static System.Windows.Forms.NumericUpDown numericUpDown2;
		public static System.Windows.Forms.Label label2;
		public static System.Windows.Forms.NumericUpDown numericUpDown3;
		public static System.Windows.Forms.Label label3;
		public static System.Windows.Forms.NumericUpDown numericUpDown4;
		public static System.Windows.Forms.Label label4;
		public static System.Windows.Forms.NumericUpDown numericUpDown6;
		public static System.Windows.Forms.NumericUpDown numericUpDown5;
		public static System.Windows.Forms.Label label6;
		public static System.Windows.Forms.Label label5;
		public static System.Windows.Forms.NumericUpDown numericUpDown7;
		public static System.Windows.Forms.Label label7;
		public static System.Windows.Forms.NumericUpDown numericUpDown10;
		public static System.Windows.Forms.NumericUpDown numericUpDown9;
		public static System.Windows.Forms.NumericUpDown numericUpDown8;
		public static System.Windows.Forms.Label label10;
		public static System.Windows.Forms.Label label9;
		public static System.Windows.Forms.Label label8;
		public static System.Windows.Forms.Label label11;
		public static System.Windows.Forms.NumericUpDown numericUpDown13;
		public static System.Windows.Forms.NumericUpDown numericUpDown12;
		public static System.Windows.Forms.NumericUpDown numericUpDown11;
		public static System.Windows.Forms.Label label15;
		public static System.Windows.Forms.Label label14;
		public static System.Windows.Forms.Label label13;
		public static System.Windows.Forms.Label label12;
		public static System.Windows.Forms.NumericUpDown numericUpDown15;
		public static System.Windows.Forms.Label label17;
		public static System.Windows.Forms.DataGridView dataGridView1;
		public static System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		public static System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		public static System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		public static System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		public static System.Windows.Forms.TabControl tabControl1;
		public static System.Windows.Forms.TabPage tabPage1;
		public static System.Windows.Forms.TabPage tabPage2;
		public static System.Windows.Forms.TabPage tabPage3;
		public static System.Windows.Forms.Label label19;
		public static System.Windows.Forms.Label label21;
		public static System.Windows.Forms.Label label20;
		public static System.Windows.Forms.Label label18;
		public static System.Windows.Forms.Label label23;
		public static System.Windows.Forms.Label label22;
		public static System.Windows.Forms.Label label31;
		public static System.Windows.Forms.Label label28;
		public static System.Windows.Forms.Label label30;
		public static System.Windows.Forms.Label label29;
		public static System.Windows.Forms.Label label27;
		public static System.Windows.Forms.Label label26;
		public static System.Windows.Forms.Label label37;
		public static System.Windows.Forms.ComboBox comboBox1;
		public static System.Windows.Forms.Label label24;
		public static System.Windows.Forms.TabPage tabPage5;
		public static System.Windows.Forms.GroupBox groupBox2;
		public static System.Windows.Forms.GroupBox groupBox1;
		public static System.Windows.Forms.Label label25;
		public static System.Windows.Forms.NumericUpDown numericUpDown23;
		public static System.Windows.Forms.NumericUpDown numericUpDown22;
		public static System.Windows.Forms.Label label48;
		public static System.Windows.Forms.Label label51;
		public static System.Windows.Forms.Label label50;
		public static System.Windows.Forms.NumericUpDown numericUpDown24;
		public static System.Windows.Forms.Label label54;
		public static System.Windows.Forms.Label label53;
		public static System.Windows.Forms.Label label52;
		public static System.Windows.Forms.Label label49;
		public static System.Windows.Forms.NumericUpDown numericUpDown26;
		public static System.Windows.Forms.NumericUpDown numericUpDown25;
		public static System.Windows.Forms.Label label56;
		public static System.Windows.Forms.Label label55;
		public static System.Windows.Forms.DataGridView dataGridView2;
		public static System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		public static System.Windows.Forms.DataGridViewTextBoxColumn Column6;
		public static System.Windows.Forms.ProgressBar progressBar1;
		public static System.Windows.Forms.Label label57;
		public static System.Windows.Forms.GroupBox groupBox3;
		public static System.Windows.Forms.GroupBox groupBox4;
		public static System.Windows.Forms.NumericUpDown numericUpDown16;
		public static System.Windows.Forms.Label label41;
		public static System.Windows.Forms.NumericUpDown numericUpDown17;
		public static System.Windows.Forms.NumericUpDown numericUpDown14;
		public static System.Windows.Forms.Label label32;
		public static System.Windows.Forms.Label label45;
		public static System.Windows.Forms.NumericUpDown numericUpDown18;
		public static System.Windows.Forms.Label label44;
		public static System.Windows.Forms.NumericUpDown numericUpDown19;
		public static System.Windows.Forms.Label label43;
		public static System.Windows.Forms.NumericUpDown numericUpDown20;
		public static System.Windows.Forms.Label label42;
		public static System.Windows.Forms.Label label36;
		public static System.Windows.Forms.Label label40;
		public static System.Windows.Forms.Label label33;
		public static System.Windows.Forms.Label label39;
		public static System.Windows.Forms.Label label35;
		public static System.Windows.Forms.Label label38;
		public static System.Windows.Forms.Label label16;
		public static System.Windows.Forms.Label label34;
		public static System.Windows.Forms.Label label59;
		public static System.Windows.Forms.Label label58;
		public static System.Windows.Forms.GroupBox groupBox5;
		public static System.Windows.Forms.Label label60;
		public static System.Windows.Forms.Label label61;
		public static System.Windows.Forms.NumericUpDown numericUpDown27;
		public static System.Windows.Forms.NumericUpDown numericUpDown28;
		public static System.Windows.Forms.Label label62;
		public static System.Windows.Forms.Label label63;
		public static System.Windows.Forms.GroupBox groupBox6;
		public static System.Windows.Forms.Label label47;
		public static System.Windows.Forms.Label label46;
		public static System.Windows.Forms.NumericUpDown numericUpDown21;


      /// <summary>
      /// Sensor description for one camera preset: focus and PixSize are shown in spinners labelled
      /// mm and mkm, and Cam_W and Cam_H are frame sizes in pixels.
      /// </summary>
      public struct CameraParams
      {
         public string CamName;
         public double focus;
         public double PixSize;
         public double x0;
         public double y0;
         public int Cam_W;
         public int Cam_H;
      }
      /// <summary>
      /// A 3D point with double coordinates.
      /// </summary>
      public struct TpPoint3D
      {
         public double X;
         public double Y;
         public double Z;
      }
      /// <summary>
      /// Preset table built in Form1_Load with six entries. Index 5 is the editable "User defined"
      /// camera, and comboBox1_SelectedIndexChanged finds entries by matching CamName to the combo
      /// box text.
      /// </summary>
      public static CameraParams[] Cams;
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here. The static controls are owned by the
			// form's Controls collection and are disposed by base.Dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         button1 = new System.Windows.Forms.Button();
         button2 = new System.Windows.Forms.Button();
         numericUpDown13 = new System.Windows.Forms.NumericUpDown();
         numericUpDown10 = new System.Windows.Forms.NumericUpDown();
         numericUpDown6 = new System.Windows.Forms.NumericUpDown();
         numericUpDown12 = new System.Windows.Forms.NumericUpDown();
         numericUpDown9 = new System.Windows.Forms.NumericUpDown();
         numericUpDown4 = new System.Windows.Forms.NumericUpDown();
         numericUpDown11 = new System.Windows.Forms.NumericUpDown();
         numericUpDown8 = new System.Windows.Forms.NumericUpDown();
         label15 = new System.Windows.Forms.Label();
         numericUpDown5 = new System.Windows.Forms.NumericUpDown();
         label10 = new System.Windows.Forms.Label();
         label14 = new System.Windows.Forms.Label();
         numericUpDown3 = new System.Windows.Forms.NumericUpDown();
         label13 = new System.Windows.Forms.Label();
         label11 = new System.Windows.Forms.Label();
         label9 = new System.Windows.Forms.Label();
         label12 = new System.Windows.Forms.Label();
         label6 = new System.Windows.Forms.Label();
         label8 = new System.Windows.Forms.Label();
         label4 = new System.Windows.Forms.Label();
         label5 = new System.Windows.Forms.Label();
         label3 = new System.Windows.Forms.Label();
         numericUpDown15 = new System.Windows.Forms.NumericUpDown();
         numericUpDown7 = new System.Windows.Forms.NumericUpDown();
         label17 = new System.Windows.Forms.Label();
         label7 = new System.Windows.Forms.Label();
         numericUpDown2 = new System.Windows.Forms.NumericUpDown();
         label2 = new System.Windows.Forms.Label();
         label1 = new System.Windows.Forms.Label();
         numericUpDown1 = new System.Windows.Forms.NumericUpDown();
         panel1 = new System.Windows.Forms.Panel();
         dataGridView1 = new System.Windows.Forms.DataGridView();
         Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         tabControl1 = new System.Windows.Forms.TabControl();
         tabPage1 = new System.Windows.Forms.TabPage();
         label24 = new System.Windows.Forms.Label();
         comboBox1 = new System.Windows.Forms.ComboBox();
         label19 = new System.Windows.Forms.Label();
         label21 = new System.Windows.Forms.Label();
         label20 = new System.Windows.Forms.Label();
         label18 = new System.Windows.Forms.Label();
         tabPage2 = new System.Windows.Forms.TabPage();
         label59 = new System.Windows.Forms.Label();
         label58 = new System.Windows.Forms.Label();
         label23 = new System.Windows.Forms.Label();
         label22 = new System.Windows.Forms.Label();
         tabPage5 = new System.Windows.Forms.TabPage();
         groupBox2 = new System.Windows.Forms.GroupBox();
         label51 = new System.Windows.Forms.Label();
         label50 = new System.Windows.Forms.Label();
         numericUpDown24 = new System.Windows.Forms.NumericUpDown();
         label54 = new System.Windows.Forms.Label();
         label53 = new System.Windows.Forms.Label();
         label52 = new System.Windows.Forms.Label();
         label49 = new System.Windows.Forms.Label();
         numericUpDown26 = new System.Windows.Forms.NumericUpDown();
         numericUpDown25 = new System.Windows.Forms.NumericUpDown();
         groupBox1 = new System.Windows.Forms.GroupBox();
         label48 = new System.Windows.Forms.Label();
         label25 = new System.Windows.Forms.Label();
         numericUpDown23 = new System.Windows.Forms.NumericUpDown();
         numericUpDown22 = new System.Windows.Forms.NumericUpDown();
         label56 = new System.Windows.Forms.Label();
         label55 = new System.Windows.Forms.Label();
         tabPage3 = new System.Windows.Forms.TabPage();
         groupBox6 = new System.Windows.Forms.GroupBox();
         label47 = new System.Windows.Forms.Label();
         label46 = new System.Windows.Forms.Label();
         numericUpDown21 = new System.Windows.Forms.NumericUpDown();
         groupBox5 = new System.Windows.Forms.GroupBox();
         label60 = new System.Windows.Forms.Label();
         label61 = new System.Windows.Forms.Label();
         numericUpDown27 = new System.Windows.Forms.NumericUpDown();
         numericUpDown28 = new System.Windows.Forms.NumericUpDown();
         label62 = new System.Windows.Forms.Label();
         label63 = new System.Windows.Forms.Label();
         groupBox4 = new System.Windows.Forms.GroupBox();
         numericUpDown16 = new System.Windows.Forms.NumericUpDown();
         label41 = new System.Windows.Forms.Label();
         numericUpDown17 = new System.Windows.Forms.NumericUpDown();
         numericUpDown14 = new System.Windows.Forms.NumericUpDown();
         label32 = new System.Windows.Forms.Label();
         label45 = new System.Windows.Forms.Label();
         numericUpDown18 = new System.Windows.Forms.NumericUpDown();
         label44 = new System.Windows.Forms.Label();
         numericUpDown19 = new System.Windows.Forms.NumericUpDown();
         label43 = new System.Windows.Forms.Label();
         numericUpDown20 = new System.Windows.Forms.NumericUpDown();
         label42 = new System.Windows.Forms.Label();
         label36 = new System.Windows.Forms.Label();
         label40 = new System.Windows.Forms.Label();
         label33 = new System.Windows.Forms.Label();
         label39 = new System.Windows.Forms.Label();
         label35 = new System.Windows.Forms.Label();
         label38 = new System.Windows.Forms.Label();
         label16 = new System.Windows.Forms.Label();
         label34 = new System.Windows.Forms.Label();
         groupBox3 = new System.Windows.Forms.GroupBox();
         label31 = new System.Windows.Forms.Label();
         label28 = new System.Windows.Forms.Label();
         label26 = new System.Windows.Forms.Label();
         label30 = new System.Windows.Forms.Label();
         label27 = new System.Windows.Forms.Label();
         label29 = new System.Windows.Forms.Label();
         label37 = new System.Windows.Forms.Label();
         dataGridView2 = new System.Windows.Forms.DataGridView();
         Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         progressBar1 = new System.Windows.Forms.ProgressBar();
         label57 = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown13)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown10)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown6)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown12)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown9)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown11)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown8)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown5)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown15)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown7)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown1)).BeginInit();
         panel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
         tabControl1.SuspendLayout();
         tabPage1.SuspendLayout();
         tabPage2.SuspendLayout();
         tabPage5.SuspendLayout();
         groupBox2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown24)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown26)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown25)).BeginInit();
         groupBox1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown23)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown22)).BeginInit();
         tabPage3.SuspendLayout();
         groupBox6.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown21)).BeginInit();
         groupBox5.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown27)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown28)).BeginInit();
         groupBox4.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown16)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown17)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown14)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown18)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown19)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown20)).BeginInit();
         groupBox3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(dataGridView2)).BeginInit();
         this.SuspendLayout();
         // 
         // button1
         // 
         button1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
         button1.Location = new System.Drawing.Point(538, 535);
         button1.Name = "button1";
         button1.Size = new System.Drawing.Size(75, 23);
         button1.TabIndex = 0;
         button1.Text = "Compute";
         button1.UseVisualStyleBackColor = true;
         button1.Click += new System.EventHandler(this.button1_Click);
         // 
         // button2
         // 
         button2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
         button2.Location = new System.Drawing.Point(513, 181);
         button2.Name = "button2";
         button2.Size = new System.Drawing.Size(75, 23);
         button2.TabIndex = 0;
         button2.Text = "Compute";
         button2.UseVisualStyleBackColor = true;
         button2.Click += new System.EventHandler(this.button2_Click);
         // 
         // numericUpDown13
         // 
         numericUpDown13.Location = new System.Drawing.Point(192, 89);
         numericUpDown13.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
         numericUpDown13.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
         numericUpDown13.Name = "numericUpDown13";
         numericUpDown13.Size = new System.Drawing.Size(54, 20);
         numericUpDown13.TabIndex = 6;
         numericUpDown13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // numericUpDown10
         // 
         numericUpDown10.Location = new System.Drawing.Point(52, 89);
         numericUpDown10.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
         numericUpDown10.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
         numericUpDown10.Name = "numericUpDown10";
         numericUpDown10.Size = new System.Drawing.Size(56, 20);
         numericUpDown10.TabIndex = 6;
         numericUpDown10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // numericUpDown6
         // 
         numericUpDown6.Location = new System.Drawing.Point(340, 114);
         numericUpDown6.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
         numericUpDown6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         numericUpDown6.Name = "numericUpDown6";
         numericUpDown6.Size = new System.Drawing.Size(120, 20);
         numericUpDown6.TabIndex = 6;
         numericUpDown6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         numericUpDown6.Value = new decimal(new int[] {
            14330,
            0,
            0,
            0});
         // 
         // numericUpDown12
         // 
         numericUpDown12.Location = new System.Drawing.Point(192, 62);
         numericUpDown12.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
         numericUpDown12.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
         numericUpDown12.Name = "numericUpDown12";
         numericUpDown12.Size = new System.Drawing.Size(54, 20);
         numericUpDown12.TabIndex = 6;
         numericUpDown12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // numericUpDown9
         // 
         numericUpDown9.Location = new System.Drawing.Point(52, 62);
         numericUpDown9.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
         numericUpDown9.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
         numericUpDown9.Name = "numericUpDown9";
         numericUpDown9.Size = new System.Drawing.Size(56, 20);
         numericUpDown9.TabIndex = 6;
         numericUpDown9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // numericUpDown4
         // 
         numericUpDown4.DecimalPlaces = 1;
         numericUpDown4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         numericUpDown4.Location = new System.Drawing.Point(340, 62);
         numericUpDown4.Name = "numericUpDown4";
         numericUpDown4.Size = new System.Drawing.Size(120, 20);
         numericUpDown4.TabIndex = 6;
         numericUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         numericUpDown4.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
         // 
         // numericUpDown11
         // 
         numericUpDown11.Location = new System.Drawing.Point(192, 36);
         numericUpDown11.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
         numericUpDown11.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
         numericUpDown11.Name = "numericUpDown11";
         numericUpDown11.Size = new System.Drawing.Size(54, 20);
         numericUpDown11.TabIndex = 5;
         numericUpDown11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // numericUpDown8
         // 
         numericUpDown8.Location = new System.Drawing.Point(52, 36);
         numericUpDown8.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
         numericUpDown8.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
         numericUpDown8.Name = "numericUpDown8";
         numericUpDown8.Size = new System.Drawing.Size(56, 20);
         numericUpDown8.TabIndex = 5;
         numericUpDown8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // label15
         // 
         label15.AutoSize = true;
         label15.Location = new System.Drawing.Point(145, 91);
         label15.Name = "label15";
         label15.Size = new System.Drawing.Size(38, 13);
         label15.TabIndex = 4;
         label15.Text = "Kappa";
         // 
         // numericUpDown5
         // 
         numericUpDown5.Location = new System.Drawing.Point(340, 88);
         numericUpDown5.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
         numericUpDown5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         numericUpDown5.Name = "numericUpDown5";
         numericUpDown5.Size = new System.Drawing.Size(120, 20);
         numericUpDown5.TabIndex = 5;
         numericUpDown5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         numericUpDown5.Value = new decimal(new int[] {
            9420,
            0,
            0,
            0});
         // 
         // label10
         // 
         label10.AutoSize = true;
         label10.Location = new System.Drawing.Point(6, 91);
         label10.Name = "label10";
         label10.Size = new System.Drawing.Size(38, 13);
         label10.TabIndex = 4;
         label10.Text = "Kappa";
         // 
         // label14
         // 
         label14.AutoSize = true;
         label14.Location = new System.Drawing.Point(189, 16);
         label14.Name = "label14";
         label14.Size = new System.Drawing.Size(74, 13);
         label14.TabIndex = 4;
         label14.Text = "Second photo";
         // 
         // numericUpDown3
         // 
         numericUpDown3.DecimalPlaces = 2;
         numericUpDown3.Location = new System.Drawing.Point(340, 36);
         numericUpDown3.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
         numericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         numericUpDown3.Name = "numericUpDown3";
         numericUpDown3.Size = new System.Drawing.Size(120, 20);
         numericUpDown3.TabIndex = 5;
         numericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         numericUpDown3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
         // 
         // label13
         // 
         label13.AutoSize = true;
         label13.Location = new System.Drawing.Point(145, 38);
         label13.Name = "label13";
         label13.Size = new System.Drawing.Size(41, 13);
         label13.TabIndex = 4;
         label13.Text = "Omega";
         // 
         // label11
         // 
         label11.AutoSize = true;
         label11.Location = new System.Drawing.Point(30, 16);
         label11.Name = "label11";
         label11.Size = new System.Drawing.Size(56, 13);
         label11.TabIndex = 4;
         label11.Text = "First photo";
         // 
         // label9
         // 
         label9.AutoSize = true;
         label9.Location = new System.Drawing.Point(6, 38);
         label9.Name = "label9";
         label9.Size = new System.Drawing.Size(41, 13);
         label9.TabIndex = 4;
         label9.Text = "Omega";
         // 
         // label12
         // 
         label12.AutoSize = true;
         label12.Location = new System.Drawing.Point(145, 64);
         label12.Name = "label12";
         label12.Size = new System.Drawing.Size(22, 13);
         label12.TabIndex = 4;
         label12.Text = "Phi";
         // 
         // label6
         // 
         label6.AutoSize = true;
         label6.Location = new System.Drawing.Point(229, 90);
         label6.Name = "label6";
         label6.Size = new System.Drawing.Size(105, 13);
         label6.TabIndex = 4;
         label6.Text = "Height (across flight)";
         // 
         // label8
         // 
         label8.AutoSize = true;
         label8.Location = new System.Drawing.Point(6, 64);
         label8.Name = "label8";
         label8.Size = new System.Drawing.Size(22, 13);
         label8.TabIndex = 4;
         label8.Text = "Phi";
         // 
         // label4
         // 
         label4.AutoSize = true;
         label4.Location = new System.Drawing.Point(229, 64);
         label4.Name = "label4";
         label4.Size = new System.Drawing.Size(50, 13);
         label4.TabIndex = 4;
         label4.Text = "Pixel size";
         // 
         // label5
         // 
         label5.AutoSize = true;
         label5.Location = new System.Drawing.Point(229, 116);
         label5.Name = "label5";
         label5.Size = new System.Drawing.Size(97, 13);
         label5.TabIndex = 4;
         label5.Text = "Width (along flight)";
         // 
         // label3
         // 
         label3.AutoSize = true;
         label3.Location = new System.Drawing.Point(229, 38);
         label3.Name = "label3";
         label3.Size = new System.Drawing.Size(65, 13);
         label3.TabIndex = 4;
         label3.Text = "Focal length";
         // 
         // numericUpDown15
         // 
         numericUpDown15.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown15.Location = new System.Drawing.Point(340, 114);
         numericUpDown15.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
         numericUpDown15.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         numericUpDown15.Name = "numericUpDown15";
         numericUpDown15.Size = new System.Drawing.Size(120, 20);
         numericUpDown15.TabIndex = 3;
         numericUpDown15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         numericUpDown15.Value = new decimal(new int[] {
            95,
            0,
            0,
            0});
         // 
         // numericUpDown7
         // 
         numericUpDown7.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown7.Location = new System.Drawing.Point(340, 88);
         numericUpDown7.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
         numericUpDown7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         numericUpDown7.Name = "numericUpDown7";
         numericUpDown7.Size = new System.Drawing.Size(120, 20);
         numericUpDown7.TabIndex = 3;
         numericUpDown7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         numericUpDown7.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
         // 
         // label17
         // 
         label17.AutoSize = true;
         label17.Location = new System.Drawing.Point(215, 116);
         label17.Name = "label17";
         label17.Size = new System.Drawing.Size(119, 13);
         label17.TabIndex = 2;
         label17.Text = "Overlap Y (across flight)";
         // 
         // label7
         // 
         label7.AutoSize = true;
         label7.Location = new System.Drawing.Point(215, 90);
         label7.Name = "label7";
         label7.Size = new System.Drawing.Size(114, 13);
         label7.TabIndex = 2;
         label7.Text = "Overlap X (along flight)";
         // 
         // numericUpDown2
         // 
         numericUpDown2.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
         numericUpDown2.Location = new System.Drawing.Point(340, 62);
         numericUpDown2.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
         numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         numericUpDown2.Name = "numericUpDown2";
         numericUpDown2.Size = new System.Drawing.Size(120, 20);
         numericUpDown2.TabIndex = 3;
         numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         numericUpDown2.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
         // 
         // label2
         // 
         label2.AutoSize = true;
         label2.Location = new System.Drawing.Point(215, 64);
         label2.Name = "label2";
         label2.Size = new System.Drawing.Size(75, 13);
         label2.TabIndex = 2;
         label2.Text = "Height of flight";
         // 
         // label1
         // 
         label1.AutoSize = true;
         label1.Location = new System.Drawing.Point(215, 38);
         label1.Name = "label1";
         label1.Size = new System.Drawing.Size(86, 13);
         label1.TabIndex = 1;
         label1.Text = "Height of ground";
         // 
         // numericUpDown1
         // 
         numericUpDown1.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown1.Location = new System.Drawing.Point(340, 36);
         numericUpDown1.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
         numericUpDown1.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
         numericUpDown1.Name = "numericUpDown1";
         numericUpDown1.Size = new System.Drawing.Size(120, 20);
         numericUpDown1.TabIndex = 0;
         numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         numericUpDown1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
         // 
         // panel1
         // 
         panel1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
         panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         panel1.Controls.Add(dataGridView1);
         panel1.Location = new System.Drawing.Point(12, 247);
         panel1.Name = "panel1";
         panel1.Size = new System.Drawing.Size(348, 281);
         panel1.TabIndex = 2;
         // 
         // dataGridView1
         // 
         dataGridView1.AllowUserToAddRows = false;
         dataGridView1.AllowUserToDeleteRows = false;
         dataGridView1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right);
         dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column1,
            Column2,
            Column3,
            Column4});
         dataGridView1.Location = new System.Drawing.Point(3, 28);
         dataGridView1.Name = "dataGridView1";
         dataGridView1.ReadOnly = true;
         dataGridView1.RowHeadersVisible = false;
         dataGridView1.Size = new System.Drawing.Size(234, 28);
         dataGridView1.TabIndex = 3;
         dataGridView1.Visible = false;
         // 
         // Column1
         // 
         Column1.HeaderText = "Pnt";
         Column1.Name = "Column1";
         Column1.ReadOnly = true;
         Column1.Width = 50;
         // 
         // Column2
         // 
         Column2.HeaderText = "dX";
         Column2.Name = "Column2";
         Column2.ReadOnly = true;
         Column2.Width = 50;
         // 
         // Column3
         // 
         Column3.HeaderText = "dY";
         Column3.Name = "Column3";
         Column3.ReadOnly = true;
         Column3.Width = 50;
         // 
         // Column4
         // 
         Column4.HeaderText = "dZ";
         Column4.Name = "Column4";
         Column4.ReadOnly = true;
         Column4.Width = 50;
         // 
         // tabControl1
         // 
         tabControl1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
         tabControl1.Controls.Add(tabPage1);
         tabControl1.Controls.Add(tabPage2);
         tabControl1.Controls.Add(tabPage5);
         tabControl1.Controls.Add(tabPage3);
         tabControl1.Location = new System.Drawing.Point(12, 12);
         tabControl1.Name = "tabControl1";
         tabControl1.SelectedIndex = 0;
         tabControl1.Size = new System.Drawing.Size(601, 233);
         tabControl1.TabIndex = 4;
         tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
         // 
         // tabPage1
         // 
         tabPage1.Controls.Add(label24);
         tabPage1.Controls.Add(comboBox1);
         tabPage1.Controls.Add(numericUpDown3);
         tabPage1.Controls.Add(label19);
         tabPage1.Controls.Add(label21);
         tabPage1.Controls.Add(label20);
         tabPage1.Controls.Add(label18);
         tabPage1.Controls.Add(label3);
         tabPage1.Controls.Add(label5);
         tabPage1.Controls.Add(numericUpDown6);
         tabPage1.Controls.Add(label4);
         tabPage1.Controls.Add(label6);
         tabPage1.Controls.Add(numericUpDown5);
         tabPage1.Controls.Add(numericUpDown4);
         tabPage1.Location = new System.Drawing.Point(4, 22);
         tabPage1.Name = "tabPage1";
         tabPage1.Padding = new System.Windows.Forms.Padding(3);
         tabPage1.Size = new System.Drawing.Size(593, 207);
         tabPage1.TabIndex = 0;
         tabPage1.Text = "Camera";
         tabPage1.UseVisualStyleBackColor = true;
         // 
         // label24
         // 
         label24.AutoSize = true;
         label24.Location = new System.Drawing.Point(66, 38);
         label24.Name = "label24";
         label24.Size = new System.Drawing.Size(78, 13);
         label24.TabIndex = 8;
         label24.Text = "Select camera:";
         // 
         // comboBox1
         // 
         comboBox1.FormattingEnabled = true;
         comboBox1.Location = new System.Drawing.Point(69, 54);
         comboBox1.Name = "comboBox1";
         comboBox1.Size = new System.Drawing.Size(143, 21);
         comboBox1.TabIndex = 7;
         comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
         // 
         // label19
         // 
         label19.AutoSize = true;
         label19.Location = new System.Drawing.Point(469, 38);
         label19.Name = "label19";
         label19.Size = new System.Drawing.Size(23, 13);
         label19.TabIndex = 4;
         label19.Text = "mm";
         // 
         // label21
         // 
         label21.AutoSize = true;
         label21.Location = new System.Drawing.Point(469, 116);
         label21.Name = "label21";
         label21.Size = new System.Drawing.Size(20, 13);
         label21.TabIndex = 4;
         label21.Text = "pix";
         // 
         // label20
         // 
         label20.AutoSize = true;
         label20.Location = new System.Drawing.Point(469, 90);
         label20.Name = "label20";
         label20.Size = new System.Drawing.Size(20, 13);
         label20.TabIndex = 4;
         label20.Text = "pix";
         // 
         // label18
         // 
         label18.AutoSize = true;
         label18.Location = new System.Drawing.Point(469, 64);
         label18.Name = "label18";
         label18.Size = new System.Drawing.Size(29, 13);
         label18.TabIndex = 4;
         label18.Text = "mkm";
         // 
         // tabPage2
         // 
         tabPage2.Controls.Add(numericUpDown2);
         tabPage2.Controls.Add(numericUpDown1);
         tabPage2.Controls.Add(label59);
         tabPage2.Controls.Add(label58);
         tabPage2.Controls.Add(label23);
         tabPage2.Controls.Add(label22);
         tabPage2.Controls.Add(label1);
         tabPage2.Controls.Add(label2);
         tabPage2.Controls.Add(label7);
         tabPage2.Controls.Add(label17);
         tabPage2.Controls.Add(numericUpDown7);
         tabPage2.Controls.Add(numericUpDown15);
         tabPage2.Location = new System.Drawing.Point(4, 22);
         tabPage2.Name = "tabPage2";
         tabPage2.Padding = new System.Windows.Forms.Padding(3);
         tabPage2.Size = new System.Drawing.Size(593, 207);
         tabPage2.TabIndex = 1;
         tabPage2.Text = "Flight";
         tabPage2.UseVisualStyleBackColor = true;
         // 
         // label59
         // 
         label59.AutoSize = true;
         label59.Location = new System.Drawing.Point(466, 116);
         label59.Name = "label59";
         label59.Size = new System.Drawing.Size(15, 13);
         label59.TabIndex = 1;
         label59.Text = "%";
         // 
         // label58
         // 
         label58.AutoSize = true;
         label58.Location = new System.Drawing.Point(466, 90);
         label58.Name = "label58";
         label58.Size = new System.Drawing.Size(15, 13);
         label58.TabIndex = 1;
         label58.Text = "%";
         // 
         // label23
         // 
         label23.AutoSize = true;
         label23.Location = new System.Drawing.Point(466, 64);
         label23.Name = "label23";
         label23.Size = new System.Drawing.Size(15, 13);
         label23.TabIndex = 1;
         label23.Text = "m";
         // 
         // label22
         // 
         label22.AutoSize = true;
         label22.Location = new System.Drawing.Point(466, 38);
         label22.Name = "label22";
         label22.Size = new System.Drawing.Size(15, 13);
         label22.TabIndex = 1;
         label22.Text = "m";
         // 
         // tabPage5
         // 
         tabPage5.Controls.Add(groupBox2);
         tabPage5.Controls.Add(groupBox1);
         tabPage5.Location = new System.Drawing.Point(4, 22);
         tabPage5.Name = "tabPage5";
         tabPage5.Size = new System.Drawing.Size(593, 207);
         tabPage5.TabIndex = 4;
         tabPage5.Text = "GPS/IMU";
         tabPage5.UseVisualStyleBackColor = true;
         // 
         // groupBox2
         // 
         groupBox2.Controls.Add(label51);
         groupBox2.Controls.Add(label50);
         groupBox2.Controls.Add(numericUpDown24);
         groupBox2.Controls.Add(label54);
         groupBox2.Controls.Add(label53);
         groupBox2.Controls.Add(label52);
         groupBox2.Controls.Add(label49);
         groupBox2.Controls.Add(numericUpDown26);
         groupBox2.Controls.Add(numericUpDown25);
         groupBox2.Location = new System.Drawing.Point(301, 3);
         groupBox2.Name = "groupBox2";
         groupBox2.Size = new System.Drawing.Size(279, 136);
         groupBox2.TabIndex = 0;
         groupBox2.TabStop = false;
         groupBox2.Text = "EO angles";
         // 
         // label51
         // 
         label51.AutoSize = true;
         label51.Location = new System.Drawing.Point(46, 87);
         label51.Name = "label51";
         label51.Size = new System.Drawing.Size(47, 13);
         label51.TabIndex = 1;
         label51.Text = "Ekappa:";
         // 
         // label50
         // 
         label50.AutoSize = true;
         label50.Location = new System.Drawing.Point(46, 61);
         label50.Name = "label50";
         label50.Size = new System.Drawing.Size(31, 13);
         label50.TabIndex = 1;
         label50.Text = "Ephi:";
         // 
         // numericUpDown24
         // 
         numericUpDown24.DecimalPlaces = 4;
         numericUpDown24.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
         numericUpDown24.Location = new System.Drawing.Point(116, 33);
         numericUpDown24.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown24.Name = "numericUpDown24";
         numericUpDown24.Size = new System.Drawing.Size(91, 20);
         numericUpDown24.TabIndex = 0;
         numericUpDown24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // label54
         // 
         label54.AutoSize = true;
         label54.Location = new System.Drawing.Point(213, 87);
         label54.Name = "label54";
         label54.Size = new System.Drawing.Size(25, 13);
         label54.TabIndex = 1;
         label54.Text = "deg";
         // 
         // label53
         // 
         label53.AutoSize = true;
         label53.Location = new System.Drawing.Point(213, 61);
         label53.Name = "label53";
         label53.Size = new System.Drawing.Size(25, 13);
         label53.TabIndex = 1;
         label53.Text = "deg";
         // 
         // label52
         // 
         label52.AutoSize = true;
         label52.Location = new System.Drawing.Point(212, 35);
         label52.Name = "label52";
         label52.Size = new System.Drawing.Size(25, 13);
         label52.TabIndex = 1;
         label52.Text = "deg";
         // 
         // label49
         // 
         label49.AutoSize = true;
         label49.Location = new System.Drawing.Point(46, 35);
         label49.Name = "label49";
         label49.Size = new System.Drawing.Size(49, 13);
         label49.TabIndex = 1;
         label49.Text = "Eomega:";
         // 
         // numericUpDown26
         // 
         numericUpDown26.DecimalPlaces = 4;
         numericUpDown26.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
         numericUpDown26.Location = new System.Drawing.Point(116, 85);
         numericUpDown26.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown26.Name = "numericUpDown26";
         numericUpDown26.Size = new System.Drawing.Size(91, 20);
         numericUpDown26.TabIndex = 0;
         numericUpDown26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // numericUpDown25
         // 
         numericUpDown25.DecimalPlaces = 4;
         numericUpDown25.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
         numericUpDown25.Location = new System.Drawing.Point(116, 59);
         numericUpDown25.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown25.Name = "numericUpDown25";
         numericUpDown25.Size = new System.Drawing.Size(91, 20);
         numericUpDown25.TabIndex = 0;
         numericUpDown25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // groupBox1
         // 
         groupBox1.Controls.Add(label48);
         groupBox1.Controls.Add(label25);
         groupBox1.Controls.Add(numericUpDown23);
         groupBox1.Controls.Add(numericUpDown22);
         groupBox1.Controls.Add(label56);
         groupBox1.Controls.Add(label55);
         groupBox1.Location = new System.Drawing.Point(3, 3);
         groupBox1.Name = "groupBox1";
         groupBox1.Size = new System.Drawing.Size(275, 136);
         groupBox1.TabIndex = 0;
         groupBox1.TabStop = false;
         groupBox1.Text = "Projection centers";
         // 
         // label48
         // 
         label48.AutoSize = true;
         label48.Location = new System.Drawing.Point(68, 61);
         label48.Name = "label48";
         label48.Size = new System.Drawing.Size(24, 13);
         label48.TabIndex = 1;
         label48.Text = "EZ:";
         // 
         // label25
         // 
         label25.AutoSize = true;
         label25.Location = new System.Drawing.Point(68, 35);
         label25.Name = "label25";
         label25.Size = new System.Drawing.Size(31, 13);
         label25.TabIndex = 1;
         label25.Text = "EXY:";
         // 
         // numericUpDown23
         // 
         numericUpDown23.DecimalPlaces = 3;
         numericUpDown23.Location = new System.Drawing.Point(121, 59);
         numericUpDown23.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
         numericUpDown23.Name = "numericUpDown23";
         numericUpDown23.Size = new System.Drawing.Size(81, 20);
         numericUpDown23.TabIndex = 0;
         numericUpDown23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // numericUpDown22
         // 
         numericUpDown22.DecimalPlaces = 3;
         numericUpDown22.Location = new System.Drawing.Point(121, 33);
         numericUpDown22.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
         numericUpDown22.Name = "numericUpDown22";
         numericUpDown22.Size = new System.Drawing.Size(81, 20);
         numericUpDown22.TabIndex = 0;
         numericUpDown22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // label56
         // 
         label56.AutoSize = true;
         label56.Location = new System.Drawing.Point(209, 61);
         label56.Name = "label56";
         label56.Size = new System.Drawing.Size(15, 13);
         label56.TabIndex = 1;
         label56.Text = "m";
         // 
         // label55
         // 
         label55.AutoSize = true;
         label55.Location = new System.Drawing.Point(208, 35);
         label55.Name = "label55";
         label55.Size = new System.Drawing.Size(15, 13);
         label55.TabIndex = 1;
         label55.Text = "m";
         // 
         // tabPage3
         // 
         tabPage3.Controls.Add(groupBox6);
         tabPage3.Controls.Add(groupBox5);
         tabPage3.Controls.Add(groupBox4);
         tabPage3.Controls.Add(groupBox3);
         tabPage3.Controls.Add(button2);
         tabPage3.Location = new System.Drawing.Point(4, 22);
         tabPage3.Name = "tabPage3";
         tabPage3.Size = new System.Drawing.Size(593, 207);
         tabPage3.TabIndex = 2;
         tabPage3.Text = "Advanced";
         tabPage3.UseVisualStyleBackColor = true;
         // 
         // groupBox6
         // 
         groupBox6.Controls.Add(label47);
         groupBox6.Controls.Add(label46);
         groupBox6.Controls.Add(numericUpDown21);
         groupBox6.Location = new System.Drawing.Point(364, 129);
         groupBox6.Name = "groupBox6";
         groupBox6.Size = new System.Drawing.Size(224, 47);
         groupBox6.TabIndex = 49;
         groupBox6.TabStop = false;
         groupBox6.Text = "Stereopair";
         // 
         // label47
         // 
         label47.AutoSize = true;
         label47.Location = new System.Drawing.Point(204, 18);
         label47.Name = "label47";
         label47.Size = new System.Drawing.Size(15, 13);
         label47.TabIndex = 4;
         label47.Text = "m";
         // 
         // label46
         // 
         label46.AutoSize = true;
         label46.Location = new System.Drawing.Point(52, 18);
         label46.Name = "label46";
         label46.Size = new System.Drawing.Size(20, 13);
         label46.TabIndex = 5;
         label46.Text = "dZ";
         // 
         // numericUpDown21
         // 
         numericUpDown21.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown21.Location = new System.Drawing.Point(78, 16);
         numericUpDown21.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
         numericUpDown21.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
         numericUpDown21.Name = "numericUpDown21";
         numericUpDown21.Size = new System.Drawing.Size(120, 20);
         numericUpDown21.TabIndex = 6;
         numericUpDown21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // groupBox5
         // 
         groupBox5.Controls.Add(label60);
         groupBox5.Controls.Add(label61);
         groupBox5.Controls.Add(numericUpDown27);
         groupBox5.Controls.Add(numericUpDown28);
         groupBox5.Controls.Add(label62);
         groupBox5.Controls.Add(label63);
         groupBox5.Location = new System.Drawing.Point(10, 129);
         groupBox5.Name = "groupBox5";
         groupBox5.Size = new System.Drawing.Size(348, 47);
         groupBox5.TabIndex = 48;
         groupBox5.TabStop = false;
         groupBox5.Text = "Projection centers errors";
         // 
         // label60
         // 
         label60.AutoSize = true;
         label60.Location = new System.Drawing.Point(204, 18);
         label60.Name = "label60";
         label60.Size = new System.Drawing.Size(21, 13);
         label60.TabIndex = 1;
         label60.Text = "EZ";
         // 
         // label61
         // 
         label61.AutoSize = true;
         label61.Location = new System.Drawing.Point(38, 18);
         label61.Name = "label61";
         label61.Size = new System.Drawing.Size(28, 13);
         label61.TabIndex = 1;
         label61.Text = "EXY";
         // 
         // numericUpDown27
         // 
         numericUpDown27.DecimalPlaces = 3;
         numericUpDown27.Location = new System.Drawing.Point(234, 16);
         numericUpDown27.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
         numericUpDown27.Name = "numericUpDown27";
         numericUpDown27.Size = new System.Drawing.Size(81, 20);
         numericUpDown27.TabIndex = 0;
         numericUpDown27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // numericUpDown28
         // 
         numericUpDown28.DecimalPlaces = 3;
         numericUpDown28.Location = new System.Drawing.Point(75, 16);
         numericUpDown28.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
         numericUpDown28.Name = "numericUpDown28";
         numericUpDown28.Size = new System.Drawing.Size(81, 20);
         numericUpDown28.TabIndex = 0;
         numericUpDown28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // label62
         // 
         label62.AutoSize = true;
         label62.Location = new System.Drawing.Point(321, 18);
         label62.Name = "label62";
         label62.Size = new System.Drawing.Size(15, 13);
         label62.TabIndex = 1;
         label62.Text = "m";
         // 
         // label63
         // 
         label63.AutoSize = true;
         label63.Location = new System.Drawing.Point(162, 18);
         label63.Name = "label63";
         label63.Size = new System.Drawing.Size(15, 13);
         label63.TabIndex = 1;
         label63.Text = "m";
         // 
         // groupBox4
         // 
         groupBox4.Controls.Add(numericUpDown16);
         groupBox4.Controls.Add(label41);
         groupBox4.Controls.Add(numericUpDown17);
         groupBox4.Controls.Add(numericUpDown14);
         groupBox4.Controls.Add(label32);
         groupBox4.Controls.Add(label45);
         groupBox4.Controls.Add(numericUpDown18);
         groupBox4.Controls.Add(label44);
         groupBox4.Controls.Add(numericUpDown19);
         groupBox4.Controls.Add(label43);
         groupBox4.Controls.Add(numericUpDown20);
         groupBox4.Controls.Add(label42);
         groupBox4.Controls.Add(label36);
         groupBox4.Controls.Add(label40);
         groupBox4.Controls.Add(label33);
         groupBox4.Controls.Add(label39);
         groupBox4.Controls.Add(label35);
         groupBox4.Controls.Add(label38);
         groupBox4.Controls.Add(label16);
         groupBox4.Controls.Add(label34);
         groupBox4.Location = new System.Drawing.Point(300, 3);
         groupBox4.Name = "groupBox4";
         groupBox4.Size = new System.Drawing.Size(288, 120);
         groupBox4.TabIndex = 47;
         groupBox4.TabStop = false;
         groupBox4.Text = "EO errors";
         // 
         // numericUpDown16
         // 
         numericUpDown16.DecimalPlaces = 3;
         numericUpDown16.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
         numericUpDown16.Location = new System.Drawing.Point(53, 64);
         numericUpDown16.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown16.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
         numericUpDown16.Name = "numericUpDown16";
         numericUpDown16.Size = new System.Drawing.Size(54, 20);
         numericUpDown16.TabIndex = 43;
         numericUpDown16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // label41
         // 
         label41.AutoSize = true;
         label41.Location = new System.Drawing.Point(50, 16);
         label41.Name = "label41";
         label41.Size = new System.Drawing.Size(56, 13);
         label41.TabIndex = 39;
         label41.Text = "First photo";
         // 
         // numericUpDown17
         // 
         numericUpDown17.DecimalPlaces = 3;
         numericUpDown17.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
         numericUpDown17.Location = new System.Drawing.Point(53, 91);
         numericUpDown17.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown17.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
         numericUpDown17.Name = "numericUpDown17";
         numericUpDown17.Size = new System.Drawing.Size(54, 20);
         numericUpDown17.TabIndex = 46;
         numericUpDown17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // numericUpDown14
         // 
         numericUpDown14.DecimalPlaces = 3;
         numericUpDown14.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
         numericUpDown14.Location = new System.Drawing.Point(53, 38);
         numericUpDown14.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown14.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
         numericUpDown14.Name = "numericUpDown14";
         numericUpDown14.Size = new System.Drawing.Size(54, 20);
         numericUpDown14.TabIndex = 27;
         numericUpDown14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // label32
         // 
         label32.AutoSize = true;
         label32.Location = new System.Drawing.Point(6, 64);
         label32.Name = "label32";
         label32.Size = new System.Drawing.Size(22, 13);
         label32.TabIndex = 41;
         label32.Text = "Phi";
         // 
         // label45
         // 
         label45.AutoSize = true;
         label45.Location = new System.Drawing.Point(144, 64);
         label45.Name = "label45";
         label45.Size = new System.Drawing.Size(22, 13);
         label45.TabIndex = 35;
         label45.Text = "Phi";
         // 
         // numericUpDown18
         // 
         numericUpDown18.DecimalPlaces = 3;
         numericUpDown18.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
         numericUpDown18.Location = new System.Drawing.Point(191, 36);
         numericUpDown18.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown18.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
         numericUpDown18.Name = "numericUpDown18";
         numericUpDown18.Size = new System.Drawing.Size(54, 20);
         numericUpDown18.TabIndex = 45;
         numericUpDown18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // label44
         // 
         label44.AutoSize = true;
         label44.Location = new System.Drawing.Point(144, 38);
         label44.Name = "label44";
         label44.Size = new System.Drawing.Size(41, 13);
         label44.TabIndex = 38;
         label44.Text = "Omega";
         // 
         // numericUpDown19
         // 
         numericUpDown19.DecimalPlaces = 3;
         numericUpDown19.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
         numericUpDown19.Location = new System.Drawing.Point(191, 62);
         numericUpDown19.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown19.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
         numericUpDown19.Name = "numericUpDown19";
         numericUpDown19.Size = new System.Drawing.Size(54, 20);
         numericUpDown19.TabIndex = 42;
         numericUpDown19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // label43
         // 
         label43.AutoSize = true;
         label43.Location = new System.Drawing.Point(6, 91);
         label43.Name = "label43";
         label43.Size = new System.Drawing.Size(38, 13);
         label43.TabIndex = 37;
         label43.Text = "Kappa";
         // 
         // numericUpDown20
         // 
         numericUpDown20.DecimalPlaces = 3;
         numericUpDown20.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
         numericUpDown20.Location = new System.Drawing.Point(191, 89);
         numericUpDown20.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
         numericUpDown20.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
         numericUpDown20.Name = "numericUpDown20";
         numericUpDown20.Size = new System.Drawing.Size(54, 20);
         numericUpDown20.TabIndex = 44;
         numericUpDown20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // label42
         // 
         label42.AutoSize = true;
         label42.Location = new System.Drawing.Point(188, 16);
         label42.Name = "label42";
         label42.Size = new System.Drawing.Size(74, 13);
         label42.TabIndex = 40;
         label42.Text = "Second photo";
         // 
         // label36
         // 
         label36.AutoSize = true;
         label36.Location = new System.Drawing.Point(251, 91);
         label36.Name = "label36";
         label36.Size = new System.Drawing.Size(25, 13);
         label36.TabIndex = 33;
         label36.Text = "deg";
         // 
         // label40
         // 
         label40.AutoSize = true;
         label40.Location = new System.Drawing.Point(144, 91);
         label40.Name = "label40";
         label40.Size = new System.Drawing.Size(38, 13);
         label40.TabIndex = 36;
         label40.Text = "Kappa";
         // 
         // label33
         // 
         label33.AutoSize = true;
         label33.Location = new System.Drawing.Point(113, 93);
         label33.Name = "label33";
         label33.Size = new System.Drawing.Size(25, 13);
         label33.TabIndex = 29;
         label33.Text = "deg";
         // 
         // label39
         // 
         label39.AutoSize = true;
         label39.Location = new System.Drawing.Point(6, 38);
         label39.Name = "label39";
         label39.Size = new System.Drawing.Size(41, 13);
         label39.TabIndex = 34;
         label39.Text = "Omega";
         // 
         // label35
         // 
         label35.AutoSize = true;
         label35.Location = new System.Drawing.Point(251, 64);
         label35.Name = "label35";
         label35.Size = new System.Drawing.Size(25, 13);
         label35.TabIndex = 28;
         label35.Text = "deg";
         // 
         // label38
         // 
         label38.AutoSize = true;
         label38.Location = new System.Drawing.Point(113, 40);
         label38.Name = "label38";
         label38.Size = new System.Drawing.Size(25, 13);
         label38.TabIndex = 31;
         label38.Text = "deg";
         // 
         // label16
         // 
         label16.AutoSize = true;
         label16.Location = new System.Drawing.Point(113, 66);
         label16.Name = "label16";
         label16.Size = new System.Drawing.Size(25, 13);
         label16.TabIndex = 30;
         label16.Text = "deg";
         // 
         // label34
         // 
         label34.AutoSize = true;
         label34.Location = new System.Drawing.Point(251, 38);
         label34.Name = "label34";
         label34.Size = new System.Drawing.Size(25, 13);
         label34.TabIndex = 32;
         label34.Text = "deg";
         // 
         // groupBox3
         // 
         groupBox3.Controls.Add(label11);
         groupBox3.Controls.Add(numericUpDown9);
         groupBox3.Controls.Add(label12);
         groupBox3.Controls.Add(numericUpDown13);
         groupBox3.Controls.Add(numericUpDown8);
         groupBox3.Controls.Add(label8);
         groupBox3.Controls.Add(label13);
         groupBox3.Controls.Add(numericUpDown12);
         groupBox3.Controls.Add(label10);
         groupBox3.Controls.Add(numericUpDown11);
         groupBox3.Controls.Add(label14);
         groupBox3.Controls.Add(numericUpDown10);
         groupBox3.Controls.Add(label15);
         groupBox3.Controls.Add(label31);
         groupBox3.Controls.Add(label9);
         groupBox3.Controls.Add(label28);
         groupBox3.Controls.Add(label26);
         groupBox3.Controls.Add(label30);
         groupBox3.Controls.Add(label27);
         groupBox3.Controls.Add(label29);
         groupBox3.Location = new System.Drawing.Point(10, 3);
         groupBox3.Name = "groupBox3";
         groupBox3.Size = new System.Drawing.Size(284, 120);
         groupBox3.TabIndex = 7;
         groupBox3.TabStop = false;
         groupBox3.Text = "EO angles";
         // 
         // label31
         // 
         label31.AutoSize = true;
         label31.Location = new System.Drawing.Point(252, 91);
         label31.Name = "label31";
         label31.Size = new System.Drawing.Size(25, 13);
         label31.TabIndex = 4;
         label31.Text = "deg";
         // 
         // label28
         // 
         label28.AutoSize = true;
         label28.Location = new System.Drawing.Point(114, 91);
         label28.Name = "label28";
         label28.Size = new System.Drawing.Size(25, 13);
         label28.TabIndex = 4;
         label28.Text = "deg";
         // 
         // label26
         // 
         label26.AutoSize = true;
         label26.Location = new System.Drawing.Point(114, 38);
         label26.Name = "label26";
         label26.Size = new System.Drawing.Size(25, 13);
         label26.TabIndex = 4;
         label26.Text = "deg";
         // 
         // label30
         // 
         label30.AutoSize = true;
         label30.Location = new System.Drawing.Point(252, 64);
         label30.Name = "label30";
         label30.Size = new System.Drawing.Size(25, 13);
         label30.TabIndex = 4;
         label30.Text = "deg";
         // 
         // label27
         // 
         label27.AutoSize = true;
         label27.Location = new System.Drawing.Point(114, 64);
         label27.Name = "label27";
         label27.Size = new System.Drawing.Size(25, 13);
         label27.TabIndex = 4;
         label27.Text = "deg";
         // 
         // label29
         // 
         label29.AutoSize = true;
         label29.Location = new System.Drawing.Point(252, 38);
         label29.Name = "label29";
         label29.Size = new System.Drawing.Size(25, 13);
         label29.TabIndex = 4;
         label29.Text = "deg";
         // 
         // label37
         // 
         label37.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
         label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         label37.Location = new System.Drawing.Point(366, 534);
         label37.Name = "label37";
         label37.Size = new System.Drawing.Size(166, 23);
         label37.TabIndex = 5;
         label37.Text = "GSD, m = ";
         // 
         // dataGridView2
         // 
         dataGridView2.AllowUserToAddRows = false;
         dataGridView2.AllowUserToDeleteRows = false;
         dataGridView2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
         dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column5,
            Column6});
         dataGridView2.Location = new System.Drawing.Point(366, 251);
         dataGridView2.Name = "dataGridView2";
         dataGridView2.ReadOnly = true;
         dataGridView2.RowHeadersVisible = false;
         dataGridView2.Size = new System.Drawing.Size(246, 277);
         dataGridView2.TabIndex = 6;
         // 
         // Column5
         // 
         Column5.HeaderText = "Name";
         Column5.Name = "Column5";
         Column5.ReadOnly = true;
         // 
         // Column6
         // 
         Column6.HeaderText = "Value";
         Column6.Name = "Column6";
         Column6.ReadOnly = true;
         // 
         // progressBar1
         // 
         progressBar1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
         progressBar1.Location = new System.Drawing.Point(16, 535);
         progressBar1.Name = "progressBar1";
         progressBar1.Size = new System.Drawing.Size(234, 19);
         progressBar1.TabIndex = 7;
         progressBar1.Visible = false;
         // 
         // label57
         // 
         label57.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
         label57.Location = new System.Drawing.Point(257, 535);
         label57.Name = "label57";
         label57.Size = new System.Drawing.Size(93, 19);
         label57.TabIndex = 8;
         label57.Text = "%";
         label57.Visible = false;
         // 
         // Form1
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(625, 566);
         this.Controls.Add(label57);
         this.Controls.Add(progressBar1);
         this.Controls.Add(button1);
         this.Controls.Add(dataGridView2);
         this.Controls.Add(label37);
         this.Controls.Add(tabControl1);
         this.Controls.Add(panel1);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "Form1";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Direct Georeferencing";
         this.Load += new System.EventHandler(this.Form1_Load);
         ((System.ComponentModel.ISupportInitialize)(numericUpDown13)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown10)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown6)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown12)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown9)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown11)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown8)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown5)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown15)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown7)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown1)).EndInit();
         panel1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
         tabControl1.ResumeLayout(false);
         tabPage1.ResumeLayout(false);
         tabPage1.PerformLayout();
         tabPage2.ResumeLayout(false);
         tabPage2.PerformLayout();
         tabPage5.ResumeLayout(false);
         groupBox2.ResumeLayout(false);
         groupBox2.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown24)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown26)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown25)).EndInit();
         groupBox1.ResumeLayout(false);
         groupBox1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown23)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown22)).EndInit();
         tabPage3.ResumeLayout(false);
         groupBox6.ResumeLayout(false);
         groupBox6.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown21)).EndInit();
         groupBox5.ResumeLayout(false);
         groupBox5.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown27)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown28)).EndInit();
         groupBox4.ResumeLayout(false);
         groupBox4.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown16)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown17)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown14)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown18)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown19)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(numericUpDown20)).EndInit();
         groupBox3.ResumeLayout(false);
         groupBox3.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(dataGridView2)).EndInit();
         this.ResumeLayout(false);
      }
		#endregion

		#region tabpage1
		private void button1_Click(object sender, System.EventArgs e)
		{

			// The main Compute button is disabled while the Advanced tab is showing (see
			// tabControl1_Selected), so this path always passes false.
			Compute(false);
		}
		private void button2_Click(object sender, System.EventArgs e)
		{

			// button2 sits on the Advanced tab, so this is the only path that passes true.
			Compute(true);
		}
      private void Form1_Load(object sender, System.EventArgs e)
		{
			// These strings are the combo box items, and the lookup compares them with CamName.
			// Each entry must equal the CamName of one Cams element, or selecting it leaves the
			// spinners unchanged.
			string[] names={"DMC","DSS","UltraCamD","UltraCamX","DiMAC","User defined"};
         

         // When a preset is added, its values must fit the target spinners' ranges. Focus must be
         // 1 to 1000, pixel size at most 100 (the default maximum, shown with one decimal place),
         // and Cam_H and Cam_W 1 to 50000. Otherwise setting Value throws.
         Cams=new CameraParams[6];

         Cams[0].CamName="DMC";
         Cams[0].Cam_H=13824;
         Cams[0].Cam_W=7680;
         Cams[0].PixSize=12;
         Cams[0].focus=120;

         Cams[1].CamName="DSS";
         Cams[1].Cam_H=4077;
         Cams[1].Cam_W=4092;
         Cams[1].PixSize=9;
         Cams[1].focus=55;
         
         Cams[2].CamName="UltraCamD";
         Cams[2].Cam_H=11500;
         Cams[2].Cam_W=7500;
         Cams[2].PixSize=9;
         Cams[2].focus=100;

         Cams[3].CamName="UltraCamX";
         Cams[3].Cam_H=14430;
         Cams[3].Cam_W=9420;
         Cams[3].PixSize=7.2;
         Cams[3].focus=100;

         Cams[4].CamName="DiMAC";
         Cams[4].Cam_H=13000;
         Cams[4].Cam_W=8900;
         Cams[4].PixSize=6;
         Cams[4].focus=200;

         Cams[5].CamName="User defined";
         Cams[5].Cam_H=1000;
         Cams[5].Cam_W=1000;
         Cams[5].PixSize=5;
         Cams[5].focus=100;
         

         // Items go in the same order as Cams, but the lookup uses names, not indices.
         comboBox1.Items.AddRange(names);
         comboBox1.Text=comboBox1.Items[0].ToString();

         // The four camera spinners start read-only, matching a preset choice. Only "User defined"
         // unlocks them.
         numericUpDown3.Enabled=false;
         numericUpDown4.Enabled=false;
         numericUpDown5.Enabled=false;
         numericUpDown6.Enabled=false;
         
         // Six rows are created and labelled in column 0. A statistic's row index identifies it: 0
         // and 1 are standard deviations, 2 and 3 maxima, and 4 and 5 RMS, each pairing XY with Z.
         dataGridView2.Rows.Add(6);
         dataGridView2.Rows[0].Cells[0].Value="Std.Dev. XY, m";
         dataGridView2.Rows[1].Cells[0].Value="Std.Dev. Z, m";
         dataGridView2.Rows[2].Cells[0].Value="MAX XY, m";
         dataGridView2.Rows[3].Cells[0].Value="MAX Z, m";
         dataGridView2.Rows[4].Cells[0].Value="RMS XY, m";
         dataGridView2.Rows[5].Cells[0].Value="RMS Z, m";

      }


		/// <summary>
		/// Copies the chosen preset into the camera spinners. Note the crosswise mapping: Cam_H
		/// goes to numericUpDown5, labelled "Height (across flight)", and Cam_W to numericUpDown6,
		/// labelled "Width (along flight)". For "DMC" that gives 120, 12, 13824 and 7680.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         int i;
			 
         decimal d1,d2,d3,d4;
         int x=comboBox1.SelectedIndex;

			// SelectedIndex is -1 when nothing from the list is selected, and then the spinners
			// keep their values.
			if (x>-1) 
			{
            // The scan runs through the whole table without stopping. If two entries shared a
            // name, the last one's values would remain.
            for (i=0;i<Cams.Length;i++)
            {
               if (Cams[i].CamName==comboBox1.Text)
               {

                  // Convert.ToDecimal turns the double into the decimal type that
                  // NumericUpDown.Value needs. For example, 7.2 becomes 7.2m, which the
                  // one-decimal pixel-size spinner shows exactly.
                  d4=System.Convert.ToDecimal(Cams[i].focus);
                  numericUpDown3.Value=d4;

                  d3=System.Convert.ToDecimal(Cams[i].PixSize);
                  numericUpDown4.Value=d3;

                  d2=System.Convert.ToDecimal(Cams[i].Cam_H);
                  numericUpDown5.Value=d2;

                  d1=System.Convert.ToDecimal(Cams[i].Cam_W);
                  numericUpDown6.Value=d1;
                  
                  // The comparison is by name, so the spinners unlock for whichever preset is
                  // called "User defined" (Cams[5]).
                  if (Cams[i].CamName==Cams[5].CamName)
                  {
                     numericUpDown3.Enabled=true;
                     numericUpDown4.Enabled=true;
                     numericUpDown5.Enabled=true;
                     numericUpDown6.Enabled=true;
                  }
                  else
                  {
                     // Locking again when leaving "User defined" keeps the user from editing a
                     // fixed preset's values. Edits made under "User defined" stay in the spinners
                     // but are never written back to Cams[5], so reselecting it restores the
                     // preset defaults.
                     numericUpDown3.Enabled=false;
                     numericUpDown4.Enabled=false;
                     numericUpDown5.Enabled=false;
                     numericUpDown6.Enabled=false;
                  }
               }
            }
			}
      }
		#endregion

		private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
		{
			// Tabs are added in the order Camera, Flight, GPS/IMU, Advanced, so index 3 is the
			// Advanced tab (tabPage3), not tabPage5. Reordering the Controls.Add calls would
			// change which tab disables button1.
			if (e.TabPageIndex==3)
			{
            // On the Advanced tab only its own Compute button (button2) stays usable, so
            // Compute(false) cannot run from there.
            button1.Enabled=false;
			}
			else
			{
            button1.Enabled=true;
			}
		}
		
	}
}
