/*
 * xUnit tests that drive Form1 the way a user would: they click buttons, menu items and field
 * cells, then check the form's public state (Spielfeld, Buttons, the counters) and the label
 * texts. The tests read the grid as 1280 cells: 8 layers of 160, each layer 10 rows of 16, so
 * moving one row changes the index by 16 and one layer by 160. Long-running clicks are interrupted
 * by Spaeter. Its timer fires on the test thread while Form1 is still inside the click.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pentakubus;
using Xunit;

public class Form1Tests
{
    // die 29 Steine in beliebigen Lagen, keine zwei berühren sich: genau eine Lösung
    const string Einzeln = "10110111101110101001000000001010100101110100100010010010010101101010101000000010001101011010011010011000011100011110010100100000000101000001011000010000000000000100000101000010001010000101001001100000010000100010000110111000000010000000000001000100100110000110000100000111100000010000010001100101101110111101011000001001110010000011000010011000001100000010000110000000000110010010000000001000000011000000011011001000001000100000000000100000000000000100000000000000000110000000000001000000000000000001";

    /// <summary>
    /// Showing the form raises its Load event, so the field buttons exist once this returns.
    /// </summary>
    static Form1 Zeigen()
    {
        Form1 form = new Form1();
        form.Show();
        return form;
    }

    /// <summary>
    /// Controls[name] finds a control by its Name property. If the name is unknown, the indexer
    /// returns null and PerformClick throws.
    /// </summary>
    static void Klick(Form1 form, string name)
    {
        ((Button)form.Controls[name]).PerformClick();
    }

    static string Text(Form1 form, string name)
    {
        return form.Controls[name].Text;
    }

    // tut es, sobald der Timer tickt: während der Suche oder während ein Meldungsfenster offen ist
    static void Spaeter(int ms, System.Action tun)
    {
        Timer timer = new Timer { Interval = ms };
        // The timer is stopped before the action runs, so each call does its work exactly once.
        timer.Tick += (s, e) => { timer.Stop(); tun(); };
        timer.Start();
    }

    [Fact]
    public void StartZeigtLeeresFeldOhneSplash()
    {
        using (Form1 form = Zeigen())
        {
            // 1280 distinct locations means no two field buttons overlap.
            Assert.Equal(1280, form.Buttons.Select(b => b.Location).Distinct().Count());
            Assert.All(form.Buttons, b => Assert.True(form.ClientRectangle.Contains(b.Bounds) && b.BackColor == Color.White));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Splash);
        }
        // ein Startbild, dessen Fenster erst nach dem Spielfeld entsteht
        Form1 spaet = new Form1();
        // Reflection depends on the private field name splash1. If that field is renamed, GetField
        // returns null and SetValue throws.
        typeof(Form1).GetField("splash1", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(spaet, new LangsamerSplash());
        using (spaet)
        {
            spaet.Show();
            Assert.True(spaet.Visible);
        }
    }

    class LangsamerSplash : Splash
    {
        protected override void CreateHandle()
        {
            // The 1.5 s delay makes the splash window appear only after the field is ready. The
            // assertion below checks that Form1 still becomes visible.
            System.Threading.Thread.Sleep(1500);
            base.CreateHandle();
        }
    }

    [Fact]
    public void FeldKlickSetztUndLoeschtUndZaehlt()
    {
        using (Form1 form = Zeigen())
        {
            Label zahl = (Label)form.Controls["lbl_gesetzte_Felder"];
            // This sets cells 0, 8, …, 1152, which is 145 cells. The counter turns green only at
            // exactly 145.
            for (int i = 0; i < 145; i++)
            {
                form.Buttons[i * 8].PerformClick();
            }
            Assert.Equal("145", zahl.Text);
            Assert.Equal(Color.Green, zahl.ForeColor);
            Assert.Equal(Color.DimGray, form.Buttons[8].BackColor);
            // A 146th cell turns the counter dark red. Toggling cell 1 back and clearing cell 8
            // leaves 144, which is still red.
            form.Buttons[1].PerformClick();
            Assert.Equal(Color.DarkRed, zahl.ForeColor);
            form.Buttons[1].PerformClick();
            form.Buttons[8].PerformClick();
            Assert.False(form.Spielfeld[8]);
            Assert.Equal("144", zahl.Text);
            Assert.Equal(Color.DarkRed, zahl.ForeColor);
        }
    }

    [Fact]
    public void BeispielfigurenHaben145Wuerfel()
    {
        using (Form1 form = Zeigen())
        {
            foreach (string knopf in new[] { "btnbeispielfigur1", "btnbeispielfigur2", "btnbeispielfigur3" })
            {
                Klick(form, knopf);
                Assert.Equal(145, form.Spielfeld.Count(f => f));
                Assert.Equal("145", Text(form, "lbl_gesetzte_Felder"));
            }
        }
    }

    [Fact]
    public void ZuruecksetzenLeertDasFeld()
    {
        using (Form1 form = Zeigen())
        {
            Klick(form, "btnbeispielfigur1");
            Klick(form, "btnzuruecksetzen");
            Assert.DoesNotContain(true, form.Spielfeld);
            Assert.Equal(0, form.AnzahlGesetzterFelder);
            Assert.Equal(Color.White, form.Buttons[3].BackColor);
        }
    }

    [Fact]
    public void VerschiebenBewegtDieFigurUndVerliertWasUeberDenRandGeht()
    {
        using (Form1 form = Zeigen())
        {
            form.Buttons[177].PerformClick(); // Schicht 1, Zeile 1, Spalte 1
            // Each pair is a button and the single expected index. oben gives 177−16=161 and links
            // gives 177−1=176. hoch gives 177+160=337.
            foreach (var schritt in new[] { ("btnoben", 161), ("btnunten", 177), ("btnlinks", 176), ("btnrechts", 177), ("btnhoch", 337), ("btnrunter", 177) })
            {
                Klick(form, schritt.Item1);
                Assert.Equal(new[] { schritt.Item2 }, Enumerable.Range(0, 1280).Where(i => form.Spielfeld[i]));
            }
            // The first oben moves row 1 to row 0 at index 161. The second oben pushes that cube
            // over the edge, so the count drops to 0.
            Klick(form, "btnoben");
            Klick(form, "btnoben");
            Assert.Equal(0, form.AnzahlGesetzterFelder);
            Klick(form, "btnbeispielfigur1");
            Klick(form, "btnrunter");
            Assert.Equal(Color.DarkRed, form.Controls["lbl_gesetzte_Felder"].ForeColor);
        }
    }

    [Fact]
    public void BeendenSchliesstDasFenster()
    {
        Form1 form = null;
        // Application.Exit beendet die Nachrichtenschleife dieses Threads: ein eigener Thread dafür
        System.Threading.Thread thread = new System.Threading.Thread(() =>
        {
            form = Zeigen();
            MenuStrip menu = (MenuStrip)form.Controls["menuStrip1"];
            ((ToolStripMenuItem)menu.Items[0]).DropDownItems["beendenToolStripMenuItem"].PerformClick();
        });
        thread.Start();
        thread.Join();
        // form is assigned inside the thread and read only after Join. The test expects the exit
        // path to dispose the form.
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void StartVerlangt145Wuerfel()
    {
        using (Form1 form = Zeigen())
        {
            form.Buttons[0].PerformClick();
            Form meldung = null;
            // After 300 ms, the newest open form is taken to be the message box and is closed.
            // This lets PerformClick return.
            Spaeter(300, () => { meldung = Application.OpenForms.Cast<Form>().Last(); meldung.Close(); });
            Klick(form, "btnloesung");
            // The assertions expect that no search result was stored and that the solver reports
            // it has finished.
            Assert.NotSame(form, meldung);
            Assert.Null(form.Loesungen);
            Assert.True(form.LoesenIstFertig);
        }
    }

    [Fact]
    public void EinzelneSteineHabenGenauEineLoesung()
    {
        using (Form1 form = Zeigen())
        {
            // The string is padded with '0' to 1280 characters, one per cell, before it is loaded
            // as a figure.
            form.beispielfigur(Einzeln.PadRight(1280, '0'));
            Klick(form, "btnloesung");
            Assert.Equal("Lösung 1 von 1", Text(form, "lblLoesungenGefunden"));
            // 29 distinct colours among the set cells mean each piece gets its own colour.
            Assert.Equal(29, Enumerable.Range(0, 1280).Where(i => form.Spielfeld[i]).Select(i => form.Buttons[i].BackColor).Distinct().Count());
        }
    }

    [Fact]
    public void FigurOhneLoesung()
    {
        using (Form1 form = Zeigen())
        {
            Klick(form, "btnbeispielfigur1");
            form.Buttons[3].PerformClick();
            form.Buttons[1279].PerformClick(); // kein Stein erreicht diesen Würfel
            Klick(form, "btnloesung");
            Assert.Equal("Diese Figur hat keine Lösung!", Text(form, "lblLoesungenGefunden"));
        }
    }

    [Fact]
    public void StopZeigtLoesungenZumBlaetternUndDieUhrLaeuft()
    {
        using (Form1 form = Zeigen())
        {
            Klick(form, "btnbeispielfigur1");
            // The first START click runs the search. After 2.5 s, the second click stops it, and
            // then both clicks return.
            Spaeter(2500, () => Klick(form, "btnloesung"));
            Klick(form, "btnloesung");
            int n = form.AnzahlLoesungen;
            Assert.True(n > 1);
            Assert.Equal("Lösung 1 von " + n, Text(form, "lblLoesungenGefunden"));
            Assert.NotEqual("0:00:00", Text(form, "lbltimer"));
            Assert.Equal("START", Text(form, "btnloesung"));
            // Every set cell must be coloured and every empty cell white.
            Assert.All(Enumerable.Range(0, 1280), i => Assert.Equal(form.Spielfeld[i], form.Buttons[i].BackColor != Color.White));
            // The −1 removes white from the distinct count, which leaves one colour per piece.
            Assert.Equal(29, form.Buttons.Select(b => b.BackColor).Distinct().Count() - 1);
            Color[] erste = form.Buttons.Select(b => b.BackColor).ToArray();
            Klick(form, "btnVor");
            Assert.Equal("Lösung 2 von " + n, Text(form, "lblLoesungenGefunden"));
            Assert.NotEqual(erste, form.Buttons.Select(b => b.BackColor));
            Klick(form, "btnZurueck");
            Assert.Equal("Lösung 1 von " + n, Text(form, "lblLoesungenGefunden"));
        }
    }
}
