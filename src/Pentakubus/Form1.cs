/*
 * Lets the user mark a shape on a layered grid of buttons and fills it exactly with 29 pieces of
 * five cubes each. Cell clicks, the shift buttons, the example loaders and .pzn open/save all
 * rewrite Spielfeld and keep AnzahlGesetzterFelder in step with it. Solving requires 145 set
 * cells. loesung then lists every fitting placement of each piece orientation (matrixErzeugen),
 * links them into an exact-cover structure (knotenErzeugen) and searches it with Algorithm X
 * (solve), collecting hits in Loesungen. During the search LoesenIstFertig is false, which blocks
 * the editing handlers. Application.DoEvents inside solve keeps the STOP button and the clock
 * responding.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pentakubus
{
	public partial class Form1 : Form
	{
		// Spielfeld und Zustand
		#region Felder

		public bool[] Spielfeld = new bool[Welt.Buttonanzahl]; // Index = Schicht * 160 + Zeile * 16 + Spalte
		/// <summary>
		/// One button per cell, indexed like Spielfeld; each button's Tag holds that index so
		/// Feld_Click can find its cell.
		/// </summary>
		public Button[] Buttons = new Button[Welt.Buttonanzahl];
		/// <summary>
		/// Running count of true entries in Spielfeld; the solver refuses to start unless it is 145
		/// (29 pieces × 5 cubes).
		/// </summary>
		public int AnzahlGesetzterFelder;
		/// <summary>
		/// False only while loesung runs; the editing, loading and navigation handlers check it, so
		/// Spielfeld and the buttons are not changed in the middle of a search.
		/// </summary>
		public bool LoesenIstFertig = true;
		/// <summary>
		/// Set by a second click on the solve button (reached through DoEvents inside solve); the
		/// row loop in solve tests it and unwinds the search.
		/// </summary>
		public bool Stop;
		/// <summary>
		/// Zero-based index into Loesungen of the solution on screen; the label shows it plus one.
		/// </summary>
		public int AngezeigteLoesung;
		public int AnzahlLoesungen;
		/// <summary>
		/// Row chosen at each search depth; sized 29 in loesung because every row covers exactly
		/// one of the 29 piece columns, so the depth never exceeds 29.
		/// </summary>
		public Node[] LoesungenNode;
		public List<EineLoesung> Loesungen;
		/// <summary>
		/// Row index in this list is the Zeile stored in the exact-cover nodes, which solve uses to
		/// map a chosen node back to its placement.
		/// </summary>
		List<Stein> Matrix; // je Zeile ein Stein in einer Lage an einem Ort
		Node Kopf;
		/// <summary>
		/// One Stein per piece number; solve writes the cells of the current solution into these
		/// objects before a snapshot is taken.
		/// </summary>
		Stein[] Steine;
		/// <summary>
		/// Built from the same Stein objects as Steine, so Felder written into Steine by solve is
		/// what Loesung refers to when copy is called.
		/// </summary>
		EineLoesung Loesung;
		/// <summary>
		/// Counts solve calls across searches; only its value modulo 1000 matters.
		/// </summary>
		int Schritte;
		int sekunden, minuten, stunden;
		string seconds, minutes, hours;
		Splash splash1 = new Splash();

		public Form1()
		{
			InitializeComponent();
		}
		#endregion

		// Spielfeld aufbauen und zeichnen
		#region Spielfeld

		// alle Schichten nebeneinander, je vier in einer Reihe; button1 gibt Ort und Größe des ersten Feldes,
		// abstandX und abstandY den Abstand zwischen den Feldern
		public void anzeige(int abstandX, int abstandY)
		{
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				// Decomposes the flat index: with S columns and Z rows per layer, spalte = i mod
				// S, zeile = (i div S) mod Z, schicht = i div (S·Z).
				int spalte = i % Welt.Spaltenanzahl;
				int zeile = i / Welt.Spaltenanzahl % Welt.Zeilenanzahl;
				int schicht = i / (Welt.Spaltenanzahl * Welt.Zeilenanzahl);
				Buttons[i] = new Button();
				Buttons[i].Size = button1.Size;
				// Layers sit four to a row. Each block is S+1 cells wide, which leaves a one-cell
				// gap; for layer 5 the block column is 1, so the x offset is (1·(S+1)+spalte) cell
				// pitches from button1.
				Buttons[i].Left = button1.Left + (schicht % 4 * (Welt.Spaltenanzahl + 1) + spalte) * (button1.Width + abstandX);
				// The block row is schicht div 4, and each block is Z+1 cells tall. For example,
				// layer 5 lies in block row 1 and starts Z+1 pitches below button1.
				Buttons[i].Top = button1.Top + (schicht / 4 * (Welt.Zeilenanzahl + 1) + zeile) * (button1.Height + abstandY);
				Buttons[i].Tag = i;
				Buttons[i].Click += new EventHandler(Feld_Click);
			}
			Controls.AddRange(Buttons);
			spielfeldZeichnen();
		}

		private void Feld_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				int i = (int)((Button)sender).Tag;
				Spielfeld[i] = !Spielfeld[i];
				// Toggling changes the count by exactly one, so no full recount is needed here.
				AnzahlGesetzterFelder += Spielfeld[i] ? 1 : -1;
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				spielfeldZeichnen();
			}
		}

		public void clear()
		{
			// A fresh array clears every cell in one step. The buttons are only recoloured by the
			// spielfeldZeichnen call below.
			Spielfeld = new bool[Welt.Buttonanzahl];
			AnzahlGesetzterFelder = 0;
			lbl_gesetzte_Felder.Text = "0";
			spielfeldZeichnen();
		}

		public void spielfeldZeichnen()
		{
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				Buttons[i].BackColor = Spielfeld[i] ? Color.DimGray : Color.White;
			}
			// auch nach dem Verschieben: grün nur bei genau 145 gesetzten Feldern
			lbl_gesetzte_Felder.ForeColor = AnzahlGesetzterFelder == 145 ? Color.Green : Color.DarkRed;
		}
		#endregion

		// Beispiel Figuren laden 
		#region Beispielfigur Loader

		public void beispielfigur(string figur)
		{
			clear();
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				// Precondition: figur must hold at least Buttonanzahl characters. Only '1' sets a
				// cell; any other character clears it.
				if (figur[i] == '1')
				{
					Spielfeld[i] = true;
					AnzahlGesetzterFelder++;
				}
				else
				{
					Spielfeld[i] = false;

				}

				
			}
			spielfeldZeichnen();

			lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
			if (AnzahlGesetzterFelder == 145)
			{
				lbl_gesetzte_Felder.ForeColor = Color.Green;
			}
			else
			{
				lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
			}
		}
		#endregion

		// PZN öffnen/speichern Methode 
		#region PZN öffnen/speichern

		private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Oeffnen();
		}

		public void Oeffnen()
		{
			OpenFileDialog opened = new OpenFileDialog();
			opened.DefaultExt = "*.pzn";
			opened.Filter = "PZN Dateien|*.pzn";

			if (opened.ShowDialog() == DialogResult.OK)
			{
				string dateiinhalt = System.IO.File.ReadAllText(opened.FileName);
				// SpeichernUnter writes Buttonanzahl digits followed by a CRLF line end, so a file
				// it produced is exactly Buttonanzahl+2 characters long. Other lengths are
				// rejected before any cell changes.
				if(dateiinhalt.Length == Welt.Buttonanzahl+2)
				{
					clear();
					for (int i = 0; i < Welt.Buttonanzahl; i++)
					{
						if (dateiinhalt[i] == '1')
						{
							Spielfeld[i] = true;
							AnzahlGesetzterFelder++;
						}
						else
						{
							Spielfeld[i] = false;
						}
					}
					spielfeldZeichnen();

					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 145)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					}
				}
				else
				{
					MessageBox.Show("Die Datei konnte nicht geöffnet werden!");
				}	
			}
		}

		public void SpeichernUnter()
		{
			// Builds one '0'/'1' character per cell in index order, the format Oeffnen and
			// beispielfigur read back.
			string output = "";
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (Spielfeld[i])
				{
					output += "1";

				}
				else
				{
					output += "0";
				}
			}

			SaveFileDialog saved = new SaveFileDialog();
			saved.DefaultExt = "*.pzn";
			saved.Filter = "PZN Dateien|*.pzn";

			if (saved.ShowDialog() == DialogResult.OK)
			{
				if (saved.Filter.Length > 0)
				{
					StreamWriter sw = File.CreateText(saved.FileName);
					// The two-character line end is what makes the saved length Buttonanzahl+2.
					sw.NewLine = "\r\n";

					sw.WriteLine(output);

					sw.Close();

				}
			}
		}

		private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SpeichernUnter();
		}

		#endregion

		// Button Klick-Events
		#region Button-Klick-Events
		private void btnloesung_Click(object sender, EventArgs e)
		{
		
			if (LoesenIstFertig)
			{
				Stop = false;

				// 145 = 29 pieces × 5 cubes. With any other count an exact cover cannot exist, so
				// the search is not started.
				if (AnzahlGesetzterFelder != 145)
				{
					MessageBox.Show(" Die Anzahl gesetzter Felder muss 145 betragen!");
					spielfeldZeichnen();
				}else{
					loesung();
					}
			}
			else
			{
		
				// Reached while solve is pumping messages through DoEvents. The flag stops the row
				// loop at every depth, and each level uncovers what it covered as it returns.
				Stop = true;
			}

		}

		private void btnzuruecksetzen_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear();
			}
		}

		private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void btnbeispielfigur1_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				string figur = "00011100000000000011111000000000011111110000000011111111100000001111111110000000111111111000000001111111000000000011111000000000000111000000000000000000000000000001110000000000001111100000000001111111000000001111111110000000111111111000000011111111100000000111111100000000001111100000000000011100000000000000000000000000000000000000000000001000000000000001110000000000001111100000000001111111000000000011111000000000000111000000000000001000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000001000000000000001110000000000000010000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000010000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
				beispielfigur(figur);
			}

		}

		private void btnbeispielfigur2_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				string figur = "00001000000000000001110000000000001111100000000001111111000000001111111110000000011111110000000000111110000000000001110000000000000010000000000000000000000000000000100000000000000111000000000000111110000000000111111100000000111101111000000001111111000000000011111000000000000111000000000000001000000000000000000000000000000010000000000000011100000000000011111000000000011101110000000011100011100000000111011100000000001111100000000000011100000000000000100000000000000000000000000000001000000000000001110000000000001101100000000001100011000000001100000110000000011000110000000000110110000000000001110000000000000010000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
				beispielfigur(figur);
			}
		}
		private void btnbeispielfigur3_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				string figur = "11111111110000001111111111000000111111110000000011111111000000001111110000000000111111000000000011110000000000001111000000000000110000000011111011000000000000001111111100000000111111110000000011111100000000001111110000000000111100000000000011110000000000001100000000000000110000000000000000000000000000000000000000000000111111000000000011111100000000001111000000000000111100000000000011000000000000001100000000000000000000000000000000000000000000000000000000000000000000000000000011110000000000001111000000000000110000000000000011000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000001100000000000000110000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
				beispielfigur(figur);
			}
		}
		private void btnZurueck_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				if (AngezeigteLoesung > 0)
				{
					AngezeigteLoesung--;
					lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen.ToString();
					LoesungAnzeigen(AngezeigteLoesung);
				}
			}
		}

		private void btnVor_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				// Moves forward only while a later solution exists. AngezeigteLoesung stays in
				// 0..AnzahlLoesungen−1.
				if (AngezeigteLoesung < AnzahlLoesungen - 1 && AnzahlLoesungen != 0)
				{
					AngezeigteLoesung++;
					lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen.ToString();
					LoesungAnzeigen(AngezeigteLoesung);
				}
			}
		}

		private void btnoben_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				// All six shift handlers copy into a zeroed buffer, so cells pushed past an edge
				// are dropped rather than wrapped. Because of that, each handler recounts
				// AnzahlGesetzterFelder afterwards.
				bool[] holder = new bool[Welt.Buttonanzahl];


				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					// With L = S·Z cells per layer and p = i mod L, the test holds exactly when p
					// ≥ S, that is, for cells not in a layer's first row. Each such cell moves to
					// i−S, one row up.
					if (((i + 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) > Welt.Spaltenanzahl || ((i + 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) == 0)
					{
						holder[i - Welt.Spaltenanzahl] = Spielfeld[i];
					}
				}

				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					Spielfeld[i] = holder[i];
				}

				AnzahlGesetzterFelder = 0;
				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					if (Spielfeld[i])
					{
						AnzahlGesetzterFelder++;
					}
				}
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				spielfeldZeichnen();

			}
		}

		private void btnrechts_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				bool[] holder = new bool[Welt.Buttonanzahl];


				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					// True for every cell except those in the last column; the cell moves one
					// index right, and last-column contents are lost.
					if (((i + 1) % Welt.Spaltenanzahl) != 0)
					{
						holder[i + 1] = Spielfeld[i];
					}
				}

				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					Spielfeld[i] = holder[i];
				}

				AnzahlGesetzterFelder = 0;
				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					if (Spielfeld[i])
					{
						AnzahlGesetzterFelder++;
					}
				}
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				spielfeldZeichnen();

			}
		}

		private void btnunten_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				bool[] holder = new bool[Welt.Buttonanzahl];


				for (int i = 0; i < Welt.Buttonanzahl - Welt.Spaltenanzahl; i++)
				{
					// Only cells outside the last row of their layer move, to i+S, one row down.
					// The loop bound also keeps i+S inside the array.
					if (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) < (Welt.Spaltenanzahl * Welt.Zeilenanzahl) - Welt.Spaltenanzahl)
					{
						holder[i + Welt.Spaltenanzahl] = Spielfeld[i];
					}
				}

				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					Spielfeld[i] = holder[i];
				}

				AnzahlGesetzterFelder = 0;
				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					if (Spielfeld[i])
					{
						AnzahlGesetzterFelder++;
					}
				}
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				spielfeldZeichnen();

			}
		}

		private void btnlinks_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				bool[] holder = new bool[Welt.Buttonanzahl];


				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					// Skips the first column; every other cell moves to i−1, so first-column
					// contents are lost.
					if ((i % Welt.Spaltenanzahl) != 0)
					{
						holder[i - 1] = Spielfeld[i];
					}
				}

				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					Spielfeld[i] = holder[i];
				}

				AnzahlGesetzterFelder = 0;
				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					if (Spielfeld[i])
					{
						AnzahlGesetzterFelder++;
					}
				}
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				spielfeldZeichnen();

			}
		}

		private void btnhoch_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				bool[] holder = new bool[Welt.Buttonanzahl];


				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					// Moves each cell into the next layer (i+L); cells in the last layer have
					// nowhere to go and are dropped.
					if (i < Welt.Buttonanzahl - (Welt.Spaltenanzahl*Welt.Zeilenanzahl))
					{
						holder[i + (Welt.Spaltenanzahl * Welt.Zeilenanzahl)] = Spielfeld[i];
					}
				}

				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					Spielfeld[i] = holder[i];
				}

				AnzahlGesetzterFelder = 0;
				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					if (Spielfeld[i])
					{
						AnzahlGesetzterFelder++;
					}
				}
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				spielfeldZeichnen();

			}
		}

		private void btnrunter_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				bool[] holder = new bool[Welt.Buttonanzahl];


				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					// Equivalent to i ≥ L: every cell outside the first layer moves to the
					// previous layer, and the first layer's contents are lost.
					if ((i+1) > (Welt.Spaltenanzahl * Welt.Zeilenanzahl))
					{
						holder[i - (Welt.Spaltenanzahl * Welt.Zeilenanzahl)] = Spielfeld[i];
					}
				}

				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					Spielfeld[i] = holder[i];
				}

				AnzahlGesetzterFelder = 0;
				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					if (Spielfeld[i])
					{
						AnzahlGesetzterFelder++;
					}
				}
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				spielfeldZeichnen();

			}
		}
		#endregion

		// Löse Methode
		#region loesung
		public void loesung()
		{
			spielfeldZeichnen();
				btnloesung.BackColor = Color.Yellow;
				LoesenIstFertig = false;
				btnVor.Visible = false;
				btnZurueck.Visible = false;
				lblLoesungenGefunden.Visible = true;
				lblLoesungenGefunden.Text = "0";
				AngezeigteLoesung = 0;
				btnloesung.Text = "STOP";
				AnzahlLoesungen = 0;
				// 29 slots suffice because each chosen row covers one of the 29 piece columns.
				LoesungenNode = new Node[29]; 
				sekunden = 0;
				minuten = 0;
				stunden = 0;
				// The Windows Forms timer ticks only when messages are pumped, so during the
				// search the clock advances through the DoEvents calls in solve.
				timer1.Start();

					// Placements and links are rebuilt from the current Spielfeld for each run.
					// The order matters: knotenErzeugen reads Matrix.
					matrixErzeugen();
					knotenErzeugen();


					// Returns when the search space is exhausted or Stop was set; AnzahlLoesungen
					// then holds what was found so far.
					solve();

					btnloesung.BackColor = Color.Green;
				if (AnzahlLoesungen == 1)
				{
					LoesungAnzeigen(0);
					lblLoesungenGefunden.Visible = true;
					lblLoesungenGefunden.Text = "Lösung "+(AngezeigteLoesung+1)+" von "+ AnzahlLoesungen.ToString();
				}
				else if (AnzahlLoesungen > 1)
				{
					btnVor.Visible = true;
					btnZurueck.Visible = true;
					lblLoesungenGefunden.Visible = true;
					LoesungAnzeigen(0);
					lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen.ToString();
				}
				else
				{
					lblLoesungenGefunden.Visible = true;
					lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
				}
				if (Stop)
				{
					Stop = false;

					btnloesung.Text = "START";
				}
					btnloesung.Text = "START";
					LoesenIstFertig = true;
					timer1.Stop();
				}
		#endregion

		// Dancing Links
		#region Loeser

		public void matrixErzeugen()
		{
			Matrix = new List<Stein>();
			Loesungen = new List<EineLoesung>();
			Steine = new Stein[29];
			for (int nummer = 0; nummer < 29; nummer++)
			{
				Steine[nummer] = new Stein(nummer, null);
				HashSet<string> lagen = new HashSet<string>();
				// drehung: je zwei Bit, wie oft um die Spalten-, Zeilen- und Schichtachse gedreht wird
				for (int drehung = 0; drehung < 64; drehung++)
				{
					int[][] wuerfel = new int[5][];
					for (int n = 0; n < 5; n++)
					{
						wuerfel[n] = new int[3];
						for (int a = 0; a < 3; a++)
						{
							// Reads three digit characters per cube at a stride of four
							// characters, giving integer column, row and layer offsets.
							wuerfel[n][a] = Stein.Formen[nummer][n * 4 + a] - '0';
						}
						for (int a = 0; a < 3; a++)
						{
							// The two bits of drehung for axis a give 0–3 quarter turns. Example:
							// drehung = 6 (binary 000110) turns twice about axis 0, once about
							// axis 1 and not at all about axis 2.
							for (int r = 0; r < (drehung >> (2 * a) & 3); r++)
							{
								int hilf = wuerfel[n][(a + 1) % 3];
								// A quarter turn about axis a maps the other two coordinates (u,
								// v) to (−v, u). For a = 0, cube (1,2,0) becomes (1,0,2).
								wuerfel[n][(a + 1) % 3] = -wuerfel[n][(a + 2) % 3];
								wuerfel[n][(a + 2) % 3] = hilf;
							}
						}
					}
					for (int a = 0; a < 3; a++)
					{
						// Shifting each axis so its smallest coordinate is 0 makes every offset
						// non-negative. This lets the placement loop check only the upper bounds.
						int kleinste = wuerfel.Min(w => w[a]);
						foreach (int[] w in wuerfel)
						{
							w[a] -= kleinste;
						}
					}
					// The sorted cube list is a key that ignores cube order. The 64 turn
					// combinations produce many duplicate orientations, and each is skipped so it
					// adds no duplicate rows.
					if (!lagen.Add(string.Join(" ", wuerfel.Select(w => "" + w[0] + w[1] + w[2]).OrderBy(w => w))))
					{
						continue;
					}
					// Tries every cell as the anchor for the orientation's zero corner. A
					// placement is kept only if all five cubes are inside the grid and on set
					// cells.
					for (int start = 0; start < Welt.Buttonanzahl; start++)
					{
						int[] felder = new int[5];
						bool passt = true;
						for (int n = 0; n < 5 && passt; n++)
						{
							int spalte = start % Welt.Spaltenanzahl + wuerfel[n][0];
							int zeile = start / Welt.Spaltenanzahl % Welt.Zeilenanzahl + wuerfel[n][1];
							int schicht = start / (Welt.Spaltenanzahl * Welt.Zeilenanzahl) + wuerfel[n][2];
							felder[n] = (schicht * Welt.Zeilenanzahl + zeile) * Welt.Spaltenanzahl + spalte;
							// Clearing passt ends the cube loop early. For an out-of-range
							// coordinate, the && short-circuit also keeps Spielfeld from being
							// indexed with the out-of-range felder[n].
							passt = spalte < Welt.Spaltenanzahl && zeile < Welt.Zeilenanzahl && schicht < Welt.Schichtenanzahl && Spielfeld[felder[n]];
						}
						if (passt)
						{
							Matrix.Add(new Stein(nummer, felder));
						}
					}
				}
			}
			Loesung = new EineLoesung(Steine[0], Steine[1], Steine[2], Steine[3], Steine[4], Steine[5], Steine[6],
									  Steine[7], Steine[8], Steine[9], Steine[10], Steine[11], Steine[12], Steine[13],
									  Steine[14], Steine[15], Steine[16], Steine[17], Steine[18], Steine[19], Steine[20],
									  Steine[21], Steine[22], Steine[23], Steine[24], Steine[25], Steine[26], Steine[27],
									  Steine[28]);
		}

		// Spalten: die 29 Steine, dann je gesetztes Feld i die Spalte 29 + i
		public void knotenErzeugen()
		{
			Kopf = new Node();
			// Columns for unset cells stay null. No placement row references them, because
			// matrixErzeugen only keeps rows on set cells.
			Node[] spalten = new Node[29 + Welt.Buttonanzahl];
			for (int i = 0; i < spalten.Length; i++)
			{
				if (i < 29 || Spielfeld[i - 29])
				{
					spalten[i] = new Node();
					Kopf.Einfuegen(spalten[i]);
				}
			}
			for (int zeile = 0; zeile < Matrix.Count; zeile++)
			{
				// Each exact-cover row links one piece column and five cell columns, all tagged
				// with the Matrix index. This is how solve recovers the placement.
				Node erster = new Node(spalten[Matrix[zeile].Nummer], zeile);
				foreach (int feld in Matrix[zeile].Felder)
				{
					erster.Einfuegen(new Node(spalten[29 + feld], zeile));
				}
			}
		}

		// Algorithmus X: LoesungenNode[tiefe] ist die Zeile, die in dieser Tiefe gewählt ist
		public void solve(int tiefe = 0)
		{
			// Every 1000 calls the message queue is pumped, so the STOP click, the clock and label
			// updates get processed.
			if (++Schritte % 1000 == 0)
			{
				Application.DoEvents();
				if (IsDisposed)
				{
					// während der Suche beendet; Mono hat in DoEvents die Aufforderung zum Beenden schon verbraucht
					Environment.Exit(0);
				}
			}
			// An empty header list means every piece and every set cell is covered exactly once.
			if (Kopf.Rechts == Kopf)
			{
				for (int i = 0; i < tiefe; i++)
				{
					// Maps each chosen node back to its placement and stores the cells in the
					// piece's Stein, which Loesung shares.
					Stein gewaehlt = Matrix[LoesungenNode[i].Zeile];
					Steine[gewaehlt.Nummer].Felder = gewaehlt.Felder;
				}
				Loesungen.Add(Loesung.copy());
				AnzahlLoesungen++;
				lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
				return;
			}
			Node spalte = Kopf.Rechts;
			// Branches on the column with the fewest remaining rows (smallest Anzahl), which keeps
			// the branching factor low. A column with zero rows makes this call return without
			// recursing.
			for (Node j = spalte.Rechts; j != Kopf; j = j.Rechts)
			{
				if (j.Anzahl < spalte.Anzahl)
				{
					spalte = j;
				}
			}
			spalte.abdecken();
			for (Node zeile = spalte.Unten; zeile != spalte && !Stop; zeile = zeile.Unten)
			{
				LoesungenNode[tiefe] = zeile;
				for (Node j = zeile.Rechts; j != zeile; j = j.Rechts)
				{
					j.Spalte.abdecken();
				}
				solve(tiefe + 1);
				// Uncovers in the opposite direction to the covering loop so the links are
				// restored in reverse order. Dancing Links relies on this to get back the exact
				// earlier structure.
				for (Node j = zeile.Links; j != zeile; j = j.Links)
				{
					j.Spalte.aufdecken();
				}
			}
			spalte.aufdecken();
		}

		public void LoesungAnzeigen(int nummer)
		{
			EineLoesung l = Loesungen[nummer];
			foreach (Stein stein in new Stein[] { l.Stein1, l.Stein2, l.Stein3, l.Stein4, l.Stein5, l.Stein6, l.Stein7,
												   l.Stein8, l.Stein9, l.Stein10, l.Stein11, l.Stein12, l.Stein13, l.Stein14,
												   l.Stein15, l.Stein16, l.Stein17, l.Stein18, l.Stein19, l.Stein20, l.Stein21,
												   l.Stein22, l.Stein23, l.Stein24, l.Stein25, l.Stein26, l.Stein27, l.Stein28,
												   l.Stein29 })
			{
				foreach (int feld in stein.Felder)
				{
					// Each piece's five cells take its colour. This overwrites the grey/white
					// editing colours until spielfeldZeichnen runs again.
					Buttons[feld].BackColor = stein.Farbe;
				}
			}
		}
		#endregion

		// Splash Screen Methode
		#region Splash Screen Methode
		private void Form1_Load(object sender, EventArgs e)
		{
			// The splash runs its own ShowDialog loop on a second thread while this thread builds
			// the cell buttons.
			System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(splash));
			t.Start();
			anzeige(1, 1);
			button1.Text = "";
			// Invoke needs the splash window's handle, so this waits until the other thread has
			// created it.
			System.Threading.SpinWait.SpinUntil(() => splash1.IsHandleCreated);
			// Close is marshalled onto the splash thread. That ends its ShowDialog, and Join then
			// waits for the thread to finish.
			splash1.Invoke(new MethodInvoker(splash1.Close));
			t.Join();

		}

		private void splash()
		{
			splash1.ShowDialog();
		}
		#endregion

		// Uhr Methode 
		#region Uhr Methode
		private void timer1_Tick(object sender, EventArgs e)
		{
			sekunden++;
				// Seconds carry into minutes and minutes into hours. The display is H:MM:SS, with
				// hours not zero-padded.
				if (sekunden == 60)
				{
					sekunden = 0;
					minuten++;
				}
				if (minuten == 60)
				{
					minuten = 0;
					stunden++;
				}
				if (sekunden < 10)
				{
					seconds = "0";
					seconds += sekunden.ToString();
				}
				else
				{
					seconds = sekunden.ToString();
				}
				if (minuten < 10)
				{
					minutes = "0";
					minutes += minuten.ToString();
				}
				else
				{
					minutes = minuten.ToString();
				}

				hours = stunden.ToString();

				lbltimer.Text = hours + ":" + minutes + ":" +seconds;
		}
		#endregion

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
