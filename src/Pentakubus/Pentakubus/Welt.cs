/*
 * Holds the grid dimensions as mutable static fields; Buttonanzahl is their product, computed once
 * when the type initializes.
 */
namespace Pentakubus
{
    public class Welt
    {
        
        public static int Zeilenanzahl = 10;
        public static int Spaltenanzahl = 16;
        public static int Schichtenanzahl = 8;

        public static int Buttonanzahl = Zeilenanzahl * Spaltenanzahl * Schichtenanzahl; // 1280 

        public Welt()
        {
        }

    }
}
