/*
 * Builds small fixed sequences of three items each, for the mapping class that contains them. Each
 * seq class takes two IMFNode values in its constructor and returns a new Enumerator from
 * GetEnumerator. That enumerator is a state machine that yields the first node, then the second
 * node, then the class's own string literal, and then reports the end. Enumerators hold a
 * reference to their sequence and read its two fields on each MoveNext, so all enumerators of one
 * sequence share those nodes but keep separate state and pos. seq2514_join only declares fields
 * here.
 */
using System.Collections;
using System.Data.OleDb;
using System.Resources;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Web;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
    {
      private partial class seq2503_seq_ : IEnumerable
      {
        private partial class Enumerator : IMFEnumerator
        {
            /// <summary>
            /// Starting at 1 matters because 0 is the end state: MoveNext's loop only runs while
            /// state is nonzero, so an enumerator that began at 0 would return false on its first
            /// call and yield nothing.
            /// </summary>
            int state = 1;

            /// <summary>
            /// Keeps only a reference to the owning sequence, and the nodes are read through it
            /// later, so this enumerator yields whatever that sequence holds when MoveNext runs.
            /// </summary>
            public Enumerator( seq2503_seq_ closure )
            {
                this.closure = closure;
            }

            public void Reset()
            {
                this.state = 0;
                this.pos = 0;
            }

            /// <summary>
            /// Counts the items handed out so far: 0 before the first MoveNext, then 1, 2 and 3
            /// after each call that returns true.
            /// </summary>
            public int Position
            {
                get { return pos; }
            }

            public object Current
            {
                get { return this.current; }
            }

            /// <summary>
            /// Each call makes at most one pass of the loop because every case returns, and the
            /// state it sets picks the case for the next call. Trace: call 1 yields var1 and sets
            /// 2, call 2 yields var2 and sets 3, call 3 yields the string and sets 0, and call 4
            /// skips the loop and returns false.
            /// </summary>
            public bool MoveNext()
            {
                while (this.state != 0)
                {
                    switch (this.state)
                    {
                        case 1:
                            state = 2;
                            this.current = this.closure.var1_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 2:
                            state = 3;
                            this.current = this.closure.var2_create_attribute_qname;
                            this.pos++;
                            return true;
                        case 3:
                            // State is set to 0 before returning true, so this last item is still
                            // reported and the following call ends the sequence.
                            state = 0;
                            this.current = "NetPLFrmSpecBus";
                            this.pos++;
                            return true;
                    }
                }
                // Reached only when state is 0, and current and pos are left as the last
                // successful call set them, so Current still returns the string literal and
                // Position stays at 3.
                return false;
            }

            public void Dispose()
            {
            }
        }
      }
      /// <summary>
      /// Sequence of exactly three items: the two nodes given to the constructor, then its fixed
      /// string. It keeps no position itself, so it can be enumerated again and again.
      /// </summary>
      private class seq2504_seq_ : IEnumerable
      {
        IMFNode var1_create_attribute_qname;
        IMFNode var2_create_attribute_qname;

        /// <summary>
        /// The arguments are stored without any check, so MoveNext hands back exactly what was
        /// passed here, in the same order: the first argument first.
        /// </summary>
        public seq2504_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // A new Enumerator is made per call, which gives each foreach its own state and pos,
            // so two loops over one sequence do not disturb each other.
            return new Enumerator( this );
        }
        private class Enumerator : IMFEnumerator
        {
            /// <summary>
            /// Holds the last yielded item, and it is null until the first MoveNext succeeds
            /// because the field has no initializer.
            /// </summary>
            object current;
            int pos;
            seq2504_seq_ closure;
            /// <summary>
            /// Begins at case 1, the first node, and counts up to case 3 before dropping to the end
            /// state 0.
            /// </summary>
            int state = 1;

            public Enumerator( seq2504_seq_ closure )
            {
                this.closure = closure;
            }

            public void Reset()
            {
                this.state = 0;
                this.pos = 0;
            }

            public int Position
            {
                get { return pos; }
            }

            public object Current
            {
                get { return this.current; }
            }

            public bool MoveNext()
            {
            // The loop and switch let each call resume where the previous one stopped, with state
            // values 1 to 3 choosing which item to emit.
            while (this.state != 0) {
            switch (this.state) {
            case  1:
            state = 2;
            // Read through closure at the time of this call, so the item is the sequence's field
            // value at that moment.
            this.current = this.closure.var1_create_attribute_qname;
            this.pos++;
            return true;
            case  2:
            state = 3;
            this.current = this.closure.var2_create_attribute_qname;
            this.pos++;
            return true;
            case  3:
            state = 0;
            // The third item is a string, not an IMFNode, which is why current is typed object,
            // and callers must expect both kinds.
            this.current = "AdditionUs28to44DA";
            this.pos++;
            return true;
            }
            }
            return false;
            }

            /// <summary>
            /// Left empty because the enumerator owns no resources, only references to its sequence
            /// and current item.
            /// </summary>
            public void Dispose()
            {
            }
        }
      }
      /// <summary>
      /// Same three-step shape as the other seq classes, and only the string literal yielded last
      /// differs.
      /// </summary>
      private class seq2505_seq_ : IEnumerable
      {
        IMFNode var1_create_attribute_qname;
        IMFNode var2_create_attribute_qname;

        public seq2505_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each enumerator from here starts fresh at state 1 with pos 0, whatever other
            // enumerators of this sequence have done.
            return new Enumerator( this );
        }
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq2505_seq_ closure;
            /// <summary>
            /// Field initializer runs once per new Enumerator, so state 1 comes from construction,
            /// not from Reset.
            /// </summary>
            int state = 1;

            public Enumerator( seq2505_seq_ closure )
            {
                this.closure = closure;
            }

            public void Reset()
            {
                this.state = 0;
                this.pos = 0;
            }

            public int Position
            {
                get { return pos; }
            }

            public object Current
            {
                get { return this.current; }
            }

            public bool MoveNext()
            {
            // No case leaves state unchanged, so every call that returns true moves the machine
            // one step forward.
            while (this.state != 0) {
            switch (this.state) {
            case  1:
            state = 2;
            this.current = this.closure.var1_create_attribute_qname;
            this.pos++;
            return true;
            case  2:
            state = 3;
            this.current = this.closure.var2_create_attribute_qname;
            this.pos++;
            return true;
            case  3:
            state = 0;
            // Last item of this sequence: pos reaches 3 here and state becomes 0.
            this.current = "DeductUs28to44DA";
            this.pos++;
            return true;
            }
            }
            return false;
            }

            public void Dispose()
            {
            }
        }
      }
      /// <summary>
      /// Captures two nodes and emits them ahead of its literal, so consumers always see the nodes
      /// at positions 1 and 2 and the string at 3.
      /// </summary>
      private class seq2506_seq_ : IEnumerable
      {
        IMFNode var1_create_attribute_qname;
        IMFNode var2_create_attribute_qname;

        public seq2506_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // The returned object also implements IMFEnumerator, which adds Position to the plain
            // IEnumerator members.
            return new Enumerator( this );
        }
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq2506_seq_ closure;
            /// <summary>
            /// Values used: 1 and 2 yield the nodes, 3 yields the string, and 0 means finished.
            /// </summary>
            int state = 1;

            public Enumerator( seq2506_seq_ closure )
            {
                this.closure = closure;
            }

            public void Reset()
            {
                this.state = 0;
                this.pos = 0;
            }

            public int Position
            {
                get { return pos; }
            }

            public object Current
            {
                get { return this.current; }
            }

            public bool MoveNext()
            {
            while (this.state != 0) {
            switch (this.state) {
            case  1:
            state = 2;
            // First call: current becomes the first node, pos goes from 0 to 1 and the call
            // returns true.
            this.current = this.closure.var1_create_attribute_qname;
            this.pos++;
            return true;
            case  2:
            state = 3;
            // Second call: current becomes the second node and pos becomes 2.
            this.current = this.closure.var2_create_attribute_qname;
            this.pos++;
            return true;
            case  3:
            state = 0;
            this.current = "AdjustedPLFrmSpecuBus";
            this.pos++;
            return true;
            }
            }
            // Returned only after all three items, once state has been set to 0 by case 3.
            return false;
            }

            public void Dispose()
            {
            }
        }
      }
      /// <summary>
      /// Three-item sequence whose enumerators yield the constructor's nodes in argument order and
      /// then its literal.
      /// </summary>
      private class seq2507_seq_ : IEnumerable
      {
        IMFNode var1_create_attribute_qname;
        IMFNode var2_create_attribute_qname;

        public seq2507_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator( this );
        }
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq2507_seq_ closure;
            /// <summary>
            /// Start value that points MoveNext at the first captured node.
            /// </summary>
            int state = 1;

            public Enumerator( seq2507_seq_ closure )
            {
                this.closure = closure;
            }

            public void Reset()
            {
                this.state = 0;
                this.pos = 0;
            }

            public int Position
            {
                get { return pos; }
            }

            public object Current
            {
                get { return this.current; }
            }

            /// <summary>
            /// Two successful calls yield nodes and a third yields the string, so a foreach over
            /// this sequence runs its body exactly three times.
            /// </summary>
            public bool MoveNext()
            {
            while (this.state != 0) {
            switch (this.state) {
            case  1:
            state = 2;
            this.current = this.closure.var1_create_attribute_qname;
            this.pos++;
            return true;
            case  2:
            state = 3;
            this.current = this.closure.var2_create_attribute_qname;
            this.pos++;
            return true;
            case  3:
            state = 0;
            // Only this literal sets the sequence apart from the other seq classes.
            this.current = "NetPLFrmSpecifiedBus";
            this.pos++;
            return true;
            }
            }
            return false;
            }

            public void Dispose()
            {
            }
        }
      }
      /// <summary>
      /// Same construction and iteration pattern as the classes above, with its own final literal.
      /// </summary>
      private class seq2508_seq_ : IEnumerable
      {
        IMFNode var1_create_attribute_qname;
        IMFNode var2_create_attribute_qname;

        public seq2508_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // GetEnumerator passes this, so the enumerator reaches the two nodes through the
            // closure field rather than taking copies of them.
            return new Enumerator( this );
        }
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq2508_seq_ closure;
            int state = 1;

            public Enumerator( seq2508_seq_ closure )
            {
                this.closure = closure;
            }

            public void Reset()
            {
                this.state = 0;
                this.pos = 0;
            }

            public int Position
            {
                get { return pos; }
            }

            public object Current
            {
                get { return this.current; }
            }

            /// <summary>
            /// Position reads 1, 2, 3 after the three successful calls and stays at 3 once the call
            /// that returns false has been made.
            /// </summary>
            public bool MoveNext()
            {
            while (this.state != 0) {
            switch (this.state) {
            case  1:
            state = 2;
            this.current = this.closure.var1_create_attribute_qname;
            this.pos++;
            return true;
            case  2:
            state = 3;
            this.current = this.closure.var2_create_attribute_qname;
            this.pos++;
            return true;
            case  3:
            state = 0;
            this.current = "AddSec28to44DA";
            this.pos++;
            return true;
            }
            }
            return false;
            }

            public void Dispose()
            {
            }
        }
      }
      /// <summary>
      /// The fields are assigned once in the constructor and never changed in the shown code, so
      /// repeated enumerations yield the same three items.
      /// </summary>
      private class seq2509_seq_ : IEnumerable
      {
        IMFNode var1_create_attribute_qname;
        IMFNode var2_create_attribute_qname;

        public seq2509_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator( this );
        }
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq2509_seq_ closure;
            /// <summary>
            /// Set here so a new enumerator starts yielding at the first node.
            /// </summary>
            int state = 1;

            public Enumerator( seq2509_seq_ closure )
            {
                this.closure = closure;
            }

            public void Reset()
            {
                this.state = 0;
                this.pos = 0;
            }

            public int Position
            {
                get { return pos; }
            }

            public object Current
            {
                get { return this.current; }
            }

            /// <summary>
            /// At state 0 the while condition is false at once, so extra calls after the end cost
            /// no work and keep returning false.
            /// </summary>
            public bool MoveNext()
            {
            while (this.state != 0) {
            switch (this.state) {
            case  1:
            state = 2;
            this.current = this.closure.var1_create_attribute_qname;
            this.pos++;
            return true;
            case  2:
            state = 3;
            this.current = this.closure.var2_create_attribute_qname;
            this.pos++;
            return true;
            case  3:
            state = 0;
            this.current = "DedSec28to44DA";
            this.pos++;
            return true;
            }
            }
            return false;
            }

            public void Dispose()
            {
            }
        }
      }
      /// <summary>
      /// Bundles two nodes with a fixed literal into one enumerable sequence of three items.
      /// </summary>
      private class seq2510_seq_ : IEnumerable
      {
        IMFNode var1_create_attribute_qname;
        IMFNode var2_create_attribute_qname;

        public seq2510_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator( this );
        }
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq2510_seq_ closure;
            /// <summary>
            /// A value of 1 means no item has been yielded yet.
            /// </summary>
            int state = 1;

            public Enumerator( seq2510_seq_ closure )
            {
                this.closure = closure;
            }

            public void Reset()
            {
                this.state = 0;
                this.pos = 0;
            }

            public int Position
            {
                get { return pos; }
            }

            public object Current
            {
                get { return this.current; }
            }

            public bool MoveNext()
            {
            while (this.state != 0) {
            switch (this.state) {
            case  1:
            state = 2;
            // The node is taken from the sequence each time, so nothing about it is cached in the
            // enumerator beyond current.
            this.current = this.closure.var1_create_attribute_qname;
            this.pos++;
            return true;
            case  2:
            state = 3;
            this.current = this.closure.var2_create_attribute_qname;
            this.pos++;
            return true;
            case  3:
            state = 0;
            this.current = "ProfitLossSpecified";
            this.pos++;
            return true;
            }
            }
            return false;
            }

            public void Dispose()
            {
            }
        }
      }
      /// <summary>
      /// Another fixed three-item sequence, differing from the others only by its final literal.
      /// </summary>
      private class seq2511_seq_ : IEnumerable
      {
        IMFNode var1_create_attribute_qname;
        IMFNode var2_create_attribute_qname;

        public seq2511_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator( this );
        }
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq2511_seq_ closure;
            /// <summary>
            /// Initial state for the first call of MoveNext.
            /// </summary>
            int state = 1;

            public Enumerator( seq2511_seq_ closure )
            {
                this.closure = closure;
            }

            public void Reset()
            {
                this.state = 0;
                this.pos = 0;
            }

            public int Position
            {
                get { return pos; }
            }

            public object Current
            {
                get { return this.current; }
            }

            /// <summary>
            /// A caller that reads Current before the first MoveNext gets null, and after the third
            /// call gets this class's string.
            /// </summary>
            public bool MoveNext()
            {
            while (this.state != 0) {
            switch (this.state) {
            case  1:
            state = 2;
            this.current = this.closure.var1_create_attribute_qname;
            this.pos++;
            return true;
            case  2:
            state = 3;
            this.current = this.closure.var2_create_attribute_qname;
            this.pos++;
            return true;
            case  3:
            state = 0;
            this.current = "DeductionUs35AD";
            this.pos++;
            return true;
            }
            }
            return false;
            }

            public void Dispose()
            {
            }
        }
      }
      /// <summary>
      /// Same pattern: two captured nodes, then a constant string, then the end.
      /// </summary>
      private class seq2512_seq_ : IEnumerable
      {
        IMFNode var1_create_attribute_qname;
        IMFNode var2_create_attribute_qname;

        public seq2512_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator( this );
        }
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq2512_seq_ closure;
            /// <summary>
            /// Start state that leads to the first node.
            /// </summary>
            int state = 1;

            public Enumerator( seq2512_seq_ closure )
            {
                this.closure = closure;
            }

            public void Reset()
            {
                this.state = 0;
                this.pos = 0;
            }

            public int Position
            {
                get { return pos; }
            }

            public object Current
            {
                get { return this.current; }
            }

            public bool MoveNext()
            {
            while (this.state != 0) {
            switch (this.state) {
            case  1:
            state = 2;
            this.current = this.closure.var1_create_attribute_qname;
            this.pos++;
            return true;
            case  2:
            state = 3;
            this.current = this.closure.var2_create_attribute_qname;
            this.pos++;
            return true;
            case  3:
            state = 0;
            // Final literal for this sequence, yielded on the third successful call.
            this.current = "PLFrmSpecifiedBusFinal";
            this.pos++;
            return true;
            }
            }
            return false;
            }

            public void Dispose()
            {
            }
        }
      }
      /// <summary>
      /// Same three-item pattern as the seq classes above, ending with its own literal.
      /// </summary>
      private class seq2513_seq_ : IEnumerable
      {
        IMFNode var1_create_attribute_qname;
        IMFNode var2_create_attribute_qname;

        public seq2513_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator( this );
        }
        private class Enumerator : IMFEnumerator
        {
            object current;
            int pos;
            seq2513_seq_ closure;
            /// <summary>
            /// Start value for the enumerator state machine.
            /// </summary>
            int state = 1;

            public Enumerator( seq2513_seq_ closure )
            {
                this.closure = closure;
            }

            public void Reset()
            {
                this.state = 0;
                this.pos = 0;
            }

            public int Position
            {
                get { return pos; }
            }

            public object Current
            {
                get { return this.current; }
            }

            public bool MoveNext()
            {
            while (this.state != 0) {
            switch (this.state) {
            case  1:
            state = 2;
            this.current = this.closure.var1_create_attribute_qname;
            this.pos++;
            return true;
            case  2:
            state = 3;
            this.current = this.closure.var2_create_attribute_qname;
            this.pos++;
            return true;
            case  3:
            state = 0;
            // Third and last item, after which state 0 makes the next MoveNext return false.
            this.current = "IncChrgUnHdProftGain";
            this.pos++;
            return true;
            }
            }
            return false;
            }

            public void Dispose()
            {
            }
        }
      }
      private partial class seq2514_join : IEnumerable
      {
        /// <summary>
        /// A plain IEnumerable, unlike the node fields below, so it can hold many items rather than
        /// a single node.
        /// </summary>
        IEnumerable var1_filter_elements_qname;
        /// <summary>
        /// A QName value, kept apart from the IMFNode attribute fields.
        /// </summary>
        QName var3_create_qname;
        /// <summary>
        /// None of these fields has an initializer, so each is null until something assigns it.
        /// </summary>
        IMFNode var4_create_attribute_qname;
        QName var5_create_qname;
        /// <summary>
        /// Attribute node fields from var7 on go up by two with no gaps through var145.
        /// </summary>
        IMFNode var7_create_attribute_qname;
        IMFNode var9_create_attribute_qname;
        IMFNode var11_create_attribute_qname;
        IMFNode var13_create_attribute_qname;
        IMFNode var15_create_attribute_qname;
        IMFNode var17_create_attribute_qname;
        IMFNode var19_create_attribute_qname;
        IMFNode var21_create_attribute_qname;
        IMFNode var23_create_attribute_qname;
        IMFNode var25_create_attribute_qname;
        IMFNode var27_create_attribute_qname;
        IMFNode var29_create_attribute_qname;
        IMFNode var31_create_attribute_qname;
        IMFNode var33_create_attribute_qname;
        IMFNode var35_create_attribute_qname;
        IMFNode var37_create_attribute_qname;
        IMFNode var39_create_attribute_qname;
        IMFNode var41_create_attribute_qname;
        IMFNode var43_create_attribute_qname;
        IMFNode var45_create_attribute_qname;
        IMFNode var47_create_attribute_qname;
        IMFNode var49_create_attribute_qname;
        IMFNode var51_create_attribute_qname;
        IMFNode var53_create_attribute_qname;
        IMFNode var55_create_attribute_qname;
        IMFNode var57_create_attribute_qname;
        IMFNode var59_create_attribute_qname;
        IMFNode var61_create_attribute_qname;
        IMFNode var63_create_attribute_qname;
        IMFNode var65_create_attribute_qname;
        IMFNode var67_create_attribute_qname;
        IMFNode var69_create_attribute_qname;
        IMFNode var71_create_attribute_qname;
        IMFNode var73_create_attribute_qname;
        IMFNode var75_create_attribute_qname;
        IMFNode var77_create_attribute_qname;
        IMFNode var79_create_attribute_qname;
        IMFNode var81_create_attribute_qname;
        IMFNode var83_create_attribute_qname;
        IMFNode var85_create_attribute_qname;
        IMFNode var87_create_attribute_qname;
        IMFNode var89_create_attribute_qname;
        IMFNode var91_create_attribute_qname;
        IMFNode var93_create_attribute_qname;
        IMFNode var95_create_attribute_qname;
        IMFNode var97_create_attribute_qname;
        IMFNode var99_create_attribute_qname;
        IMFNode var101_create_attribute_qname;
        IMFNode var103_create_attribute_qname;
        IMFNode var105_create_attribute_qname;
        IMFNode var107_create_attribute_qname;
        IMFNode var109_create_attribute_qname;
        IMFNode var111_create_attribute_qname;
        IMFNode var113_create_attribute_qname;
        IMFNode var115_create_attribute_qname;
        IMFNode var117_create_attribute_qname;
        IMFNode var119_create_attribute_qname;
        IMFNode var121_create_attribute_qname;
        IMFNode var123_create_attribute_qname;
        IMFNode var125_create_attribute_qname;
        IMFNode var127_create_attribute_qname;
        IMFNode var129_create_attribute_qname;
        IMFNode var131_create_attribute_qname;
        IMFNode var133_create_attribute_qname;
        IMFNode var135_create_attribute_qname;
        IMFNode var137_create_attribute_qname;
        IMFNode var139_create_attribute_qname;
        IMFNode var141_create_attribute_qname;
        IMFNode var143_create_attribute_qname;
        /// <summary>
        /// Last of the IMFNode attribute fields, and like the others it stays null until assigned.
        /// </summary>
        IMFNode var145_create_attribute_qname;
      }
    }
}
