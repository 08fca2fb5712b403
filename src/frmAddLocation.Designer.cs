namespace LPM
{
    partial class frmAddLocation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.miSave = new System.Windows.Forms.MenuItem();
            this.miMenu = new System.Windows.Forms.MenuItem();
            this.miStartRecording = new System.Windows.Forms.MenuItem();
            this.miStopRecording = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.miCancel = new System.Windows.Forms.MenuItem();
            this.lblLocationName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbRingingVol = new System.Windows.Forms.CheckBox();
            this.cbBluetooth = new System.Windows.Forms.CheckBox();
            this.tbRingingVol = new System.Windows.Forms.TrackBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbBTON = new System.Windows.Forms.RadioButton();
            this.rbBTOFF = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbWifiON = new System.Windows.Forms.RadioButton();
            this.rbWifiOff = new System.Windows.Forms.RadioButton();
            this.cbWirelessLAN = new System.Windows.Forms.CheckBox();
            this.txtLocationName = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.timer1 = new System.Windows.Forms.Timer();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.miSave);
            this.mainMenu1.MenuItems.Add(this.miMenu);
            // 
            // miSave
            // 
            this.miSave.Text = "&Save";
            this.miSave.Click += new System.EventHandler(this.miSave_Click);
            // 
            // miMenu
            // 
            this.miMenu.MenuItems.Add(this.miStartRecording);
            this.miMenu.MenuItems.Add(this.miStopRecording);
            this.miMenu.MenuItems.Add(this.menuItem4);
            this.miMenu.MenuItems.Add(this.miCancel);
            this.miMenu.Text = "&Menu";
            // 
            // miStartRecording
            // 
            this.miStartRecording.Text = "Start Recording";
            this.miStartRecording.Click += new System.EventHandler(this.miStartRecording_Click);
            // 
            // miStopRecording
            // 
            this.miStopRecording.Enabled = false;
            this.miStopRecording.Text = "Stop Recprding";
            this.miStopRecording.Click += new System.EventHandler(this.miStopRecording_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "-";
            // 
            // miCancel
            // 
            this.miCancel.Text = "Cancel";
            this.miCancel.Click += new System.EventHandler(this.miCancel_Click);
            // 
            // lblLocationName
            // 
            this.lblLocationName.Location = new System.Drawing.Point(3, 9);
            this.lblLocationName.Name = "lblLocationName";
            this.lblLocationName.Size = new System.Drawing.Size(93, 20);
            this.lblLocationName.Text = "Location Name";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbRingingVol);
            this.panel1.Controls.Add(this.cbBluetooth);
            this.panel1.Controls.Add(this.tbRingingVol);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.cbWirelessLAN);
            this.panel1.Controls.Add(this.txtLocationName);
            this.panel1.Controls.Add(this.lblLocationName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 118);
            // 
            // cbRingingVol
            // 
            this.cbRingingVol.Checked = true;
            this.cbRingingVol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRingingVol.Location = new System.Drawing.Point(3, 35);
            this.cbRingingVol.Name = "cbRingingVol";
            this.cbRingingVol.Size = new System.Drawing.Size(100, 20);
            this.cbRingingVol.TabIndex = 21;
            this.cbRingingVol.Text = "Ringing Vol.";
            this.cbRingingVol.CheckStateChanged += new System.EventHandler(this.cbRingingVol_CheckStateChanged);
            // 
            // cbBluetooth
            // 
            this.cbBluetooth.Location = new System.Drawing.Point(3, 89);
            this.cbBluetooth.Name = "cbBluetooth";
            this.cbBluetooth.Size = new System.Drawing.Size(100, 20);
            this.cbBluetooth.TabIndex = 20;
            this.cbBluetooth.Text = "Bluetooth";
            this.cbBluetooth.CheckStateChanged += new System.EventHandler(this.cbBluetooth_CheckStateChanged);
            // 
            // tbRingingVol
            // 
            this.tbRingingVol.AutoSize = false;
            this.tbRingingVol.LargeChange = 10;
            this.tbRingingVol.Location = new System.Drawing.Point(115, 32);
            this.tbRingingVol.Name = "tbRingingVol";
            this.tbRingingVol.Size = new System.Drawing.Size(122, 20);
            this.tbRingingVol.TabIndex = 13;
            this.tbRingingVol.Value = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbBTON);
            this.panel3.Controls.Add(this.rbBTOFF);
            this.panel3.Location = new System.Drawing.Point(124, 86);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(113, 26);
            // 
            // rbBTON
            // 
            this.rbBTON.Enabled = false;
            this.rbBTON.Location = new System.Drawing.Point(3, 3);
            this.rbBTON.Name = "rbBTON";
            this.rbBTON.Size = new System.Drawing.Size(48, 20);
            this.rbBTON.TabIndex = 4;
            this.rbBTON.TabStop = false;
            this.rbBTON.Text = "ON";
            // 
            // rbBTOFF
            // 
            this.rbBTOFF.Checked = true;
            this.rbBTOFF.Enabled = false;
            this.rbBTOFF.Location = new System.Drawing.Point(57, 3);
            this.rbBTOFF.Name = "rbBTOFF";
            this.rbBTOFF.Size = new System.Drawing.Size(50, 20);
            this.rbBTOFF.TabIndex = 5;
            this.rbBTOFF.Text = "OFF";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbWifiON);
            this.panel2.Controls.Add(this.rbWifiOff);
            this.panel2.Location = new System.Drawing.Point(124, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(113, 26);
            // 
            // rbWifiON
            // 
            this.rbWifiON.Enabled = false;
            this.rbWifiON.Location = new System.Drawing.Point(3, 3);
            this.rbWifiON.Name = "rbWifiON";
            this.rbWifiON.Size = new System.Drawing.Size(48, 20);
            this.rbWifiON.TabIndex = 4;
            this.rbWifiON.TabStop = false;
            this.rbWifiON.Text = "ON";
            // 
            // rbWifiOff
            // 
            this.rbWifiOff.Checked = true;
            this.rbWifiOff.Enabled = false;
            this.rbWifiOff.Location = new System.Drawing.Point(57, 3);
            this.rbWifiOff.Name = "rbWifiOff";
            this.rbWifiOff.Size = new System.Drawing.Size(50, 20);
            this.rbWifiOff.TabIndex = 5;
            this.rbWifiOff.Text = "OFF";
            // 
            // cbWirelessLAN
            // 
            this.cbWirelessLAN.Location = new System.Drawing.Point(3, 61);
            this.cbWirelessLAN.Name = "cbWirelessLAN";
            this.cbWirelessLAN.Size = new System.Drawing.Size(134, 20);
            this.cbWirelessLAN.TabIndex = 3;
            this.cbWirelessLAN.Text = "Wireless LAN";
            this.cbWirelessLAN.CheckStateChanged += new System.EventHandler(this.cbWirelessLAN_CheckStateChanged);
            // 
            // txtLocationName
            // 
            this.txtLocationName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocationName.Location = new System.Drawing.Point(102, 8);
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Size = new System.Drawing.Size(135, 21);
            this.txtLocationName.TabIndex = 1;
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.Location = new System.Drawing.Point(0, 118);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(240, 142);
            this.listBox1.TabIndex = 2;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmAddLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmAddLocation";
            this.Text = "frmAddLocation";
            this.Load += new System.EventHandler(this.frmAddLocation_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem miSave;
        private System.Windows.Forms.MenuItem miMenu;
        private System.Windows.Forms.MenuItem miStartRecording;
        private System.Windows.Forms.MenuItem miStopRecording;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem miCancel;
        private System.Windows.Forms.Label lblLocationName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbWifiON;
        private System.Windows.Forms.RadioButton rbWifiOff;
        private System.Windows.Forms.CheckBox cbWirelessLAN;
        private System.Windows.Forms.TextBox txtLocationName;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbBTON;
        private System.Windows.Forms.RadioButton rbBTOFF;
        private System.Windows.Forms.TrackBar tbRingingVol;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox cbRingingVol;
        private System.Windows.Forms.CheckBox cbBluetooth;
    }
}
