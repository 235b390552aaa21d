/*
 * Dancing Links nodes for an exact cover search, in which a column header heads a circular ring of
 * the nodes below it and counts them in Anzahl. Row nodes are hung into their column by the second
 * constructor and joined sideways with Einfuegen. abdecken takes a column out of the header row
 * and pulls every other node of its rows out of their columns. aufdecken restores them, so covers
 * must be undone in reverse order.
 */
namespace Pentakubus
{
    // ein Knoten der Dancing Links; ein Spaltenkopf zählt seine Knoten
    public class Node
    {
        public Node Links, Rechts, Oben, Unten, Spalte;
        public int Anzahl;
        public int Zeile;

        public Node()
        {
            Links = Rechts = Oben = Unten = Spalte = this;
        }

        // neuer Knoten der Zeile, unten in seiner Spalte eingehängt
        public Node(Node Spalte, int Zeile)
        {
            this.Spalte = Spalte;
            this.Zeile = Zeile;
            Links = Rechts = this;
            Unten = Spalte;
            // Linking in just above the header places the node at the bottom, since the ring wraps
            // around.
            Oben = Spalte.Oben;
            Spalte.Oben.Unten = this;
            Spalte.Oben = this;
            Spalte.Anzahl++;
        }

        // Knoten links von diesem in seine Zeile einhängen
        public void Einfuegen(Node Knoten)
        {
            // Called on a row's first node, this appends Knoten at the row's end, because left of
            // the first node is the last one.
            Knoten.Rechts = this;
            Knoten.Links = Links;
            Links.Rechts = Knoten;
            Links = Knoten;
        }

        public void abdecken()
        {
            Rechts.Links = Links;
            Links.Rechts = Rechts;
            // The covered column's own nodes stay linked vertically, so aufdecken can walk them
            // again later.
            for (Node i = Unten; i != this; i = i.Unten)
            {
                for (Node j = i.Rechts; j != i; j = j.Rechts)
                {
                    j.Unten.Oben = j.Oben;
                    j.Oben.Unten = j.Unten;
                    j.Spalte.Anzahl--;
                }
            }
        }

        public void aufdecken()
        {
            // Upward and leftward walks reverse abdecken exactly, so each node returns between the
            // same neighbours it left.
            for (Node i = Oben; i != this; i = i.Oben)
            {
                for (Node j = i.Links; j != i; j = j.Links)
                {
                    j.Spalte.Anzahl++;
                    j.Unten.Oben = j;
                    j.Oben.Unten = j;
                }
            }
            Rechts.Links = this;
            Links.Rechts = this;
        }
    }
}
