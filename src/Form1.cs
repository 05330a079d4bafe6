using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
////////////////////////////////////////////////////////
public class LPT_Declare
{
	[DllImport("inpout32.dll")]
	public static extern void Out(short PortAddress, short Data);
	[DllImport("inpout32.dll")]
	public static extern short Inp(short PortAddress);
}
////////////////////////////////////////////////////////
namespace WindowsApplication1
{
	public class Form1 : System.Windows.Forms.Form
	{
		#region " Windows Form Designer generated code "
		
		[STAThread]
		public static void Main()
		{
			Application.Run(new Form1());
		}
		
		public Form1()
		{
			Load += Form1_Load;
			bytedata = new byte[2049];
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                if ((components != null))
                {
                    components.Dispose();
                }
			}
			base.Dispose(disposing);
		}
		
		private GroupBox _GroupBox2;
		private TextBox _TextBox4;
		private TextBox _TextBox3;
		private ComboBox _ComboBox3;
		private Button _Button3;
		private ProgressBar _ProgressBar1;
		private TextBox _TextBox5;
		private NumericUpDown _NumericUpDown2;
		private TextBox _TextBox2;
		private NumericUpDown _NumericUpDown1;
		private Button _Button2;
		private TextBox _TextBox1;
		private GroupBox _GroupBox3;
		private GroupBox _GroupBox4;
		private GroupBox _GroupBox5;
		private Button _Button1;
		private TextBox _TextBox6;
		private GroupBox _GroupBox1;
		private ProgressBar _ProgressBar2;
		private ComboBox _ComboBox1;
		private ComboBox _ComboBox2;
		private ComboBox _ComboBox4;
		
