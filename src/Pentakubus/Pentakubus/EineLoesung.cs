/*
 * Stores one arrangement of 29 Stein objects in numbered public fields, set either one by one
 * after the empty constructor or all at once through the 29-argument constructor. copy produces a
 * second EineLoesung by calling copy on every stone field and handing the results, in matching
 * order, to that constructor. The new object's fields therefore hold whatever each stone's copy
 * returns, not the source's own references.
 */
namespace Pentakubus
{
    public class EineLoesung
    {
        /// <summary>
        /// Stein1 to Stein29 are public and writable, so callers can replace a stone directly; the
        /// empty constructor leaves all of them at their default value.
        /// </summary>
        public Stein Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7;
        public Stein Stein8, Stein9, Stein10, Stein11, Stein12, Stein13, Stein14;
        public Stein Stein15, Stein16, Stein17, Stein18, Stein19, Stein20, Stein21;
        public Stein Stein22, Stein23, Stein24, Stein25, Stein26, Stein27, Stein28;
        public Stein Stein29;


        public EineLoesung()
        {

        }

        /// <summary>
        /// Each parameter is stored in the field of the same number, and the references are kept as
        /// passed, so the caller and this object share those stones.
        /// </summary>
        public EineLoesung(Stein Stein1, Stein Stein2, Stein Stein3, Stein Stein4, Stein Stein5, Stein Stein6, Stein Stein7, 
                            Stein Stein8, Stein Stein9, Stein Stein10, Stein Stein11, Stein Stein12, Stein Stein13, Stein Stein14,
                            Stein Stein15, Stein Stein16, Stein Stein17, Stein Stein18, Stein Stein19, Stein Stein20, Stein Stein21,
                            Stein Stein22, Stein Stein23, Stein Stein24, Stein Stein25, Stein Stein26, Stein Stein27, Stein Stein28,
                            Stein Stein29)
        {
            this.Stein1 = Stein1;
            this.Stein2 = Stein2;
            this.Stein3 = Stein3;
            this.Stein4 = Stein4;
            this.Stein5 = Stein5;
            this.Stein6 = Stein6;
            this.Stein7 = Stein7;
            this.Stein8 = Stein8;
            this.Stein9 = Stein9;
            this.Stein10 = Stein10;
            this.Stein11 = Stein11;
            this.Stein12 = Stein12;
            this.Stein13 = Stein13;
            this.Stein14 = Stein14;
            this.Stein15 = Stein15;

            this.Stein16 = Stein16;
            this.Stein17 = Stein17;
            this.Stein18 = Stein18;
            this.Stein19 = Stein19;
            this.Stein20 = Stein20;
            this.Stein21 = Stein21;
            this.Stein22 = Stein22;
            this.Stein23 = Stein23;
            this.Stein24 = Stein24;
            this.Stein25 = Stein25;
            this.Stein26 = Stein26;
            this.Stein27 = Stein27;
            this.Stein28 = Stein28;
            this.Stein29 = Stein29;
        }

        /// <summary>
        /// Each field's copy method is called once, Stein1 first and Stein29 last, and the results
        /// go to the full constructor, so every field of the source must be usable for a method
        /// call before copy is called.
        /// </summary>
        public EineLoesung copy()
        {
            // alle Steine müssen neu erzeugt werden, sie werden kopiert
            // !!! sonst hängt jede Kopie an den gleichen Originalsteinen
            Stein Stein01 = this.Stein1.copy();
            Stein Stein02 = this.Stein2.copy();
            Stein Stein03 = this.Stein3.copy();
            Stein Stein04 = this.Stein4.copy();
            Stein Stein05 = this.Stein5.copy();
            Stein Stein06 = this.Stein6.copy();
            Stein Stein07 = this.Stein7.copy();
            Stein Stein08 = this.Stein8.copy();
            Stein Stein09 = this.Stein9.copy();
            Stein Stein10 = this.Stein10.copy();
            Stein Stein11 = this.Stein11.copy();
            Stein Stein12 = this.Stein12.copy();
            Stein Stein13 = this.Stein13.copy();
            Stein Stein14 = this.Stein14.copy();
            Stein Stein15 = this.Stein15.copy();

            Stein Stein16 = this.Stein16.copy();
            Stein Stein17 = this.Stein17.copy();
            Stein Stein18 = this.Stein18.copy();
            Stein Stein19 = this.Stein19.copy();
            Stein Stein20 = this.Stein20.copy();
            Stein Stein21 = this.Stein21.copy();
            Stein Stein22 = this.Stein22.copy();
            Stein Stein23 = this.Stein23.copy();
            Stein Stein24 = this.Stein24.copy();
            Stein Stein25 = this.Stein25.copy();
            Stein Stein26 = this.Stein26.copy();
            Stein Stein27 = this.Stein27.copy();
            Stein Stein28 = this.Stein28.copy();
            Stein Stein29 = this.Stein29.copy();

            // Positions here must match the constructor's parameter order; since all 29 parameters
            // share one type, a swapped pair still compiles and silently stores a stone under the
            // wrong number.
            return new EineLoesung(Stein01, Stein02, Stein03, Stein04, Stein05, Stein06, Stein07,
                                   Stein08, Stein09, Stein10, Stein11, Stein12, Stein13, Stein14,
                                   Stein15, Stein16, Stein17, Stein18, Stein19, Stein20, Stein21,
                                   Stein22, Stein23, Stein24, Stein25, Stein26, Stein27, Stein28,
                                   Stein29);
        }

    }

}
