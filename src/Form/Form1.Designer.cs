using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Screen2Dream
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Title = new System.Windows.Forms.Label();
            this.pictureBoxP = new System.Windows.Forms.PictureBox();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.Step3Label = new System.Windows.Forms.Label();
            this.Line3 = new System.Windows.Forms.PictureBox();
            this.LineP = new System.Windows.Forms.PictureBox();
            this.CloseBtn = new System.Windows.Forms.PictureBox();
            this.CreateBtn = new System.Windows.Forms.PictureBox();
            this.pictureBoxS3 = new System.Windows.Forms.PictureBox();
            this.ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.StopBtn = new System.Windows.Forms.PictureBox();
            this.MinimizeBtn = new System.Windows.Forms.PictureBox();
            this.listView_Scr = new System.Windows.Forms.ListView();
            this.ScrSaver = new System.Windows.Forms.ColumnHeader();
            this.list_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.configureScreenSaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.scrView = new System.Windows.Forms.PictureBox();
            this.checkBox_autostart = new System.Windows.Forms.CheckBox();
            this.notify_Icon = new System.Windows.Forms.NotifyIcon(this.components);
            this.notify_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label_Status = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LineP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinimizeBtn)).BeginInit();
            this.list_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrView)).BeginInit();
            this.SuspendLayout();
            // 
            // Title
            // 
            this.Title.AutoSize = true;
            this.Title.BackColor = System.Drawing.Color.Transparent;
            this.Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.Title.ForeColor = System.Drawing.Color.White;
            this.Title.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Title.Location = new System.Drawing.Point(23, 3);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(192, 13);
            this.Title.TabIndex = 9;
            this.Title.Text = "Screen2Dream - wallpapers.example";
            this.ToolTips.SetToolTip(this.Title, "About ...");
            this.Title.Click += new System.EventHandler(this.Title_Click);
            // 
            // pictureBoxP
            // 
            this.pictureBoxP.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxP.BackgroundImage = global::Screen2Dream.Properties.Resources.clock;
            this.pictureBoxP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxP.Location = new System.Drawing.Point(25, 351);
            this.pictureBoxP.Name = "pictureBoxP";
            this.pictureBoxP.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxP.TabIndex = 34;
            this.pictureBoxP.TabStop = false;
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.AutoSize = true;
            this.ProgressLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProgressLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ProgressLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ProgressLabel.Location = new System.Drawing.Point(47, 352);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(37, 13);
            this.ProgressLabel.TabIndex = 32;
            this.ProgressLabel.Text = "Status";
            // 
            // Step3Label
            // 
            this.Step3Label.AutoSize = true;
            this.Step3Label.BackColor = System.Drawing.Color.Transparent;
            this.Step3Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Step3Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Step3Label.Location = new System.Drawing.Point(47, 242);
            this.Step3Label.Name = "Step3Label";
            this.Step3Label.Size = new System.Drawing.Size(123, 13);
            this.Step3Label.TabIndex = 28;
            this.Step3Label.Text = "START - Screen2Dream";
            // 
            // Line3
            // 
            this.Line3.BackColor = System.Drawing.Color.Transparent;
            this.Line3.Image = ((System.Drawing.Image)(resources.GetObject("Line3.Image")));
            this.Line3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Line3.Location = new System.Drawing.Point(25, 248);
            this.Line3.Name = "Line3";
            this.Line3.Size = new System.Drawing.Size(454, 2);
            this.Line3.TabIndex = 25;
            this.Line3.TabStop = false;
            // 
            // LineP
            // 
            this.LineP.BackColor = System.Drawing.Color.Transparent;
            this.LineP.Image = ((System.Drawing.Image)(resources.GetObject("LineP.Image")));
            this.LineP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LineP.Location = new System.Drawing.Point(25, 358);
            this.LineP.Name = "LineP";
            this.LineP.Size = new System.Drawing.Size(454, 2);
            this.LineP.TabIndex = 31;
            this.LineP.TabStop = false;
            // 
            // CloseBtn
            // 
            this.CloseBtn.BackColor = System.Drawing.Color.Transparent;
            this.CloseBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CloseBtn.Image = global::Screen2Dream.Properties.Resources.BtnCloseN;
            this.CloseBtn.Location = new System.Drawing.Point(448, 2);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(39, 15);
            this.CloseBtn.TabIndex = 42;
            this.CloseBtn.TabStop = false;
            this.ToolTips.SetToolTip(this.CloseBtn, "Close Application");
            this.CloseBtn.MouseLeave += new System.EventHandler(this.Close_MouseOut);
            this.CloseBtn.Click += new System.EventHandler(this.Close_Click);
            this.CloseBtn.MouseEnter += new System.EventHandler(this.Close_MouseIn);
            // 
            // CreateBtn
            // 
            this.CreateBtn.BackColor = System.Drawing.Color.Transparent;
            this.CreateBtn.BackgroundImage = global::Screen2Dream.Properties.Resources.PlayN;
            this.CreateBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CreateBtn.Location = new System.Drawing.Point(431, 224);
            this.CreateBtn.Name = "CreateBtn";
            this.CreateBtn.Size = new System.Drawing.Size(48, 48);
            this.CreateBtn.TabIndex = 44;
            this.CreateBtn.TabStop = false;
            this.ToolTips.SetToolTip(this.CreateBtn, "Click to run your selected Screensaver as wallpaper");
            this.CreateBtn.MouseLeave += new System.EventHandler(this.CreateBtn_MouseOut);
            this.CreateBtn.Click += new System.EventHandler(this.CreateBtn_Click);
            this.CreateBtn.MouseEnter += new System.EventHandler(this.CreateBtn_MouseIn);
            // 
            // pictureBoxS3
            // 
            this.pictureBoxS3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxS3.BackgroundImage = global::Screen2Dream.Properties.Resources.go;
            this.pictureBoxS3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxS3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxS3.Location = new System.Drawing.Point(25, 241);
            this.pictureBoxS3.Name = "pictureBoxS3";
            this.pictureBoxS3.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxS3.TabIndex = 45;
            this.pictureBoxS3.TabStop = false;
            // 
            // ToolTips
            // 
            this.ToolTips.IsBalloon = true;
            // 
            // StopBtn
            // 
            this.StopBtn.BackColor = System.Drawing.Color.Transparent;
            this.StopBtn.BackgroundImage = global::Screen2Dream.Properties.Resources.StopN;
            this.StopBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.StopBtn.Location = new System.Drawing.Point(431, 283);
            this.StopBtn.Name = "StopBtn";
            this.StopBtn.Size = new System.Drawing.Size(48, 48);
            this.StopBtn.TabIndex = 50;
            this.StopBtn.TabStop = false;
            this.ToolTips.SetToolTip(this.StopBtn, "Click to stop Screensaver and return to normal desktop mode");
            this.StopBtn.MouseLeave += new System.EventHandler(this.StopBtn_MouseOut);
            this.StopBtn.Click += new System.EventHandler(this.StopBtn_Click);
            this.StopBtn.MouseEnter += new System.EventHandler(this.StopBtn_MouseIn);
            // 
            // MinimizeBtn
            // 
            this.MinimizeBtn.BackColor = System.Drawing.Color.Transparent;
            this.MinimizeBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MinimizeBtn.BackgroundImage")));
            this.MinimizeBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MinimizeBtn.Location = new System.Drawing.Point(422, 2);
            this.MinimizeBtn.Name = "MinimizeBtn";
            this.MinimizeBtn.Size = new System.Drawing.Size(23, 15);
            this.MinimizeBtn.TabIndex = 54;
            this.MinimizeBtn.TabStop = false;
            this.ToolTips.SetToolTip(this.MinimizeBtn, "Minimize to system tray");
            this.MinimizeBtn.MouseLeave += new System.EventHandler(this.MinimizeBtn_MouseOut);
            this.MinimizeBtn.Click += new System.EventHandler(this.MinimizeBtn_Click);
            this.MinimizeBtn.MouseEnter += new System.EventHandler(this.MinimizeBtn_MouseIn);
            // 
            // listView_Scr
            // 
            this.listView_Scr.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ScrSaver});
            this.listView_Scr.ContextMenuStrip = this.list_Menu;
            this.listView_Scr.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Scr.Location = new System.Drawing.Point(269, 87);
            this.listView_Scr.MultiSelect = false;
            this.listView_Scr.Name = "listView_Scr";
            this.listView_Scr.Size = new System.Drawing.Size(210, 115);
            this.listView_Scr.TabIndex = 47;
            this.listView_Scr.UseCompatibleStateImageBehavior = false;
            this.listView_Scr.View = System.Windows.Forms.View.Details;
            this.listView_Scr.SelectedIndexChanged += new System.EventHandler(this.listView_Scr_SelectedIndexChanged);
            // 
            // ScrSaver
            // 
            this.ScrSaver.Text = "ScreenSaver";
            this.ScrSaver.Width = 205;
            // 
            // list_Menu
            // 
            this.list_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configureScreenSaToolStripMenuItem});
            this.list_Menu.Name = "list_Menu";
            this.list_Menu.Size = new System.Drawing.Size(133, 26);
            // 
            // configureScreenSaToolStripMenuItem
            // 
            this.configureScreenSaToolStripMenuItem.Name = "configureScreenSaToolStripMenuItem";
            this.configureScreenSaToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.configureScreenSaToolStripMenuItem.Text = "Configure";
            this.configureScreenSaToolStripMenuItem.Click += new System.EventHandler(this.configureScreenSaver_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::Screen2Dream.Properties.Resources.stop;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(25, 300);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 51;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(47, 301);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "STOP - Screen2Dream";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox4.Location = new System.Drawing.Point(25, 307);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(454, 2);
            this.pictureBox4.TabIndex = 48;
            this.pictureBox4.TabStop = false;
            // 
            // scrView
            // 
            this.scrView.BackColor = System.Drawing.Color.Black;
            this.scrView.BackgroundImage = global::Screen2Dream.Properties.Resources.company_logo;
            this.scrView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.scrView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scrView.Location = new System.Drawing.Point(25, 64);
            this.scrView.Name = "scrView";
            this.scrView.Size = new System.Drawing.Size(238, 138);
            this.scrView.TabIndex = 52;
            this.scrView.TabStop = false;
            // 
            // checkBox_autostart
            // 
            this.checkBox_autostart.AutoSize = true;
            this.checkBox_autostart.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_autostart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.checkBox_autostart.Location = new System.Drawing.Point(269, 64);
            this.checkBox_autostart.Name = "checkBox_autostart";
            this.checkBox_autostart.Size = new System.Drawing.Size(137, 17);
            this.checkBox_autostart.TabIndex = 53;
            this.checkBox_autostart.Text = "Autostart with Windows";
            this.checkBox_autostart.UseVisualStyleBackColor = false;
            this.checkBox_autostart.CheckStateChanged += new System.EventHandler(this.checkBox_autostart_CheckStateChanged);
            // 
            // notify_Icon
            // 
            this.notify_Icon.ContextMenuStrip = this.notify_Menu;
            this.notify_Icon.Icon = ((System.Drawing.Icon)(resources.GetObject("notify_Icon.Icon")));
            this.notify_Icon.Text = "Screen2Dream";
            this.notify_Icon.Visible = true;
            this.notify_Icon.DoubleClick += new System.EventHandler(this.notify_Icon_DoubleClick);
            // 
            // notify_Menu
            // 
            this.notify_Menu.Name = "notify_Menu";
            this.notify_Menu.Size = new System.Drawing.Size(61, 4);
            this.notify_Menu.Opening += new System.ComponentModel.CancelEventHandler(this.notify_Menu_Opening);
            this.notify_Menu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.notify_Menu_ItemClicked);
            // 
            // label_Status
            // 
            this.label_Status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Status.AutoSize = true;
            this.label_Status.BackColor = System.Drawing.Color.Transparent;
            this.label_Status.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label_Status.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Status.Location = new System.Drawing.Point(432, 352);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(47, 13);
            this.label_Status.TabIndex = 55;
            this.label_Status.Text = "Stopped";
            this.label_Status.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Screen2Dream.Properties.Resources.Background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(500, 382);
            this.Controls.Add(this.listView_Scr);
            this.Controls.Add(this.MinimizeBtn);
            this.Controls.Add(this.checkBox_autostart);
            this.Controls.Add(this.label_Status);
            this.Controls.Add(this.scrView);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.StopBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.CloseBtn);
            this.Controls.Add(this.pictureBoxP);
            this.Controls.Add(this.pictureBoxS3);
            this.Controls.Add(this.ProgressLabel);
            this.Controls.Add(this.CreateBtn);
            this.Controls.Add(this.Step3Label);
            this.Controls.Add(this.Line3);
            this.Controls.Add(this.LineP);
            this.Controls.Add(this.Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Screen2Dream";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LineP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinimizeBtn)).EndInit();
            this.list_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label Title;
        private PictureBox pictureBoxP;
        private Label ProgressLabel;
        private Label Step3Label;
        private PictureBox Line3;
        private PictureBox LineP;
        private PictureBox CloseBtn;
        private PictureBox CreateBtn;
        private PictureBox pictureBoxS3;
        private ToolTip ToolTips;
        private ListView listView_Scr;
        private PictureBox pictureBox2;
        private PictureBox StopBtn;
        private Label label1;
        private PictureBox pictureBox4;
        private ColumnHeader ScrSaver;
        private PictureBox scrView;
        private CheckBox checkBox_autostart;
        private NotifyIcon notify_Icon;
        private ContextMenuStrip notify_Menu;
        private PictureBox MinimizeBtn;
        private ContextMenuStrip list_Menu;
        private ToolStripMenuItem configureScreenSaToolStripMenuItem;
        private Label label_Status;


    }
}
