/*
 * Builds XML output nodes lazily, using hand-written enumerators nested in the mapping class.
 * seq470_seq_ yields nine items in a fixed order. Six of them are new elements that share one
 * QName, and their content comes from seq471_seq_ to seq476_seq_ as two captured nodes followed by
 * a fixed text. Items five to seven are three prebuilt nodes from the caller. seq477_seq_ yields
 * eight elements under one QName, each filled by a sequence that reads text from a shared source
 * node. seq478_seq_ to seq482_seq_ yield two nodes and then the string value of an element found
 * under that source node, either directly or through AddressDetail. Every enumerator is a small
 * state machine in which state 0 means finished.
 */
using System;
using System.Xml.Schema;
using System.Collections;
using System.Data.Common;
using Altova.Types;
using Altova;

namespace XmlToDataSet
{
	/// <summary>
	/// MapForce mapping
	/// </summary>
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq470_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// var1_create_qname names every element built here. var2_create_attribute_qname is
			/// yielded first in each element's content. var3 to var6, var10 and var11 each give the
			/// second content node of one element. var7 to var9 are yielded unchanged as items of
			/// their own.
			/// </summary>
			public seq470_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}
			/// <summary>
			/// Returns a fresh enumerator that starts at state 1, so separate or repeated
			/// enumerations share no progress and each one calls CreateElement again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq470_seq_.Enumerator (this);
			}
			/// <summary>
			/// Nine-step state machine: state names the next item to produce, 1 through 9, and 0
			/// marks the end.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Item produced by the latest successful MoveNext; it is null until the first
				/// call.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items returned so far, exposed through Position; after all nine items
				/// it is 9.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence whose captured nodes every step reads.
				/// </summary>
				private MappingMapToExcel_file_2.seq470_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext produces the first element with no
				/// separate start-up call.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq470_seq_ closure)
				{
					// Stores a reference to the owning sequence, so the enumerator reads the nodes
					// that sequence holds when each step runs.
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Produces one item per call. Each case stores the following state before
				/// returning true. The call after the last item finds state 0, skips the loop and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; the
					// condition only stops work once state is 0.
					while (state != 0) {
						switch (state)
						{
						// Step 1 builds the first element; its content is seq471_seq_, which ends
						// with the text Don_Type.
						case 1:
							state = 2;
							// The element is created only when this step is reached, with a new
							// content sequence that pairs the shared var2 node with var3.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq471_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						// Steps 2 to 4 repeat the pattern with seq472_seq_ to seq474_seq_,
						// changing only the second content node and the closing text.
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq472_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq473_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq474_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						// Steps 5 to 7 yield the caller's prebuilt nodes as they are, with no
						// wrapping element. They therefore sit between the fourth and the fifth
						// created element in the output order.
						case 5:
							state = 6;
							current = closure.var7_create_element_qname;
							pos++;
							return true;
						case 6:
							state = 7;
							current = closure.var8_create_element_qname;
							pos++;
							return true;
						case 7:
							state = 8;
							current = closure.var9_create_element_qname;
							pos++;
							return true;
						// Step 8 goes back to building elements, pairing var2 with var10 in
						// seq475_seq_.
						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq475_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 9:
							// Setting state 0 here ends the sequence after nine items, because the
							// next call finds the loop condition false.
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq476_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						}
					}
					// Reached whenever state is 0; Current still returns the last item produced.
					return false;
				}
				/// <summary>
				/// Nothing to release; the enumerator holds only references to the owning sequence
				/// and to the last item.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content sequence for the first element of seq470_seq_: the two captured nodes in order,
		/// then the fixed text Don_Type, three items in all.
		/// </summary>
		private class seq471_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first; seq470_seq_ passes its shared var2 node here.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second; this is the node that differs between the sibling elements of
			/// seq470_seq_.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Captures both nodes by reference; MoveNext yields these same objects, not copies.
			/// </summary>
			public seq471_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq471_seq_.Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq471_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq471_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items handed out: 1, 2 and 3 after successive successful calls.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Three steps: the two nodes, then the text. The two nodes come before the text,
				/// so the element's content sequence lists them first.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The text is a constant, so every element built with this sequence
							// carries the same value whatever the source data holds.
							current = "Don_Type";
							pos++;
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
		/// Same shape as seq471_seq_, ending with the text DonName; seq470_seq_ uses it for its
		/// second item.
		/// </summary>
		private class seq472_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq472_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq472_seq_.Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq472_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq472_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "DonName";
							pos++;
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
		/// Same shape as seq471_seq_, ending with the text DonPAN; used for the third item of
		/// seq470_seq_.
		/// </summary>
		private class seq473_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq473_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq473_seq_.Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq473_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq473_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "DonPAN";
							pos++;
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
		/// Same shape as seq471_seq_, ending with the text Address; used for the fourth item of
		/// seq470_seq_.
		/// </summary>
		private class seq474_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq474_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq474_seq_.Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq474_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq474_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "Address";
							pos++;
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
		/// Same shape as seq471_seq_, ending with the text DonationAmt; used for the eighth item of
		/// seq470_seq_, after the three prebuilt nodes.
		/// </summary>
		private class seq475_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq475_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq475_seq_.Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq475_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq475_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "DonationAmt";
							pos++;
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
		/// Same shape as seq471_seq_, ending with the text EligibleDonationAmt; used for the ninth
		/// and last item of seq470_seq_.
		/// </summary>
		private class seq476_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq476_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq476_seq_.Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq476_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq476_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "EligibleDonationAmt";
							pos++;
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
		/// Yields eight elements, all named by var1_create_qname, each taking one value from the
		/// source node var4_current through its own content sequence. Elements 1 to 6 pair a node
		/// for that element with the shared var3 node. Elements 7 and 8 pass var11_create_qname in
		/// place of var3.
		/// </summary>
		private class seq477_seq_ : System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source node that every content sequence reads from; it is passed unchanged to all
			/// eight.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// A QName, not a node; only the last two steps use it.
			/// </summary>
			private Altova.Types.QName var11_create_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			public seq477_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_qname = var11_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq477_seq_.Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Latest element built; null before the first MoveNext.
				/// </summary>
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq477_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq477_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Same state machine as seq470_seq_, but with eight steps; pos ends at 8.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
						case 1:
							state = 2;
							// Content arguments go in this order: the node for this element first,
							// the shared node second, the source node last. In step 1 the node for
							// this element is var2.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq478_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 2:
							state = 3;
							// From step 2 on, the node for each element comes from the next field
							// in turn, var5 through var10, one per step up to step 7.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq479_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq480_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq481_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq482_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq483_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 7:
							state = 8;
							// Steps 7 and 8 switch the middle argument to var11_create_qname, so
							// their content sequences receive a QName rather than the var3 node.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq484_seq_(closure.var10_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
							pos++;
							return true;
						case 8:
							state = 0;
							// State 0 after the eighth element ends the sequence.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_2.seq485_seq_(closure.var12_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
							pos++;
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
		/// Content for the first element of seq477_seq_: two nodes, then the text of the first
		/// DoneeWithPanName element found in the source node under the namespace given to
		/// CreateQName.
		/// </summary>
		private class seq478_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node searched in step 3; it is never yielded itself.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq478_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq478_seq_.Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq478_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq478_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// FilterElements selects the elements of var3_current that match the
							// QName, First takes the earliest match, and NodeToString turns that
							// node into text. The lookup runs only when this third step is
							// reached.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));
							pos++;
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
		/// Content for the second element of seq477_seq_; it follows the seq478_seq_ pattern.
		/// </summary>
		private class seq479_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq479_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq479_seq_.Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq479_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq479_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Same lookup as in seq478_seq_, but for the DoneePAN element.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));
							pos++;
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
		/// Content for the third element of seq477_seq_; it reads one level deeper than
		/// seq478_seq_.
		/// </summary>
		private class seq480_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq480_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq480_seq_.Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq480_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq480_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Two-level lookup: it first finds the earliest AddressDetail element
							// under the source, then casts that to IMFNode and searches it for its
							// first AddrDetail element, whose text becomes the item.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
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
		/// Content for the fourth element of seq477_seq_.
		/// </summary>
		private class seq481_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq481_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq481_seq_.Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq481_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq481_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Same two-level path through AddressDetail as seq480_seq_, ending at
							// CityOrTownOrDistrict.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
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
		/// Content for the fifth element of seq477_seq_.
		/// </summary>
		private class seq482_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq482_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new MappingMapToExcel_file_2.seq482_seq_.Enumerator (this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq482_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_2.seq482_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0) {
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Same path through AddressDetail, ending at StateCode; like the other
							// content sequences it yields exactly three items.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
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
	}
}