		internal virtual TextBox TextBox1 {
			get { return _TextBox1; }
			set {
                if (_TextBox1 != null)
                {
                }
                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                }
			}
		}
		
		internal virtual NumericUpDown NumericUpDown1 {
			get { return _NumericUpDown1; }
			set {
                if (_NumericUpDown1 != null)
                {
                }
                _NumericUpDown1 = value;
                if (_NumericUpDown1 != null)
                {
                }
			}
		}
		
		internal virtual TextBox TextBox2 {
			get { return _TextBox2; }
			set {
                if (_TextBox2 != null)
                {
                }
                _TextBox2 = value;
                if (_TextBox2 != null)
                {
                }
			}
		}
		
		internal virtual NumericUpDown NumericUpDown2 {
			get { return _NumericUpDown2; }
			set {
                if (_NumericUpDown2 != null)
                {
                }
                _NumericUpDown2 = value;
                if (_NumericUpDown2 != null)
                {
                }
			}
		}
		internal virtual ProgressBar ProgressBar1 {
			get { return _ProgressBar1; }
			set {
                if (_ProgressBar1 != null)
                {
                    _ProgressBar1.Click -= ProgressBar1_Click;
                }
                _ProgressBar1 = value;
                if (_ProgressBar1 != null)
                {
                    _ProgressBar1.Click += ProgressBar1_Click;
                }
			}
		}
		
		internal virtual Button Button3 {
			get { return _Button3; }
			set {
                if (_Button3 != null)
                {
                    _Button3.Click -= Button3_Click;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += Button3_Click;
                }
			}
		}
		
		internal virtual TextBox TextBox3 {
			get { return _TextBox3; }
			set {
                if (_TextBox3 != null)
                {
                }
                _TextBox3 = value;
                if (_TextBox3 != null)
                {
                }
			}
		}
		
		internal virtual TextBox TextBox4 {
			get { return _TextBox4; }
			set {
                if (_TextBox4 != null)
                {
                }
                _TextBox4 = value;
                if (_TextBox4 != null)
                {
                }
			}
		}
		
		internal virtual TextBox TextBox5 {
			get { return _TextBox5; }
			set {
                if (_TextBox5 != null)
                {
                }
                _TextBox5 = value;
                if (_TextBox5 != null)
                {
                }
			}
		}
		
		internal virtual Button Button1 {
			get { return _Button1; }
			set {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
			}
		}
		
		internal virtual TextBox TextBox6 {
			get { return _TextBox6; }
			set {
                if (_TextBox6 != null)
                {
                }
                _TextBox6 = value;
                if (_TextBox6 != null)
                {
                }
			}
		}
		
		internal virtual GroupBox GroupBox1 {
			get { return _GroupBox1; }
			set {
                if (_GroupBox1 != null)
                {
                }
                _GroupBox1 = value;
                if (_GroupBox1 != null)
                {
                }
			}
		}
		
		internal virtual ProgressBar ProgressBar2 {
			get { return _ProgressBar2; }
			set {
                if (_ProgressBar2 != null)
                {
                }
                _ProgressBar2 = value;
                if (_ProgressBar2 != null)
                {
                }
			}
		}
		
		internal virtual GroupBox GroupBox2 {
			get { return _GroupBox2; }
			set {
                if (_GroupBox2 != null)
                {
                }
                _GroupBox2 = value;
                if (_GroupBox2 != null)
                {
                }
			}
		}
		
		internal virtual Button Button2 {
			get { return _Button2; }
			set {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click_1;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click_1;
                }
			}
		}
		
		internal virtual GroupBox GroupBox3 {
			get { return _GroupBox3; }
			set {
                if (_GroupBox3 != null)
                {
                }
                _GroupBox3 = value;
                if (_GroupBox3 != null)
                {
                }
			}
		}
		
		internal virtual GroupBox GroupBox4 {
			get { return _GroupBox4; }
			set {
                if (_GroupBox4 != null)
                {
                }
                _GroupBox4 = value;
                if (_GroupBox4 != null)
                {
                }
			}
		}
		
		internal virtual GroupBox GroupBox5 {
			get { return _GroupBox5; }
			set {
                if (_GroupBox5 != null)
                {
                }
                _GroupBox5 = value;
                if (_GroupBox5 != null)
                {
                }
			}
		}
		
		internal virtual ComboBox ComboBox1 {
			get { return _ComboBox1; }
			set {
                if (_ComboBox1 != null)
                {
                }
                _ComboBox1 = value;
                if (_ComboBox1 != null)
                {
                }
			}
		}
		
		internal virtual ComboBox ComboBox2 {
			get { return _ComboBox2; }
			set {
                if (_ComboBox2 != null)
                {
                }
                _ComboBox2 = value;
                if (_ComboBox2 != null)
                {
                }
			}
		}
		
		internal virtual ComboBox ComboBox3 {
			get { return _ComboBox3; }
			set {
                if (_ComboBox3 != null)
                {
                }
                _ComboBox3 = value;
                if (_ComboBox3 != null)
                {
                }
			}
		}
		
		internal virtual ComboBox ComboBox4 {
			get { return _ComboBox4; }
			set {
                if (_ComboBox4 != null)
                {
                }
                _ComboBox4 = value;
                if (_ComboBox4 != null)
                {
                }
			}
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.


        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TextBox1 = new System.Windows.Forms.TextBox();
            NumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            Button1 = new System.Windows.Forms.Button();
            TextBox2 = new System.Windows.Forms.TextBox();
            NumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            ProgressBar1 = new System.Windows.Forms.ProgressBar();
            Button3 = new System.Windows.Forms.Button();
            TextBox3 = new System.Windows.Forms.TextBox();
            TextBox4 = new System.Windows.Forms.TextBox();
            TextBox5 = new System.Windows.Forms.TextBox();
            TextBox6 = new System.Windows.Forms.TextBox();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            ProgressBar2 = new System.Windows.Forms.ProgressBar();
            GroupBox2 = new System.Windows.Forms.GroupBox();
            Button2 = new System.Windows.Forms.Button();
            GroupBox3 = new System.Windows.Forms.GroupBox();
            ComboBox4 = new System.Windows.Forms.ComboBox();
            ComboBox3 = new System.Windows.Forms.ComboBox();
            GroupBox4 = new System.Windows.Forms.GroupBox();
            ComboBox2 = new System.Windows.Forms.ComboBox();
            GroupBox5 = new System.Windows.Forms.GroupBox();
            ComboBox1 = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown2).BeginInit();
            GroupBox3.SuspendLayout();
            GroupBox4.SuspendLayout();
            SuspendLayout();
            //
            //TextBox1
            //
            TextBox1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            TextBox1.Location = new System.Drawing.Point(24, 72);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new System.Drawing.Size(96, 21);
            TextBox1.TabIndex = 0;
            TextBox1.Text = "Transfer speed";
            //
            //NumericUpDown1
            //
            NumericUpDown1.Location = new System.Drawing.Point(128, 72);
            NumericUpDown1.Name = "NumericUpDown1";
            NumericUpDown1.Size = new System.Drawing.Size(40, 20);
            NumericUpDown1.TabIndex = 1;
            NumericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            //Button1
            //
            Button1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            Button1.Location = new System.Drawing.Point(16, 264);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(80, 32);
            Button1.TabIndex = 2;
            Button1.TabStop = false;
            Button1.Text = "Dump rom";
            //
            //TextBox2
            //
            TextBox2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            TextBox2.Location = new System.Drawing.Point(32, 96);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new System.Drawing.Size(88, 21);
            TextBox2.TabIndex = 4;
            TextBox2.Text = "Verify repeats";
            //
            //NumericUpDown2
            //
            NumericUpDown2.Location = new System.Drawing.Point(128, 96);
            NumericUpDown2.Name = "NumericUpDown2";
            NumericUpDown2.Size = new System.Drawing.Size(40, 20);
            NumericUpDown2.TabIndex = 5;
            NumericUpDown2.Value = new decimal(new int[] { 10, 0, 0, 0 });
            //
            //ProgressBar1
            //
            ProgressBar1.Location = new System.Drawing.Point(16, 152);
            ProgressBar1.Maximum = 65535;
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new System.Drawing.Size(376, 24);
            ProgressBar1.TabIndex = 6;
            //
            //Button3
            //
            Button3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            Button3.Location = new System.Drawing.Point(304, 264);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(88, 32);
            Button3.TabIndex = 7;
            Button3.Text = "Exit program";
            //
            //TextBox3
            //
            TextBox3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            TextBox3.Location = new System.Drawing.Point(192, 72);
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new System.Drawing.Size(128, 21);
            TextBox3.TabIndex = 8;
            TextBox3.Text = "Counter master reset";
            //
            //TextBox4
            //
            TextBox4.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            TextBox4.Location = new System.Drawing.Point(208, 96);
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new System.Drawing.Size(112, 21);
            TextBox4.TabIndex = 9;
            TextBox4.Text = "Increment counter";
            //
            //TextBox5
            //
            TextBox5.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            TextBox5.Location = new System.Drawing.Point(24, 32);
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new System.Drawing.Size(72, 21);
            TextBox5.TabIndex = 13;
            TextBox5.Text = "Size of rom";
            //
            //TextBox6
            //
            TextBox6.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            TextBox6.Location = new System.Drawing.Point(192, 24);
            TextBox6.Name = "TextBox6";
            TextBox6.Size = new System.Drawing.Size(112, 21);
            TextBox6.TabIndex = 14;
            TextBox6.Text = "Port base address";
            //
            //GroupBox1
            //
            GroupBox1.Font = new System.Drawing.Font("Verdana", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            GroupBox1.Location = new System.Drawing.Point(8, 136);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(392, 48);
            GroupBox1.TabIndex = 18;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "ROM transfer progress";
            //
            //ProgressBar2
            //
            ProgressBar2.Location = new System.Drawing.Point(16, 216);
            ProgressBar2.Maximum = 65535;
            ProgressBar2.Name = "ProgressBar2";
            ProgressBar2.Size = new System.Drawing.Size(376, 24);
            ProgressBar2.TabIndex = 19;
            //
            //GroupBox2
            //
            GroupBox2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            GroupBox2.Location = new System.Drawing.Point(8, 200);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new System.Drawing.Size(392, 48);
            GroupBox2.TabIndex = 20;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Verifying progress";
            //
            //Button2
            //
            Button2.Location = new System.Drawing.Point(208, 264);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(72, 32);
            Button2.TabIndex = 22;
            Button2.Text = "FAQ";
            //
            //GroupBox3
            //
            GroupBox3.Controls.Add(ComboBox4);
            GroupBox3.Controls.Add(ComboBox3);
            GroupBox3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            GroupBox3.Location = new System.Drawing.Point(184, 56);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new System.Drawing.Size(216, 72);
            GroupBox3.TabIndex = 23;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "Hardware configuration";
            //
            //ComboBox4
            //
            ComboBox4.Items.AddRange(new object[] { "pin 16" });
            ComboBox4.Location = new System.Drawing.Point(144, 40);
            ComboBox4.Name = "ComboBox4";
            ComboBox4.Size = new System.Drawing.Size(64, 21);
            ComboBox4.TabIndex = 1;
            ComboBox4.Text = "pin 16";
            //
            //ComboBox3
            //
            ComboBox3.Items.AddRange(new object[] { "pin 1" });
            ComboBox3.Location = new System.Drawing.Point(144, 17);
            ComboBox3.Name = "ComboBox3";
            ComboBox3.Size = new System.Drawing.Size(64, 21);
            ComboBox3.TabIndex = 0;
            ComboBox3.Text = "pin 1";
            //
            //GroupBox4
            //
            GroupBox4.Controls.Add(ComboBox2);
            GroupBox4.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            GroupBox4.Location = new System.Drawing.Point(184, 8);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new System.Drawing.Size(216, 48);
            GroupBox4.TabIndex = 24;
            GroupBox4.TabStop = false;
            GroupBox4.Text = "PC Parallel port";
            //
            //ComboBox2
            //
            ComboBox2.Items.AddRange(new object[] { "auto", "$3BCLPT1", "$378LPT2", "$278LPT3" });
            ComboBox2.Location = new System.Drawing.Point(128, 17);
            ComboBox2.Name = "ComboBox2";
            ComboBox2.Size = new System.Drawing.Size(88, 21);
            ComboBox2.TabIndex = 0;
            ComboBox2.Text = "auto";
            //
            //GroupBox5
            //
            GroupBox5.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            GroupBox5.Location = new System.Drawing.Point(16, 8);
            GroupBox5.Name = "GroupBox5";
            GroupBox5.Size = new System.Drawing.Size(160, 120);
            GroupBox5.TabIndex = 25;
            GroupBox5.TabStop = false;
            GroupBox5.Text = "ROM chip";
            //
            //ComboBox1
            //
            ComboBox1.Items.AddRange(new object[] { "1k", "2k", "4k", "6k", "8k", "16k", "32k", "64k" });
            ComboBox1.Location = new System.Drawing.Point(104, 32);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new System.Drawing.Size(48, 21);
            ComboBox1.TabIndex = 26;
            ComboBox1.Text = "1k";
            //
            //Form1
            //
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(408, 310);
            Controls.Add(ComboBox1);
            Controls.Add(Button2);
            Controls.Add(ProgressBar2);
            Controls.Add(TextBox6);
            Controls.Add(TextBox5);
            Controls.Add(TextBox4);
            Controls.Add(TextBox3);
            Controls.Add(Button3);
            Controls.Add(ProgressBar1);
            Controls.Add(NumericUpDown2);
            Controls.Add(TextBox2);
            Controls.Add(Button1);
            Controls.Add(NumericUpDown1);
            Controls.Add(TextBox1);
            Controls.Add(GroupBox1);
            Controls.Add(GroupBox2);
            Controls.Add(GroupBox3);
            Controls.Add(GroupBox4);
            Controls.Add(GroupBox5);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "Form1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Little ROM dumper";
            ((System.ComponentModel.ISupportInitialize)NumericUpDown1).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown2).EndInit();
            GroupBox3.ResumeLayout(false);
            GroupBox4.ResumeLayout(false);
            ResumeLayout(false);
        }

		#endregion
		
		#region " Normal Windows Forms stuff "
		
		
		byte[] bytedata;
		short PortAddress;
		short finalportselect;
		bool Self;
		byte errorflag;
		
		/////////////////////////////////////////////////////////////////////////////////////////////
		private void Button1_Click(object sender, System.EventArgs e)
		{
			byte[] data;
			short reading, portfound = 0, verifycount = 0;
			long i;
			short j, k = 0, stmp, portselection, bitnumber;
			byte bittick;
			long romsize = 0;
			
			long delay = 0;
			short speed = Convert.ToInt16(NumericUpDown1.Value);
			
			speed = Convert.ToInt16(speed + 1);
			bitnumber = 3;
			errorflag = 0;
			
			short chipsize = Convert.ToInt16(ComboBox1.SelectedIndex);
			short porttoselect = Convert.ToInt16(ComboBox2.SelectedIndex);
			
			if (chipsize == 0) {
				romsize = 1024;
				k = 64;
			}
			if (chipsize == 1) {
				romsize = 2048;
				k = 32;
			}
			if (chipsize == 2) {
				romsize = 4096;
				k = 16;
			}
			if (chipsize == 3) {
				romsize = 6144;
				k = 12;
			}
			if (chipsize == 4) {
				romsize = 8192;
				k = 8;
			}
			if (chipsize == 5) {
				romsize = 16384;
				k = 4;
			}
			if (chipsize == 6) {
				romsize = 32768;
				k = 2;
			}
			if (chipsize == 7) {
				romsize = 65536;
				k = 1;
			}
			
			data = new byte[checked((int)(romsize + 1))];
			
			portselection = 0x3BC;
			LPT_Declare.Out((short) (portselection + 2), 0);
			stmp = Convert.ToInt16(LPT_Declare.Inp((short) (portselection + 2)) & 1);
			if (stmp == 0)
			{
				portfound = portselection;
			}
			
			portselection = 0x378;
			LPT_Declare.Out((short) (portselection + 2), 0);
			stmp = Convert.ToInt16(LPT_Declare.Inp((short) (portselection + 2)) & 1);
			if (stmp == 0)
			{
				portfound = portselection;
			}
			
			portselection = 0x278;
			LPT_Declare.Out((short) (portselection + 2), 0);
			stmp = Convert.ToInt16(LPT_Declare.Inp((short) (portselection + 2)) & 1);
			if (stmp == 0)
			{
				portfound = portselection;
			}
			finalportselect = portfound;
			
			if (porttoselect == 1)
			{
				finalportselect = 0x3BC;
			}
			if (porttoselect == 2)
			{
				finalportselect = 0x378;
			}
			if (porttoselect == 3)
			{
				finalportselect = 0x278;
			}
			if (finalportselect == 0)
			{
				Interaction.MsgBox("ROM was not readable, try another PC port address ,check hardware, or try another ROM");
				return;
			}
			
			bittick = Convert.ToByte(LPT_Declare.Inp((short) (finalportselect + 2)));
			bittick = Convert.ToByte(bittick ^ (long)Math.Round(Math.Pow(2, bitnumber)));
			
			ProgressBar1.Value = 0;
			ProgressBar2.Value = 0;
			
			//// master clear
			LPT_Declare.Out((short) (finalportselect + 2), 36);
			for (delay = 0; delay <= checked(55 * speed); delay++)
			{
			}
			
			LPT_Declare.Out((short) (finalportselect + 2), 37);
			for (delay = 0; delay <= checked(55 * speed); delay++)
			{
			}
			
			for (i = 0; i <= romsize - 1; i++)
			{
				data[i] = Convert.ToByte(LPT_Declare.Inp(finalportselect));
				
				LPT_Declare.Out((short) (finalportselect + 2), 33);
				for (delay = 0; delay <= checked(55 * speed); delay++)
				{
				}
				
				LPT_Declare.Out((short) (finalportselect + 2), 37);
				for (delay = 0; delay <= checked(55 * speed); delay++)
				{
				}
				
				for (delay = 0; delay <= checked(55 * speed); delay++)
				{
				}
				
				if (checked(ProgressBar1.Value + k) < ProgressBar1.Maximum)
				{
					ProgressBar1.Value = checked(ProgressBar1.Value + k);
				}
				
				if (i == Math.Min(1024, romsize - 1))
				{
					errorflag = 2;
					for (j = 0; j <= 1023; j++)
					{
						if (data[i] != data[j])
						{
							errorflag = 0;
						}
					}
				}
				for (delay = 0; delay <= checked(55 * speed); delay++)
				{
				}
			}
			
			ProgressBar2.Value = 0;
			for (stmp = Convert.ToInt16(NumericUpDown2.Value), reading = 0; reading < stmp; reading++)
			{
				LPT_Declare.Out((short) (finalportselect + 2), 36);
				for (delay = 0; delay <= checked(55 * speed); delay++)
				{
				}
				
				LPT_Declare.Out((short) (finalportselect + 2), 37);
				for (delay = 0; delay <= checked(55 * speed); delay++)
				{
				}
				for (i = 0; i <= romsize - 1; i++)
				{
					if (data[i] != LPT_Declare.Inp(finalportselect))
					{
						errorflag = 1;
					}
					
					LPT_Declare.Out((short) (finalportselect + 2), 33);
					for (delay = 0; delay <= checked(55 * speed); delay++)
					{
					}
					
					LPT_Declare.Out((short) (finalportselect + 2), 37);
					for (delay = 0; delay <= checked(55 * speed); delay++)
					{
					}
					for (delay = 0; delay <= checked(55 * speed); delay++)
					{
					}
					
					verifycount = Convert.ToInt16(verifycount + 1);
					if (verifycount == NumericUpDown2.Value)
					{
						verifycount = 0;
						if (checked(ProgressBar2.Value + k) < ProgressBar2.Maximum)
						{
							ProgressBar2.Value = checked(ProgressBar2.Value + k);
						}
					}
					
					for (delay = 0; delay <= checked(55 * speed); delay++)
					{
					}
				}
			}
			
			if (errorflag == 1)
			{
				Interaction.MsgBox("Error ROM did not verify, check hardware and try another ROM");
			}
			if (errorflag == 2)
			{
				Interaction.MsgBox("ROM was not readable, try another PC port address ,check hardware, or try another ROM");
				ProgressBar1.Value = 0;
				ProgressBar2.Value = 0;
			}
			
			if (errorflag == 0)
			{
				SaveFileDialog savefile = new SaveFileDialog();
				savefile.Filter = ".bin / binary files|*.bin";
				savefile.Title = "Binary copy of ROM is ready to save";
				if (savefile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					if (savefile.FileName != "")
					{
						System.IO.FileStream fs = new System.IO.FileStream(savefile.FileName, System.IO.FileMode.Create);
						try
						{
							fs.Write(data, 0, data.Length - 1);
						}
						finally
						{
							fs.Close();
						}
					}
				}
			}
		}
		
		private void Button2_Click(object sender, System.EventArgs e)
		{
		}
		
		private void Button3_Click(object sender, System.EventArgs e)
		{
			string helpstring = "Thanks for using the Little ROM dumper software" + "\r" + "\r";
			helpstring = helpstring + "written by Jordan Hale" + "\r";
			helpstring = helpstring + "July 2005" + "\r" + "\r";
			Interaction.MsgBox(helpstring, MsgBoxStyle.OkOnly | MsgBoxStyle.Information, "About");
			Hide();
			Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
		}
		
		private void Form1_Load(object sender, System.EventArgs e)
		{
			short selection, portbase = 0;
			PortAddress = 0x3BC;
			LPT_Declare.Out((short) (PortAddress + 2), 33);
			selection = LPT_Declare.Inp((short) (PortAddress + 2));
			
			if (selection == 33)
			{
				portbase = PortAddress;
			}
			
			PortAddress = 0x378;
			LPT_Declare.Out((short) (PortAddress + 2), 33);
			selection = LPT_Declare.Inp((short) (PortAddress + 2));
			if (selection == 33)
			{
				portbase = PortAddress;
			}
			
			PortAddress = 0x278;
			LPT_Declare.Out((short) (PortAddress + 2), 33);
			selection = LPT_Declare.Inp((short) (PortAddress + 2));
			
			if (selection == 33)
			{
				portbase = PortAddress;
			}
			PortAddress = portbase;
		}
		
		
		private void ProgressBar1_Click(object sender, System.EventArgs e)
		{
		}
		
		private void ListBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		
		private void Label1_Click(object sender, System.EventArgs e)
		{
		}
		
		private void Button2_Click_1(object sender, System.EventArgs e)
		{
			string helpstring = "Little ROM dumper Ver20.06.05" + "\r" + "\r";
			helpstring = helpstring + "Software description:" + "\r" + "\r" + "A little Parallel port ROM dumping tool";
			helpstring = helpstring + "\r" + "written and tested by Jordan Hale July/2005";
			helpstring = helpstring + "\r" + "useful for transferring ROM's to your PC harddrive";
			helpstring = helpstring + "\r" + "\r" + "Additional Hardware Requirements :";
			helpstring = helpstring + "\r" + "\r" + "25pinD-type parallel port cable (male to male)";
			helpstring = helpstring + "\r" + "circuit board";
			helpstring = helpstring + "\r" + "+5v power supply and plug";
			helpstring = helpstring + "\r" + "25pinD-type female plug" + "\r";
			helpstring = helpstring + "IC cmos 16 stage binary counter" + "\r";
			helpstring += "edge connector for ROM cartridge / zif socket for chip";
			helpstring = helpstring + "\r" + "\r" + "How to use:" + "\r";
			helpstring = helpstring + "\r" + "select your correct rom size";
			helpstring = helpstring + "\r" + "Click on the dump rom button";
			helpstring = helpstring + "\r" + "if you see the save file dialog";
			helpstring = helpstring + "\r" + "then the rom transfer was sucessful";
			Interaction.MsgBox(helpstring, MsgBoxStyle.OkOnly | MsgBoxStyle.Information, "About");
		}
		
		private void ListBox4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		#endregion
	}
}
