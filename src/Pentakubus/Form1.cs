using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pentakubus
{
	public partial class Form1 : Form
	{
		// Beispiel Figuren laden 
		#region Beispielfigur Loader

		public void beispielfigur(string figur)
		{
			clear();
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				string characterfigur = Convert.ToString((figur[i]));

				if (characterfigur.Equals("1"))
				{
					Spielfeld[i] = true;
					AnzahlGesetzterFelder++;
				}
				else
				{
					Spielfeld[i] = false;

				}

				
			}
			clear2();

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
				if(dateiinhalt.Length == Welt.Buttonanzahl+2)
				{
					clear();
					for (int i = 0; i < Welt.Buttonanzahl; i++)
					{
						string characterfigur = Convert.ToString((dateiinhalt[i]));

						if (characterfigur.Equals("1"))
						{
							Spielfeld[i] = true;
							AnzahlGesetzterFelder++;
						}
						else
						{
							Spielfeld[i] = false;
						}
					}
					clear2();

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

					sw.WriteLine("" + output);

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

				if (AnzahlGesetzterFelder != 145)
				{
					MessageBox.Show(" Die Anzahl gesetzter Felder muss 145 betragen!");
					clear2();
				}else{
					loesung();
					}
			}
			else
			{
		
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
				bool[] holder = new bool[1280];


				for (int i = 0; i < 1280; i++)
				{
					if (((i + 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) > Welt.Spaltenanzahl || ((i + 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl)) == 0)
					{
						holder[i - Welt.Spaltenanzahl] = Spielfeld[i];
					}
				}

				for (int i = 0; i < 1280; i++)
				{
					Spielfeld[i] = holder[i];
				}

				AnzahlGesetzterFelder = 0;
				for (int i = 0; i < 1280; i++)
				{
					if (Spielfeld[i])
					{
						AnzahlGesetzterFelder++;
					}
				}
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				clear2();

			}
		}

		private void btnrechts_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				bool[] holder = new bool[1280];


				for (int i = 0; i < 1280; i++)
				{
					if (((i + 1) % Welt.Spaltenanzahl) != 0)
					{
						holder[i + 1] = Spielfeld[i];
					}
				}

				for (int i = 0; i < 1280; i++)
				{
					Spielfeld[i] = holder[i];
				}

				AnzahlGesetzterFelder = 0;
				for (int i = 0; i < 1280; i++)
				{
					if (Spielfeld[i])
					{
						AnzahlGesetzterFelder++;
					}
				}
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				clear2();

			}
		}

		private void btnunten_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				bool[] holder = new bool[1280];


				for (int i = 0; i < 1280 - Welt.Spaltenanzahl; i++)
				{
					if (i % (Welt.Spaltenanzahl * Welt.Zeilenanzahl) < (Welt.Spaltenanzahl * Welt.Zeilenanzahl) - Welt.Spaltenanzahl)
					{
						holder[i + Welt.Spaltenanzahl] = Spielfeld[i];
					}
				}

				for (int i = 0; i < 1280; i++)
				{
					Spielfeld[i] = holder[i];
				}

				AnzahlGesetzterFelder = 0;
				for (int i = 0; i < 1280; i++)
				{
					if (Spielfeld[i])
					{
						AnzahlGesetzterFelder++;
					}
				}
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				clear2();

			}
		}

		private void btnlinks_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				bool[] holder = new bool[1280];


				for (int i = 0; i < 1280; i++)
				{
					if ((i % Welt.Spaltenanzahl) != 0)
					{
						holder[i - 1] = Spielfeld[i];
					}
				}

				for (int i = 0; i < 1280; i++)
				{
					Spielfeld[i] = holder[i];
				}

				AnzahlGesetzterFelder = 0;
				for (int i = 0; i < 1280; i++)
				{
					if (Spielfeld[i])
					{
						AnzahlGesetzterFelder++;
					}
				}
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				clear2();

			}
		}

		private void btnhoch_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				bool[] holder = new bool[1280];


				for (int i = 0; i < 1280; i++)
				{
					if (i < 1280 - (Welt.Spaltenanzahl*Welt.Zeilenanzahl))
					{
						holder[i + (Welt.Spaltenanzahl * Welt.Zeilenanzahl)] = Spielfeld[i];
					}
				}

				for (int i = 0; i < 1280; i++)
				{
					Spielfeld[i] = holder[i];
				}

				AnzahlGesetzterFelder = 0;
				for (int i = 0; i < 1280; i++)
				{
					if (Spielfeld[i])
					{
						AnzahlGesetzterFelder++;
					}
				}
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				clear2();

			}
		}

		private void btnrunter_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				bool[] holder = new bool[1280];


				for (int i = 0; i < 1280; i++)
				{
					if ((i+1) > (Welt.Spaltenanzahl * Welt.Zeilenanzahl))
					{
						holder[i - (Welt.Spaltenanzahl * Welt.Zeilenanzahl)] = Spielfeld[i];
					}
				}

				for (int i = 0; i < 1280; i++)
				{
					Spielfeld[i] = holder[i];
				}

				AnzahlGesetzterFelder = 0;
				for (int i = 0; i < 1280; i++)
				{
					if (Spielfeld[i])
					{
						AnzahlGesetzterFelder++;
					}
				}
				lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				clear2();

			}
		}
		#endregion

		// Löse Methode
		#region loesung
		public void loesung()
		{
			clear2();
				btnloesung.BackColor = Color.Yellow;
				LoesenIstFertig = false;
				btnVor.Visible = false;
				btnZurueck.Visible = false;
				lblLoesungenGefunden.Visible = true;
				lblLoesungenGefunden.Text = "0";
				AngezeigteLoesung = 0;
				btnloesung.Text = "STOP";
				AnzahlLoesungen = 0;
				LoesungenNode = new Node[29]; 
				sekunden = 0;
				minuten = 0;
				stunden = 0;
				timer1.Start();

					matrixErzeugen();
					knotenErzeugen();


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

		// Splash Screen Methode
		#region Splash Screen Methode
		private void Form1_Load(object sender, EventArgs e)
		{
			System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(splash));
			t.Start();
			anzeige(1, 1);
			button1.Text = "";
			splash1.Close();
			t.Abort();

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
