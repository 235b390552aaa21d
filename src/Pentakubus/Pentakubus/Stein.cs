/*
 * Holds the 29 piece shapes and a colour for each, and builds pieces from them. Each shape string
 * lists five cubes, with three digits per cube. A Stein carries a shape number, its Felder array,
 * and the colour at the same index in Farben. copy gives a new Stein for the same shape.
 */
using System.Drawing;

namespace Pentakubus
{
    public class Stein
    {
        // die 29 Pentakuben, je Würfel Spalte, Zeile und Schicht; gedreht, nie gespiegelt
        public static string[] Formen = {
            "000 100 200 300 400", "000 010 100 200 300", "000 100 110 200 300", "000 100 110 210 310",
            "000 010 020 100 200", "000 010 020 110 210", "000 010 100 110 200", "000 010 100 200 210",
            "000 010 110 120 210", "000 010 110 120 220", "000 010 110 210 220", "010 100 110 120 210",
            "000 001 010 100 200", "000 001 010 101 201", "000 001 010 110 210", "000 001 100 110 200",
            "000 001 100 110 210", "000 001 100 200 210", "000 001 101 111 201", "000 001 101 111 211",
            "000 001 101 201 211", "000 100 101 110 200", "000 100 101 110 201", "000 100 101 110 210",
            "000 100 101 111 200", "000 100 101 111 211", "000 100 110 111 211", "000 001 010 011 100",
            "000 001 010 101 110" };

        /// <summary>
        /// There are 29 colours, one per shape in Formen, so a Nummer from 0 to 28 indexes both
        /// arrays. Any other Nummer throws IndexOutOfRangeException in the constructor.
        /// </summary>
        public static Color[] Farben = {
            Color.Red, Color.Blue, Color.Green, Color.Yellow, Color.Orange, Color.Purple, Color.Cyan, Color.Magenta,
            Color.SaddleBrown, Color.Pink, Color.Lime, Color.Navy, Color.Teal, Color.Olive, Color.Maroon, Color.Gold,
            Color.SkyBlue, Color.Salmon, Color.Violet, Color.Khaki, Color.Turquoise, Color.Coral, Color.Indigo,
            Color.Chocolate, Color.SpringGreen, Color.Crimson, Color.Orchid, Color.SteelBlue, Color.YellowGreen };

        public int Nummer;
        public int[] Felder;
        public Color Farbe;

        public Stein(int Nummer, int[] Felder)
        {
            this.Nummer = Nummer;
            this.Felder = Felder;
            this.Farbe = Farben[Nummer];
        }

        public Stein copy()
        {
            // The Felder reference is passed on, not a copy of the array, so the copy and the
            // original share one array. A change to its contents shows in both.
            return new Stein(Nummer, Felder);
        }
    }
}
