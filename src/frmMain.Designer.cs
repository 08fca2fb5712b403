namespace LPM
{
    partial class frmMain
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
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.notification1 = new Microsoft.WindowsCE.Forms.Notification();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblHDRCurrentLocation = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblVol = new System.Windows.Forms.Label();
            this.lblBluetooth = new System.Windows.Forms.Label();
            this.lblWiFi = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.miAddLocation = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.tmrCheckLocation = new System.Windows.Forms.Timer();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem5);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Hide";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.MenuItems.Add(this.menuItem6);
            this.menuItem5.Text = "Options";
            // 
            // menuItem6
            // 
            this.menuItem6.Text = "Add New Location";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // notification1
            // 
            this.notification1.Text = "notification1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblLocation);
            this.panel1.Controls.Add(this.lblHDRCurrentLocation);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 50);
            // 
            // lblLocation
            // 
            this.lblLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLocation.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblLocation.Location = new System.Drawing.Point(0, 27);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(240, 21);
            this.lblLocation.Text = "Unknown";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblHDRCurrentLocation
            // 
            this.lblHDRCurrentLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHDRCurrentLocation.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblHDRCurrentLocation.Location = new System.Drawing.Point(0, 0);
            this.lblHDRCurrentLocation.Name = "lblHDRCurrentLocation";
            this.lblHDRCurrentLocation.Size = new System.Drawing.Size(240, 27);
            this.lblHDRCurrentLocation.Text = "Current Location";
            this.lblHDRCurrentLocation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblVol);
            this.panel2.Controls.Add(this.lblBluetooth);
            this.panel2.Controls.Add(this.lblWiFi);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 228);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 40);
            // 
            // lblVol
            // 
            this.lblVol.Location = new System.Drawing.Point(137, 3);
            this.lblVol.Name = "lblVol";
            this.lblVol.Size = new System.Drawing.Size(100, 20);
            this.lblVol.Text = "Ringer : 100%";
            // 
            // lblBluetooth
            // 
            this.lblBluetooth.Location = new System.Drawing.Point(3, 23);
            this.lblBluetooth.Name = "lblBluetooth";
            this.lblBluetooth.Size = new System.Drawing.Size(100, 20);
            this.lblBluetooth.Text = "Bluetooth : ON";
            // 
            // lblWiFi
            // 
            this.lblWiFi.Location = new System.Drawing.Point(3, 3);
            this.lblWiFi.Name = "lblWiFi";
            this.lblWiFi.Size = new System.Drawing.Size(100, 20);
            this.lblWiFi.Text = "Wireless : ON";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.listBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 178);
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.ContextMenu = this.contextMenu1;
            this.listBox1.Location = new System.Drawing.Point(3, 3);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(234, 170);
            this.listBox1.TabIndex = 0;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.miAddLocation);
            this.contextMenu1.MenuItems.Add(this.menuItem2);
            this.contextMenu1.MenuItems.Add(this.menuItem3);
            this.contextMenu1.MenuItems.Add(this.menuItem4);
            // 
            // miAddLocation
            // 
            this.miAddLocation.Text = "&Add";
            this.miAddLocation.Click += new System.EventHandler(this.miAddLocation_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "&Edit";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "-";
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "&Delete";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // tmrCheckLocation
            // 
            this.tmrCheckLocation.Interval = 30000;
            this.tmrCheckLocation.Tick += new System.EventHandler(this.tmrCheckLocation_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmMain";
            this.Text = "Location Profiler";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.MainMenu mainMenu1;
        private Microsoft.WindowsCE.Forms.Notification notification1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHDRCurrentLocation;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblBluetooth;
        private System.Windows.Forms.Label lblWiFi;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.Label lblVol;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem miAddLocation;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.Timer tmrCheckLocation;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
    }
}
