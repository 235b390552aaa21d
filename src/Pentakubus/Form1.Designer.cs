namespace Pentakubus
{
	partial class Form1
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.speichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.button1 = new System.Windows.Forms.Button();
			this.btnloesung = new System.Windows.Forms.Button();
			this.btnZurueck = new System.Windows.Forms.Button();
			this.btnVor = new System.Windows.Forms.Button();
			this.btnbeispielfigur1 = new System.Windows.Forms.Button();
			this.btnbeispielfigur2 = new System.Windows.Forms.Button();
			this.btnbeispielfigur3 = new System.Windows.Forms.Button();
			this.btnzuruecksetzen = new System.Windows.Forms.Button();
			this.btnoben = new System.Windows.Forms.Button();
			this.btnunten = new System.Windows.Forms.Button();
			this.btnlinks = new System.Windows.Forms.Button();
			this.btnrechts = new System.Windows.Forms.Button();
			this.btnhoch = new System.Windows.Forms.Button();
			this.btnrunter = new System.Windows.Forms.Button();
			this.lblLoesungenGefunden = new System.Windows.Forms.Label();
			this.lbltimer = new System.Windows.Forms.Label();
			this.lbl_gesetzte_Felder = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.dateiToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1230, 24);
			this.menuStrip1.TabIndex = 0;
			// 
			// dateiToolStripMenuItem
			// 
			this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.öffnenToolStripMenuItem,
			this.speichernUnterToolStripMenuItem,
			this.beendenToolStripMenuItem});
			this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
			this.dateiToolStripMenuItem.Text = "Datei";
			// 
			// öffnenToolStripMenuItem
			// 
			this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
			this.öffnenToolStripMenuItem.Text = "Öffnen";
			this.öffnenToolStripMenuItem.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
			// 
			// speichernUnterToolStripMenuItem
			// 
			this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
			this.speichernUnterToolStripMenuItem.Text = "Speichern unter";
			this.speichernUnterToolStripMenuItem.Click += new System.EventHandler(this.speichernUnterToolStripMenuItem_Click);
			// 
			// beendenToolStripMenuItem
			// 
			this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
			this.beendenToolStripMenuItem.Text = "Beenden";
			this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(12, 36);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(17, 17);
			this.button1.TabIndex = 1;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			// 
			// btnloesung
			// 
			this.btnloesung.Location = new System.Drawing.Point(12, 420);
			this.btnloesung.Name = "btnloesung";
			this.btnloesung.Size = new System.Drawing.Size(100, 30);
			this.btnloesung.TabIndex = 2;
			this.btnloesung.Text = "START";
			this.btnloesung.UseVisualStyleBackColor = true;
			this.btnloesung.Click += new System.EventHandler(this.btnloesung_Click);
			// 
			// btnZurueck
			// 
			this.btnZurueck.Location = new System.Drawing.Point(118, 420);
			this.btnZurueck.Name = "btnZurueck";
			this.btnZurueck.Size = new System.Drawing.Size(100, 30);
			this.btnZurueck.TabIndex = 3;
			this.btnZurueck.Text = "Zurück";
			this.btnZurueck.UseVisualStyleBackColor = true;
			this.btnZurueck.Visible = false;
			this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
			// 
			// btnVor
			// 
			this.btnVor.Location = new System.Drawing.Point(224, 420);
			this.btnVor.Name = "btnVor";
			this.btnVor.Size = new System.Drawing.Size(100, 30);
			this.btnVor.TabIndex = 4;
			this.btnVor.Text = "Vor";
			this.btnVor.UseVisualStyleBackColor = true;
			this.btnVor.Visible = false;
			this.btnVor.Click += new System.EventHandler(this.btnVor_Click);
			// 
			// btnbeispielfigur1
			// 
			this.btnbeispielfigur1.Location = new System.Drawing.Point(12, 460);
			this.btnbeispielfigur1.Name = "btnbeispielfigur1";
			this.btnbeispielfigur1.Size = new System.Drawing.Size(100, 30);
			this.btnbeispielfigur1.TabIndex = 5;
			this.btnbeispielfigur1.Text = "Beispielfigur 1";
			this.btnbeispielfigur1.UseVisualStyleBackColor = true;
			this.btnbeispielfigur1.Click += new System.EventHandler(this.btnbeispielfigur1_Click);
			// 
			// btnbeispielfigur2
			// 
			this.btnbeispielfigur2.Location = new System.Drawing.Point(118, 460);
			this.btnbeispielfigur2.Name = "btnbeispielfigur2";
			this.btnbeispielfigur2.Size = new System.Drawing.Size(100, 30);
			this.btnbeispielfigur2.TabIndex = 6;
			this.btnbeispielfigur2.Text = "Beispielfigur 2";
			this.btnbeispielfigur2.UseVisualStyleBackColor = true;
			this.btnbeispielfigur2.Click += new System.EventHandler(this.btnbeispielfigur2_Click);
			// 
			// btnbeispielfigur3
			// 
			this.btnbeispielfigur3.Location = new System.Drawing.Point(224, 460);
			this.btnbeispielfigur3.Name = "btnbeispielfigur3";
			this.btnbeispielfigur3.Size = new System.Drawing.Size(100, 30);
			this.btnbeispielfigur3.TabIndex = 7;
			this.btnbeispielfigur3.Text = "Beispielfigur 3";
			this.btnbeispielfigur3.UseVisualStyleBackColor = true;
			this.btnbeispielfigur3.Click += new System.EventHandler(this.btnbeispielfigur3_Click);
			// 
			// btnzuruecksetzen
			// 
			this.btnzuruecksetzen.Location = new System.Drawing.Point(330, 460);
			this.btnzuruecksetzen.Name = "btnzuruecksetzen";
			this.btnzuruecksetzen.Size = new System.Drawing.Size(100, 30);
			this.btnzuruecksetzen.TabIndex = 8;
			this.btnzuruecksetzen.Text = "Zurücksetzen";
			this.btnzuruecksetzen.UseVisualStyleBackColor = true;
			this.btnzuruecksetzen.Click += new System.EventHandler(this.btnzuruecksetzen_Click);
			// 
			// btnoben
			// 
			this.btnoben.Location = new System.Drawing.Point(460, 460);
			this.btnoben.Name = "btnoben";
			this.btnoben.Size = new System.Drawing.Size(80, 30);
			this.btnoben.TabIndex = 9;
			this.btnoben.Text = "oben";
			this.btnoben.UseVisualStyleBackColor = true;
			this.btnoben.Click += new System.EventHandler(this.btnoben_Click);
			// 
			// btnunten
			// 
			this.btnunten.Location = new System.Drawing.Point(546, 460);
			this.btnunten.Name = "btnunten";
			this.btnunten.Size = new System.Drawing.Size(80, 30);
			this.btnunten.TabIndex = 10;
			this.btnunten.Text = "unten";
			this.btnunten.UseVisualStyleBackColor = true;
			this.btnunten.Click += new System.EventHandler(this.btnunten_Click);
			// 
			// btnlinks
			// 
			this.btnlinks.Location = new System.Drawing.Point(632, 460);
			this.btnlinks.Name = "btnlinks";
			this.btnlinks.Size = new System.Drawing.Size(80, 30);
			this.btnlinks.TabIndex = 11;
			this.btnlinks.Text = "links";
			this.btnlinks.UseVisualStyleBackColor = true;
			this.btnlinks.Click += new System.EventHandler(this.btnlinks_Click);
			// 
			// btnrechts
			// 
			this.btnrechts.Location = new System.Drawing.Point(718, 460);
			this.btnrechts.Name = "btnrechts";
			this.btnrechts.Size = new System.Drawing.Size(80, 30);
			this.btnrechts.TabIndex = 12;
			this.btnrechts.Text = "rechts";
			this.btnrechts.UseVisualStyleBackColor = true;
			this.btnrechts.Click += new System.EventHandler(this.btnrechts_Click);
			// 
			// btnhoch
			// 
			this.btnhoch.Location = new System.Drawing.Point(804, 460);
			this.btnhoch.Name = "btnhoch";
			this.btnhoch.Size = new System.Drawing.Size(80, 30);
			this.btnhoch.TabIndex = 13;
			this.btnhoch.Text = "hoch";
			this.btnhoch.UseVisualStyleBackColor = true;
			this.btnhoch.Click += new System.EventHandler(this.btnhoch_Click);
			// 
			// btnrunter
			// 
			this.btnrunter.Location = new System.Drawing.Point(890, 460);
			this.btnrunter.Name = "btnrunter";
			this.btnrunter.Size = new System.Drawing.Size(80, 30);
			this.btnrunter.TabIndex = 14;
			this.btnrunter.Text = "runter";
			this.btnrunter.UseVisualStyleBackColor = true;
			this.btnrunter.Click += new System.EventHandler(this.btnrunter_Click);
			// 
			// lblLoesungenGefunden
			// 
			this.lblLoesungenGefunden.AutoSize = true;
			this.lblLoesungenGefunden.Location = new System.Drawing.Point(330, 428);
			this.lblLoesungenGefunden.Name = "lblLoesungenGefunden";
			this.lblLoesungenGefunden.TabIndex = 15;
			this.lblLoesungenGefunden.Text = "0";
			this.lblLoesungenGefunden.Visible = false;
			// 
			// lbltimer
			// 
			this.lbltimer.AutoSize = true;
			this.lbltimer.Location = new System.Drawing.Point(600, 428);
			this.lbltimer.Name = "lbltimer";
			this.lbltimer.TabIndex = 16;
			this.lbltimer.Text = "0:00:00";
			// 
			// lbl_gesetzte_Felder
			// 
			this.lbl_gesetzte_Felder.AutoSize = true;
			this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
			this.lbl_gesetzte_Felder.Location = new System.Drawing.Point(700, 428);
			this.lbl_gesetzte_Felder.Name = "lbl_gesetzte_Felder";
			this.lbl_gesetzte_Felder.TabIndex = 17;
			this.lbl_gesetzte_Felder.Text = "0";
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Form1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1230, 505);
			this.Controls.Add(this.lbl_gesetzte_Felder);
			this.Controls.Add(this.lbltimer);
			this.Controls.Add(this.lblLoesungenGefunden);
			this.Controls.Add(this.btnrunter);
			this.Controls.Add(this.btnhoch);
			this.Controls.Add(this.btnrechts);
			this.Controls.Add(this.btnlinks);
			this.Controls.Add(this.btnunten);
			this.Controls.Add(this.btnoben);
			this.Controls.Add(this.btnzuruecksetzen);
			this.Controls.Add(this.btnbeispielfigur3);
			this.Controls.Add(this.btnbeispielfigur2);
			this.Controls.Add(this.btnbeispielfigur1);
			this.Controls.Add(this.btnVor);
			this.Controls.Add(this.btnZurueck);
			this.Controls.Add(this.btnloesung);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "Pentakubus";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem öffnenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem speichernUnterToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnloesung;
		private System.Windows.Forms.Button btnZurueck;
		private System.Windows.Forms.Button btnVor;
		private System.Windows.Forms.Button btnbeispielfigur1;
		private System.Windows.Forms.Button btnbeispielfigur2;
		private System.Windows.Forms.Button btnbeispielfigur3;
		private System.Windows.Forms.Button btnzuruecksetzen;
		private System.Windows.Forms.Button btnoben;
		private System.Windows.Forms.Button btnunten;
		private System.Windows.Forms.Button btnlinks;
		private System.Windows.Forms.Button btnrechts;
		private System.Windows.Forms.Button btnhoch;
		private System.Windows.Forms.Button btnrunter;
		private System.Windows.Forms.Label lblLoesungenGefunden;
		private System.Windows.Forms.Label lbltimer;
		private System.Windows.Forms.Label lbl_gesetzte_Felder;
		private System.Windows.Forms.Timer timer1;
	}
}
