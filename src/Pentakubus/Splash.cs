using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
	// Startbild: zeigt den Namen des Programms, solange Form1_Load das Spielfeld aufbaut
	public class Splash : Form
	{
		public Splash()
		{
			Label name = new Label();
			name.Text = "Pentakubus";
			name.Font = new Font(FontFamily.GenericSansSerif, 28F);
			name.TextAlign = ContentAlignment.MiddleCenter;
			name.Dock = DockStyle.Fill;
			Controls.Add(name);
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(400, 200);
		}
	}
}
