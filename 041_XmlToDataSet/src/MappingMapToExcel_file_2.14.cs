/*
 * Builds, one element per request, a fixed series of 48 elements for a mapping class that derives
 * from Altova.TraceProvider. Each element has the same name, and its content comes from a small
 * three-item sequence class. The outer enumerator of seq117_seq_ moves through states 1 to 48. In
 * each state it creates a fresh sequence (seq118_seq_ to seq165_seq_) from a node shared by all 48
 * and a node that differs per state, and passes it to Altova.Functions.Core.CreateElement. Each
 * inner sequence yields its two stored nodes and then a fixed string, and its own enumerator keeps
 * a state, a position counter and the last item.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using System.Xml.Schema;
	using Altova.Mapforce;

	/// <summary>
	/// Class defining conversion for the
	/// Altova MapForce User
	/// </summary>
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{ // MappingMapToExcel_file_2

		private partial class seq117_seq_ : IEnumerable
		{ // seq_
			private partial class Enumerator : IMFEnumerator
			{ // Enumerator
				/// <summary>
				/// Produces the next element of the outer series and returns true, or returns false
				/// once the series is done. The state field picks which element comes next: state k
				/// builds an element from closure.var1_create_qname and a seq(116+k)_seq_ holding
				/// closure.var2_create_attribute_qname and closure.var(k+1)_create_attribute_qname.
				/// For example, state 1 uses seq118_seq_ with var2 and var3, and state 48 uses
				/// seq165_seq_ with var2 and var50. Each element is built only when MoveNext is
				/// called, so a caller that stops early never builds the rest.
				/// </summary>
				public bool MoveNext()
				{ // MoveNext
					// Every case returns from inside the loop, so the body runs at most once per
					// call. When state is 0 the loop is skipped and the method falls through to
					// return false.
					while (state != 0)
					{
						switch (state)
						{ // switch
							case 1:
							{ // state 1
								// The state moves on before CreateElement runs. If that call
								// throws, the next MoveNext goes on to the second element instead
								// of retrying the first.
								state = 2;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq118_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// The position counts the elements handed out, so after this first
								// element it reads 1 (assuming it started at 0).
								pos++;
								// Returning true tells the caller that Current now holds a new
								// element.
								return true;
							} // state 1
							case 2:
							{ // state 2
								// Second element: the shared var2 node is paired with var4 in a
								// new seq119_seq_ instance.
								state = 3;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq119_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							} // state 2
							case 3:
							{ // state 3
								// Third element: seq120_seq_ gets var2 and var5, keeping the
								// pattern of state k pairing var2 with var(k+1).
								state = 4;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq120_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							} // state 3
							case 4:
							{ // state 4
								// Fourth element: seq121_seq_ is paired with var6. Every case
								// builds its own new sequence object rather than reusing one.
								state = 5;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq121_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							} // state 4
							case 5:
							{ // state 5
								state = 6;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq122_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							} // state 5
							case 6:
							{ // state 6
								state = 7;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq123_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							} // state 6
							case 7:
							{ // state 7
								state = 8;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq124_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							} // state 7
							case 8:
							{ // state 8
								state = 9;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq125_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							} // state 8
							case 9:
							{ // state 9
								state = 10;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq126_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							} // state 9
							case 10:
							{ // state 10
								// Tenth element: seq127_seq_ with var2 and var12. With the
								// position starting at 0, it reads 10 after this step.
								state = 11;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq127_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							} // state 10
							case 11:
							{ // state 11
								state = 12;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq128_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							} // state 11
							case 12:
							{ // state 12
								state = 13;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq129_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							} // state 12
							case 13:
							{ // state 13
								state = 14;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq130_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							} // state 13
							case 14:
							{ // state 14
								state = 15;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq131_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							} // state 14
							case 15:
							{ // state 15
								state = 16;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq132_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							} // state 15
							case 16:
							{ // state 16
								state = 17;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq133_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							} // state 16
							case 17:
							{ // state 17
								state = 18;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq134_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							} // state 17
							case 18:
							{ // state 18
								state = 19;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq135_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							} // state 18
							case 19:
							{ // state 19
								state = 20;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq136_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							} // state 19
							case 20:
							{ // state 20
								state = 21;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq137_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							} // state 20
							case 21:
							{ // state 21
								state = 22;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq138_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							} // state 21
							case 22:
							{ // state 22
								// Twenty-second element: seq139_seq_ with var2 and var24.
								state = 23;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq139_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							} // state 22
							case 23:
							{ // state 23
								state = 24;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq140_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							} // state 23
							case 24:
							{ // state 24
								state = 25;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq141_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								pos++;
								return true;
							} // state 24
							case 25:
							{ // state 25
								state = 26;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq142_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								pos++;
								return true;
							} // state 25
							case 26:
							{ // state 26
								state = 27;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq143_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
							} // state 26
							case 27:
							{ // state 27
								state = 28;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq144_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								pos++;
								return true;
							} // state 27
							case 28:
							{ // state 28
								state = 29;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq145_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								pos++;
								return true;
							} // state 28
							case 29:
							{ // state 29
								state = 30;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq146_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								pos++;
								return true;
							} // state 29
							case 30:
							{ // state 30
								state = 31;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq147_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								pos++;
								return true;
							} // state 30
							case 31:
							{ // state 31
								state = 32;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq148_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
								pos++;
								return true;
							} // state 31
							case 32:
							{ // state 32
								state = 33;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq149_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
								pos++;
								return true;
							} // state 32
							case 33:
							{ // state 33
								state = 34;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq150_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
							} // state 33
							case 34:
							{ // state 34
								state = 35;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq151_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
								pos++;
								return true;
							} // state 34
							case 35:
							{ // state 35
								// Thirty-sixth element: seq152_seq_ with var2 and var37.
								state = 36;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq152_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
								pos++;
								return true;
							} // state 35
							case 36:
							{ // state 36
								state = 37;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq153_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
								pos++;
								return true;
							} // state 36
							case 37:
							{ // state 37
								state = 38;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq154_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
								pos++;
								return true;
							} // state 37
							case 38:
							{ // state 38
								state = 39;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq155_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
								pos++;
								return true;
							} // state 38
							case 39:
							{ // state 39
								state = 40;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq156_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
								pos++;
								return true;
							} // state 39
							case 40:
							{ // state 40
								state = 41;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq157_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
								pos++;
								return true;
							} // state 40
							case 41:
							{ // state 41
								state = 42;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq158_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
								pos++;
								return true;
							} // state 41
							case 42:
							{ // state 42
								state = 43;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq159_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
								pos++;
								return true;
							} // state 42
							case 43:
							{ // state 43
								state = 44;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq160_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
								pos++;
								return true;
							} // state 43
							case 44:
							{ // state 44
								state = 45;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq161_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
								pos++;
								return true;
							} // state 44
							case 45:
							{ // state 45
								state = 46;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq162_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
								pos++;
								return true;
							} // state 45
							case 46:
							{ // state 46
								state = 47;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq163_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
								pos++;
								return true;
							} // state 46
							case 47:
							{ // state 47
								state = 48;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq164_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
								pos++;
								return true;
							} // state 47
							case 48:
							{ // state 48
								// The last case sets the state to 0 instead of 49. The element
								// built here is still returned, but any further MoveNext call
								// finds state 0 and returns false.
								state = 0;
								// CreateElement
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq165_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
								// After this step the position reads 48 (again assuming a start at
								// 0), which matches the total number of elements in the series.
								pos++;
								return true;
							} // state 48
						} // switch
					} // while
					// Reached only when the state is 0, either after all 48 elements or after the
					// state has been cleared. Current is left holding whatever it held before.
					return false;
				} // MoveNext

				/// <summary>
				/// Nothing is held that needs releasing, so Dispose does nothing and can be called
				/// any number of times.
				/// </summary>
				public void Dispose()
				{ // Dispose
				} // Dispose

			} // Enumerator

		} // seq_

		/// <summary>
		/// A three-item sequence used as the content of the first outer element: the first stored
		/// node, the second stored node, then the text "IncomeFromSal". The two nodes are kept by
		/// reference and read only when the enumerator reaches them.
		/// </summary>
		private class seq118_seq_ : IEnumerable
		{ // seq_
			/// <summary>
			/// First node handed out by the enumerator. The outer series fills it with the shared
			/// var2 node.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node handed out, the one that differs for each element of the outer series.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two arguments. A null argument is accepted here and comes out later
			/// as a null item from Current.
			/// </summary>
			public seq118_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{ // seq_ constructor
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq_ constructor

			/// <summary>
			/// Each call returns a new enumerator with its own state and position, so several walks
			/// over the same sequence do not affect each other.
			/// </summary>
			public IEnumerator GetEnumerator()
			{ // GetEnumerator
				return new Enumerator(this);
			} // GetEnumerator

			/// <summary>
			/// Walks the three items in a fixed order using an integer state: 1 for the first node,
			/// 2 for the second node, 3 for the string, and 0 for finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{ // Enumerator
				/// <summary>
				/// Holds the last item returned. It is null before the first MoveNext and keeps the
				/// string after the walk ends.
				/// </summary>
				private object current;
				/// <summary>
				/// The number of items handed out so far, from 0 up to 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence, read on each step, so the enumerator sees the nodes the
				/// sequence holds at that moment.
				/// </summary>
				private seq118_seq_ closure;
				/// <summary>
				/// Starting at 1 means the first MoveNext yields the first node.
				/// </summary>
				private int state = 1;

				public Enumerator(seq118_seq_ closure)
				{ // Enumerator constructor
					this.closure = closure;
				} // Enumerator constructor

				/// <summary>
				/// Sets both counters to 0. A later MoveNext then returns false at once instead of
				/// restarting. To walk the items again, call GetEnumerator for a new enumerator.
				/// </summary>
				public void Reset()
				{ // Reset
					state = 0;
					pos = 0;
				} // Reset

				/// <summary>
				/// Counts returned items rather than pointing at an index: it reads 1 while Current
				/// is the first node and 3 while it is the string.
				/// </summary>
				public int Position
				{ // Position getter
					get { return pos; }
				} // Position getter

				/// <summary>
				/// Returns the stored item without checking the state, so reading it before
				/// MoveNext or after the end does not throw.
				/// </summary>
				public object Current
				{ // Current getter
					get { return current; }
				} // Current getter

				/// <summary>
				/// Hands out one item per call and returns true. After the third item it returns
				/// false. The sequence is node, node, string, so a caller that reads Current must
				/// be ready for both IMFNode and string values.
				/// </summary>
				public bool MoveNext()
				{ // MoveNext
					while (state != 0)
					{
						switch (state)
						{ // switch
							case 1:
							{ // state 1
								state = 2;
								// First step: the first stored node, which the outer series fills
								// with the shared var2 node.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							} // state 1
							case 2:
							{ // state 2
								state = 3;
								// Second step: the node that makes this element different from the
								// other 47.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							} // state 2
							case 3:
							{ // state 3
								// Clearing the state here ends the walk right after the string is
								// returned.
								state = 0;
								// The fixed text is the last item, so it comes after both nodes in
								// the content.
								current = "IncomeFromSal";
								pos++;
								return true;
							} // state 3
						} // switch
					} // while
					// From the fourth call on, or after Reset, the method returns here without
					// changing current or pos.
					return false;
				} // MoveNext

				/// <summary>
				/// Empty, because the enumerator holds only references and counters.
				/// </summary>
				public void Dispose()
				{ // Dispose
				} // Dispose

			} // Enumerator

		} // seq_

		/// <summary>
		/// Same layout as seq118_seq_, with "TotalIncomeOfHP" as its third item. It is used for the
		/// second outer element.
		/// </summary>
		private class seq119_seq_ : IEnumerable
		{ // seq_
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps both nodes as given. Nothing is checked or computed until enumeration.
			/// </summary>
			public seq119_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{ // seq_ constructor
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq_ constructor

			public IEnumerator GetEnumerator()
			{ // GetEnumerator
				return new Enumerator(this);
			} // GetEnumerator

			/// <summary>
			/// Three steps: state 1 gives the first node, state 2 the second node, state 3 the
			/// string, and then state 0 means done.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{ // Enumerator
				private object current;
				private int pos;
				private seq119_seq_ closure;
				private int state = 1;

				public Enumerator(seq119_seq_ closure)
				{ // Enumerator constructor
					this.closure = closure;
				} // Enumerator constructor

				public void Reset()
				{ // Reset
					// Setting the state to 0 rather than 1 means MoveNext returns false after
					// Reset.
					state = 0;
					pos = 0;
				} // Reset

				public int Position
				{ // Position getter
					get { return pos; }
				} // Position getter

				public object Current
				{ // Current getter
					get { return current; }
				} // Current getter

				/// <summary>
				/// Returns true three times and then false. Position reads 1, 2, 3 after the
				/// successful calls.
				/// </summary>
				public bool MoveNext()
				{ // MoveNext
					while (state != 0)
					{
						switch (state)
						{ // switch
							case 1:
							{ // state 1
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							} // state 1
							case 2:
							{ // state 2
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							} // state 2
							case 3:
							{ // state 3
								// The end is marked here, so the fixed string is the final item.
								state = 0;
								current = "TotalIncomeOfHP";
								pos++;
								return true;
							} // state 3
						} // switch
					} // while
					return false;
				} // MoveNext

				public void Dispose()
				{ // Dispose
				} // Dispose

			} // Enumerator

		} // seq_

		/// <summary>
		/// Content sequence for the third outer element. It yields the two nodes and then
		/// "CurrentYearLoss".
		/// </summary>
		private class seq120_seq_ : IEnumerable
		{ // seq_
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq120_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{ // seq_ constructor
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq_ constructor

			public IEnumerator GetEnumerator()
			{ // GetEnumerator
				// Each enumerator starts fresh at state 1, position 0.
				return new Enumerator(this);
			} // GetEnumerator

			private class Enumerator : IMFEnumerator
			{ // Enumerator
				private object current;
				private int pos;
				private seq120_seq_ closure;
				private int state = 1;

				public Enumerator(seq120_seq_ closure)
				{ // Enumerator constructor
					this.closure = closure;
				} // Enumerator constructor

				public void Reset()
				{ // Reset
					// Clears the state and position. Because the state becomes 0 and not 1, no
					// item follows.
					state = 0;
					pos = 0;
				} // Reset

				public int Position
				{ // Position getter
					get { return pos; }
				} // Position getter

				public object Current
				{ // Current getter
					get { return current; }
				} // Current getter

				/// <summary>
				/// Yields the first node, then the second node, then the string, and returns false
				/// on any later call.
				/// </summary>
				public bool MoveNext()
				{ // MoveNext
					while (state != 0)
					{
						switch (state)
						{ // switch
							case 1:
							{ // state 1
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							} // state 1
							case 2:
							{ // state 2
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							} // state 2
							case 3:
							{ // state 3
								state = 0;
								current = "CurrentYearLoss";
								pos++;
								return true;
							} // state 3
						} // switch
					} // while
					return false;
				} // MoveNext

				public void Dispose()
				{ // Dispose
				} // Dispose

			} // Enumerator

		} // seq_

		/// <summary>
		/// Content sequence for the fourth outer element, ending with "BroughtFwdLossesSetoff"
		/// after its two nodes.
		/// </summary>
		private class seq121_seq_ : IEnumerable
		{ // seq_
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq121_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{ // seq_ constructor
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq_ constructor

			public IEnumerator GetEnumerator()
			{ // GetEnumerator
				return new Enumerator(this);
			} // GetEnumerator

			private class Enumerator : IMFEnumerator
			{ // Enumerator
				private object current;
				private int pos;
				private seq121_seq_ closure;
				private int state = 1;

				public Enumerator(seq121_seq_ closure)
				{ // Enumerator constructor
					this.closure = closure;
				} // Enumerator constructor

				public void Reset()
				{ // Reset
					state = 0;
					pos = 0;
				} // Reset

				public int Position
				{ // Position getter
					get { return pos; }
				} // Position getter

				public object Current
				{ // Current getter
					get { return current; }
				} // Current getter

				/// <summary>
				/// Each successful call advances the state by one and increments pos. The third
				/// call sets the state to 0, which ends the walk.
				/// </summary>
				public bool MoveNext()
				{ // MoveNext
					while (state != 0)
					{
						switch (state)
						{ // switch
							case 1:
							{ // state 1
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							} // state 1
							case 2:
							{ // state 2
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							} // state 2
							case 3:
							{ // state 3
								state = 0;
								// The string is the third and last item. Current keeps returning
								// it after MoveNext starts returning false.
								current = "BroughtFwdLossesSetoff";
								pos++;
								return true;
							} // state 3
						} // switch
					} // while
					return false;
				} // MoveNext

				public void Dispose()
				{ // Dispose
				} // Dispose

			} // Enumerator

		} // seq_

		/// <summary>
		/// Content sequence for the fifth outer element, ending with "GrossTotIncome".
		/// </summary>
		private class seq122_seq_ : IEnumerable
		{ // seq_
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq122_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{ // seq_ constructor
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq_ constructor

			public IEnumerator GetEnumerator()
			{ // GetEnumerator
				return new Enumerator(this);
			} // GetEnumerator

			private class Enumerator : IMFEnumerator
			{ // Enumerator
				private object current;
				private int pos;
				private seq122_seq_ closure;
				private int state = 1;

				public Enumerator(seq122_seq_ closure)
				{ // Enumerator constructor
					this.closure = closure;
				} // Enumerator constructor

				public void Reset()
				{ // Reset
					state = 0;
					pos = 0;
				} // Reset

				public int Position
				{ // Position getter
					get { return pos; }
				} // Position getter

				public object Current
				{ // Current getter
					get { return current; }
				} // Current getter

				/// <summary>
				/// Yields three items in order: node, node, string. After that it returns false
				/// without changing Current.
				/// </summary>
				public bool MoveNext()
				{ // MoveNext
					while (state != 0)
					{
						switch (state)
						{ // switch
							case 1:
							{ // state 1
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							} // state 1
							case 2:
							{ // state 2
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							} // state 2
							case 3:
							{ // state 3
								state = 0;
								current = "GrossTotIncome";
								pos++;
								return true;
							} // state 3
						} // switch
					} // while
					return false;
				} // MoveNext

				public void Dispose()
				{ // Dispose
				} // Dispose

			} // Enumerator

		} // seq_

		/// <summary>
		/// Content sequence for the sixth outer element, ending with "DeductionsUnderScheduleVIA".
		/// </summary>
		private class seq123_seq_ : IEnumerable
		{ // seq_
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq123_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{ // seq_ constructor
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq_ constructor

			public IEnumerator GetEnumerator()
			{ // GetEnumerator
				return new Enumerator(this);
			} // GetEnumerator

			private class Enumerator : IMFEnumerator
			{ // Enumerator
				private object current;
				private int pos;
				private seq123_seq_ closure;
				private int state = 1;

				public Enumerator(seq123_seq_ closure)
				{ // Enumerator constructor
					this.closure = closure;
				} // Enumerator constructor

				public void Reset()
				{ // Reset
					state = 0;
					pos = 0;
				} // Reset

				public int Position
				{ // Position getter
					get { return pos; }
				} // Position getter

				public object Current
				{ // Current getter
					get { return current; }
				} // Current getter

				/// <summary>
				/// Walks states 1, 2 and 3 and then stops. Position reaches 3 when the string is
				/// returned.
				/// </summary>
				public bool MoveNext()
				{ // MoveNext
					while (state != 0)
					{
						switch (state)
						{ // switch
							case 1:
							{ // state 1
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							} // state 1
							case 2:
							{ // state 2
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							} // state 2
							case 3:
							{ // state 3
								state = 0;
								current = "DeductionsUnderScheduleVIA";
								pos++;
								return true;
							} // state 3
						} // switch
					} // while
					return false;
				} // MoveNext

				public void Dispose()
				{ // Dispose
				} // Dispose

			} // Enumerator

		} // seq_

		/// <summary>
		/// Content sequence for the seventh outer element, ending with "TotalIncome".
		/// </summary>
		private class seq124_seq_ : IEnumerable
		{ // seq_
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq124_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{ // seq_ constructor
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq_ constructor

			public IEnumerator GetEnumerator()
			{ // GetEnumerator
				return new Enumerator(this);
			} // GetEnumerator

			private class Enumerator : IMFEnumerator
			{ // Enumerator
				private object current;
				private int pos;
				private seq124_seq_ closure;
				private int state = 1;

				public Enumerator(seq124_seq_ closure)
				{ // Enumerator constructor
					this.closure = closure;
				} // Enumerator constructor

				public void Reset()
				{ // Reset
					state = 0;
					pos = 0;
				} // Reset

				public int Position
				{ // Position getter
					get { return pos; }
				} // Position getter

				public object Current
				{ // Current getter
					get { return current; }
				} // Current getter

				/// <summary>
				/// Yields the two stored nodes and then the fixed string. Each call returns at most
				/// one item.
				/// </summary>
				public bool MoveNext()
				{ // MoveNext
					while (state != 0)
					{
						switch (state)
						{ // switch
							case 1:
							{ // state 1
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							} // state 1
							case 2:
							{ // state 2
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							} // state 2
							case 3:
							{ // state 3
								state = 0;
								current = "TotalIncome";
								pos++;
								return true;
							} // state 3
						} // switch
					} // while
					return false;
				} // MoveNext

				public void Dispose()
				{ // Dispose
				} // Dispose

			} // Enumerator

		} // seq_

		/// <summary>
		/// Content sequence for the eighth outer element, ending with "NetAgricultureIncome".
		/// </summary>
		private class seq125_seq_ : IEnumerable
		{ // seq_
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq125_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{ // seq_ constructor
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq_ constructor

			public IEnumerator GetEnumerator()
			{ // GetEnumerator
				return new Enumerator(this);
			} // GetEnumerator

			private class Enumerator : IMFEnumerator
			{ // Enumerator
				private object current;
				private int pos;
				private seq125_seq_ closure;
				private int state = 1;

				public Enumerator(seq125_seq_ closure)
				{ // Enumerator constructor
					this.closure = closure;
				} // Enumerator constructor

				public void Reset()
				{ // Reset
					state = 0;
					pos = 0;
				} // Reset

				public int Position
				{ // Position getter
					get { return pos; }
				} // Position getter

				public object Current
				{ // Current getter
					get { return current; }
				} // Current getter

				/// <summary>
				/// Walks the three items in order. The third step sets the state to 0, so any later
				/// call returns false.
				/// </summary>
				public bool MoveNext()
				{ // MoveNext
					while (state != 0)
					{
						switch (state)
						{ // switch
							case 1:
							{ // state 1
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							} // state 1
							case 2:
							{ // state 2
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							} // state 2
							case 3:
							{ // state 3
								state = 0;
								current = "NetAgricultureIncome";
								pos++;
								return true;
							} // state 3
						} // switch
					} // while
					return false;
				} // MoveNext

				public void Dispose()
				{ // Dispose
				} // Dispose

			} // Enumerator

		} // seq_

		/// <summary>
		/// Content sequence for the ninth outer element, ending with "AggregateIncome".
		/// </summary>
		private class seq126_seq_ : IEnumerable
		{ // seq_
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq126_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{ // seq_ constructor
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq_ constructor

			public IEnumerator GetEnumerator()
			{ // GetEnumerator
				return new Enumerator(this);
			} // GetEnumerator

			private class Enumerator : IMFEnumerator
			{ // Enumerator
				private object current;
				private int pos;
				private seq126_seq_ closure;
				private int state = 1;

				public Enumerator(seq126_seq_ closure)
				{ // Enumerator constructor
					this.closure = closure;
				} // Enumerator constructor

				public void Reset()
				{ // Reset
					state = 0;
					pos = 0;
				} // Reset

				public int Position
				{ // Position getter
					get { return pos; }
				} // Position getter

				public object Current
				{ // Current getter
					get { return current; }
				} // Current getter

				/// <summary>
				/// Yields node, node, string. Position reads 3 once the last item has been
				/// returned.
				/// </summary>
				public bool MoveNext()
				{ // MoveNext
					while (state != 0)
					{
						switch (state)
						{ // switch
							case 1:
							{ // state 1
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							} // state 1
							case 2:
							{ // state 2
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							} // state 2
							case 3:
							{ // state 3
								state = 0;
								current = "AggregateIncome";
								pos++;
								return true;
							} // state 3
						} // switch
					} // while
					return false;
				} // MoveNext

				public void Dispose()
				{ // Dispose
				} // Dispose

			} // Enumerator

		} // seq_

		private partial class seq127_seq_ : IEnumerable
		{ // seq_
			/// <summary>
			/// First node, filled by the tenth outer element with the shared var2 node.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node, filled by the tenth outer element with var12.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps both nodes by reference for the enumerator to hand out later.
			/// </summary>
			public seq127_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{ // seq_ constructor
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			} // seq_ constructor

			public IEnumerator GetEnumerator()
			{ // GetEnumerator
				// Returns a new enumerator, so each walk starts at state 1 with position 0.
				return new Enumerator(this);
			} // GetEnumerator

			private partial class Enumerator : IMFEnumerator
			{ // Enumerator
				private object current;
				private int pos;
				private seq127_seq_ closure;
				/// <summary>
				/// The walk begins in state 1, so the first MoveNext reads the first stored node.
				/// </summary>
				private int state = 1;

				public Enumerator(seq127_seq_ closure)
				{ // Enumerator constructor
					this.closure = closure;
				} // Enumerator constructor

				public void Reset()
				{ // Reset
					// Clears the state and position. As in the other sequences, this ends the walk
					// instead of restarting it.
					state = 0;
					pos = 0;
				} // Reset

				public int Position
				{ // Position getter
					// Reports how many items have been handed out so far, not an index.
					get { return pos; }
				} // Position getter

				public object Current
				{ // Current getter
					// Returns the last item handed out, or null if MoveNext has not yet returned
					// true.
					get { return current; }
				} // Current getter
			} // Enumerator

		} // seq_

	} // MappingMapToExcel_file_2
} // XmlToDataSet
