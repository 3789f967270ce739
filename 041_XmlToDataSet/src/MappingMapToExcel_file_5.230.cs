/*
 * Builds part of an XML result tree lazily, through IEnumerable classes whose enumerators are
 * small state machines driven by MoveNext. Two filter sequences select nodes. seq2695_filter takes
 * the first node of its input and keeps those of its ITR5 child elements that have a ScheduleDPM
 * child. seq2694_filter then keeps only the results whose first ScheduleDPM child has a first
 * PlantMachinery child containing a Rate50 element. The seq_ classes store their constructor
 * arguments and yield a fixed list of items: seq2696_seq_ nests seq2697_seq_, which nests
 * seq2698_seq_ to seq2703_seq_ among others. Nothing is computed until MoveNext runs, and each
 * GetEnumerator call starts a fresh pass at state 1.
 */
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using System.Resources;
using System;
using System.IO.Packaging;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace XmlToDataSet
{
	#region Mapping

	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2694_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumable filter: each call advances the inner seq2695_filter enumerator until a
				/// node passes the Rate50 test, yields that node, and leaves state at 2 so the next
				/// call continues from the same inner position rather than restarting.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					// State 0 means the sequence is exhausted, so the loop body is skipped and the
					// method falls through to return false.
					while (state != 0)
					{
						switch (state)
						{
							// The first call leaves the switch and runs the setup code below,
							// which creates the inner enumerator exactly once.
							case 1:
								break;

							// Later calls jump straight back into the scanning loop, so the setup
							// is not repeated and nodes already yielded are not yielded again.
							case 2: goto filter_MoveNext_loc_1;

							// State 3 is set only just before the cleanup jump, so reaching it
							// here goes directly to disposal.
							case 3: goto filter_end_loc_1;

						} // switch 
						state = 2;
						// The inner sequence is a new seq2695_filter over the same input sequence
						// this filter was given, so this filter sees only ITR5 nodes that already
						// have a ScheduleDPM child.
						var2_filter = new seq2695_filter(closure.var1_filter_elements_qname).GetEnumerator();
					filter_MoveNext_loc_1:
						while (true)
						{
							state = 2;
							// When the inner enumerator runs out, state moves to 3 and control
							// jumps to cleanup, which ends the sequence.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto filter_end_loc_1;
							}
							// Walks from the candidate node to its first ScheduleDPM child, then
							// to that child's first PlantMachinery child, and accepts the
							// candidate only if the latter has at least one Rate50 child. For
							// example, a candidate whose PlantMachinery has no Rate50 child is
							// skipped and the loop pulls the next one.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Rate50", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"PlantMachinery", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
								break;
							state = 2;
						}

						// Yields the accepted inner node unchanged and counts it, so Position is 1
						// after the first match, 2 after the second, and so on.
						current = var2_filter.Current;
						++pos;
						return true;


					// Cleanup target, used both by the loop on exhaustion and by the state 3 jump.
					filter_end_loc_1: //seq2695

						state = 0;
						// Clearing the reference after disposal means the finished enumerator no
						// longer keeps the inner enumerator alive.
						MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;


					} // while 
					// Reached only when MoveNext is called again after the end or after Reset.
					return false;
				} // MoveNext


				/// <summary>
				/// Disposing before the end releases the inner enumerator mid-scan. Any further
				/// MoveNext would then need state handling to avoid touching the cleared reference.
				/// </summary>
				void IDisposable.Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				} // Dispose

			} // Enumerator

		} // seq2694_filter

		/// <summary>
		/// Lazily selects, under the first node of its input, the ITR5 child elements that contain
		/// a ScheduleDPM child.
		/// </summary>
		private class seq2695_filter : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Same state scheme as the outer filter: 1 sets up, 2 resumes scanning, 3 cleans
				/// up, 0 is finished.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;

							case 2: goto filter_MoveNext_loc_1;

							case 3: goto filter_end_loc_1;

						} // switch 
						state = 2;
						// Only the first item of the input sequence is used as the parent, so any
						// further input nodes are ignored.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					filter_MoveNext_loc_1:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto filter_end_loc_1;
							}
							// The candidate passes if it has any ScheduleDPM child at all. How
							// many there are does not matter here.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleDPM", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
							state = 2;
						}

						// Yields the matching ITR5 node itself, not its ScheduleDPM child.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;


					filter_end_loc_1: //seq2695

						state = 0;
						// Releases the child enumerator once no candidates remain and drops the
						// reference.
						MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;


					} // while 
					return false;
				} // MoveNext

				/// <summary>
				/// Starts at 1 so the first MoveNext performs setup. It moves to 2 while scanning,
				/// 3 when finishing and 0 when done.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Reset sets state to 0, so MoveNext returns false afterwards instead of starting
				/// over. A new pass needs a fresh enumerator from GetEnumerator.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

				/// <summary>
				/// Number of items yielded so far. It is 1-based after the first successful
				/// MoveNext and 0 before it.
				/// </summary>
				public int Position { get { return pos; } }


				/// <summary>
				/// Holds the last yielded node. It stays null until the first successful MoveNext
				/// and keeps its value after the end.
				/// </summary>
				private object current;
				object System.Collections.IEnumerator.Current
				{
					get
					{
						return current;
					}
				} // Current


				private int pos;


				void IDisposable.Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				} // Dispose

				/// <summary>
				/// Child enumerator over the ITR5 elements. It is created on the first MoveNext and
				/// cleared after disposal.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// The enumerator reads its input through the owning sequence object, so several
				/// enumerators of one sequence share the same stored input.
				/// </summary>
				public Enumerator(seq2695_filter closure)
				{
					this.closure = closure;
				}

				private seq2695_filter closure;
			} // Enumerator

			/// <summary>
			/// Only stores the sequence. It is not enumerated until an enumerator's first MoveNext.
			/// </summary>
			public seq2695_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns an independent enumerator with its own state and position, so
			/// separate passes do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new seq2695_filter.Enumerator(this);
			} // GetEnumerator

			// Returns an IEnumerator for forward-only enumeration of the collection.
			private System.Collections.IEnumerable var1_filter_elements_qname;
		} // seq2695_filter

		/// <summary>
		/// Lazy four-item sequence: an attribute with a fixed value, a node passed in as is, and
		/// two elements that share one name but are built from different child sequences.
		/// </summary>
		private class seq2696_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Each call yields the next fixed item and advances state from 1 to 4. After the
				/// fourth item, state is 0 and further calls return false.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Builds a new attribute named by var1_create_qname with the boxed
								// literal value DPM50 on every pass.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("DPM50"));
								++pos;
								return true;


							case 2:
								state = 3;
								// Yields the stored node itself as the second item. No new node is
								// built.
								current = closure.var2_create_element_qname;
								++pos;
								return true;


							case 3:
								state = 4;
								// First element, named var3_create_qname. Its content is the
								// sixteen-element sequence from seq2697_seq_, built from var4 and
								// var5 through var21, in that order.
								current = Core.CreateElement(closure.var3_create_qname, new seq2697_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								++pos;
								return true;


							case 4:
								state = 0;
								// Second element, with the same name var3_create_qname. Its
								// content comes from seq2714_seq_ with a different argument list:
								// var5 and var6 are left out, and var22 and var23 are passed after
								// var7.
								current = Core.CreateElement(closure.var3_create_qname, new seq2714_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var22_create_qname, closure.var23_current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
								++pos;
								return true;


						} // switch 
					} // while 
					// Returned only once state is 0, after all four items or after Reset.
					return false;
				} // MoveNext

				/// <summary>
				/// 1 to 4 select the next item to yield, and 0 means done.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Moves straight to the finished state. MoveNext then returns false and does not
				/// restart.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }


				private object current;
				object System.Collections.IEnumerator.Current
				{
					get
					{
						return current;
					}
				} // Current


				private int pos;


				/// <summary>
				/// Nothing to release, because the items are built from stored fields and no inner
				/// enumerator is held open.
				/// </summary>
				void IDisposable.Dispose()
				{
				} // Dispose

				public Enumerator(seq2696_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2696_seq_ closure;
			} // Enumerator

			/// <summary>
			/// Stores all 23 arguments for later. They are matched by position, so swapping two
			/// arguments of the same type would silently change the generated tree.
			/// </summary>
			public seq2696_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, Altova.Types.QName var22_create_qname, IMFNode var23_current)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_qname = var22_create_qname;
				this.var23_current = var23_current;
			}
			/// <summary>
			/// A fresh enumerator per call. The attribute and the elements are therefore rebuilt on
			/// every pass, while var2_create_element_qname is yielded as the same stored node each
			/// time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2696_seq_.Enumerator(this);
			} // GetEnumerator

			// Returns an IEnumerator for forward-only enumeration of the collection.
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Yielded directly as the second item, unlike the other node fields, which are only
			/// passed down as element content.
			/// </summary>
			private IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private Altova.Types.QName var22_create_qname;
			/// <summary>
			/// Passed only to the second element's content sequence.
			/// </summary>
			private IMFNode var23_current;
		} // seq2696_seq_

		/// <summary>
		/// Lazy sequence of sixteen elements, all named var1_create_qname. Each element gets var2
		/// as a shared first child plus one per-element node.
		/// </summary>
		private class seq2697_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// State n (1 to 16) builds one element whose content is seq(2697+n)_seq_ over var2
				/// and var(n+2). For example, state 1 uses seq2698_seq_ with var3, and state 16
				/// uses seq2713_seq_ with var18.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// On the first pass, the element's content is var2, then var3,
								// then the string Rate, as yielded by seq2698_seq_.
								current = Core.CreateElement(closure.var1_create_qname, new seq2698_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								++pos;
								return true;


							case 2:
								state = 3;
								// Second element: var2, var4 and the string WDVFirstDay, through
								// seq2699_seq_.
								current = Core.CreateElement(closure.var1_create_qname, new seq2699_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								++pos;
								return true;


							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname, new seq2700_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								++pos;
								return true;


							case 4:
								state = 5;
								// Fourth element, pairing var6 with the literal
								// RealizationTotalPeriod in seq2701_seq_.
								current = Core.CreateElement(closure.var1_create_qname, new seq2701_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								++pos;
								return true;


							case 5:
								state = 6;
								current = Core.CreateElement(closure.var1_create_qname, new seq2702_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								++pos;
								return true;


							case 6:
								state = 7;
								current = Core.CreateElement(closure.var1_create_qname, new seq2703_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								++pos;
								return true;


							case 7:
								state = 8;
								// From this case on, the content sequences are seq2704_seq_ and
								// higher, which take var9 through var18 in turn.
								current = Core.CreateElement(closure.var1_create_qname, new seq2704_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;


							case 8:
								state = 9;
								current = Core.CreateElement(closure.var1_create_qname, new seq2705_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								++pos;
								return true;


							case 9:
								state = 10;
								current = Core.CreateElement(closure.var1_create_qname, new seq2706_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								++pos;
								return true;


							case 10:
								state = 11;
								current = Core.CreateElement(closure.var1_create_qname, new seq2707_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								++pos;
								return true;


							case 11:
								state = 12;
								current = Core.CreateElement(closure.var1_create_qname, new seq2708_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								++pos;
								return true;


							case 12:
								state = 13;
								current = Core.CreateElement(closure.var1_create_qname, new seq2709_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								++pos;
								return true;


							case 13:
								state = 14;
								current = Core.CreateElement(closure.var1_create_qname, new seq2710_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								++pos;
								return true;


							case 14:
								state = 15;
								current = Core.CreateElement(closure.var1_create_qname, new seq2711_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								++pos;
								return true;


							case 15:
								state = 16;
								current = Core.CreateElement(closure.var1_create_qname, new seq2712_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								++pos;
								return true;


							case 16:
								state = 0;
								// Last element. Setting state to 0 here means the next MoveNext
								// returns false.
								current = Core.CreateElement(closure.var1_create_qname, new seq2713_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								++pos;
								return true;


						} // switch 
					} // while 
					return false;
				} // MoveNext

				/// <summary>
				/// 1 to 16 pick the next element to build, and 0 marks the end.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Ends the sequence instead of rewinding it.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }


				private object current;
				object System.Collections.IEnumerator.Current
				{
					get
					{
						return current;
					}
				} // Current


				private int pos;


				/// <summary>
				/// Empty because each item is built on demand from stored fields.
				/// </summary>
				void IDisposable.Dispose()
				{
				} // Dispose

				public Enumerator(seq2697_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2697_seq_ closure;
			} // Enumerator

			/// <summary>
			/// var1 names all sixteen elements and var2 is reused in each of them, so one shared
			/// node object becomes content of every element. var3 to var18 are each used once.
			/// </summary>
			public seq2697_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
			}
			/// <summary>
			/// New enumerator per call, so the sixteen elements are created again on each pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2697_seq_.Enumerator(this);
			} // GetEnumerator

			// Returns an IEnumerator for forward-only enumeration of the collection.
			private Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
		} // seq2697_seq_

		/// <summary>
		/// Three-item content sequence: two stored nodes, then the string Rate.
		/// </summary>
		private class seq2698_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields var1, var2 and the literal in that order, advancing state 1, 2, 3 and
				/// then 0.
				/// </summary>
				bool System.Collections.IEnumerator.MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;


							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;


							case 3:
								state = 0;
								// A plain string, not a node, is the third item, so the element
								// receiving this sequence gets it after the two nodes.
								current = @"Rate";
								++pos;
								return true;


						} // switch 
					} // while 
					// Reached after the third item or after Reset.
					return false;
				} // MoveNext

				private int state = 1;

				/// <summary>
				/// Ends the sequence instead of rewinding it.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }


				private object current;
				object System.Collections.IEnumerator.Current
				{
					get
					{
						return current;
					}
				} // Current


				private int pos;


				void IDisposable.Dispose()
				{
				} // Dispose

				public Enumerator(seq2698_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2698_seq_ closure;
			} // Enumerator

			/// <summary>
			/// Keeps both nodes for later. The first becomes the first item yielded and the second
			/// becomes the second item.
			/// </summary>
			public seq2698_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2698_seq_.Enumerator(this);
			} // GetEnumerator

			// Returns an IEnumerator for forward-only enumeration of the collection.
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		} // seq2698_seq_

		/// <summary>
		/// Same three-item shape as seq2698_seq_, ending with WDVFirstDay instead.
		/// </summary>
		private class seq2699_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				bool System.Collections.IEnumerator.MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;


							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;


							case 3:
								state = 0;
								// The fixed string is the only thing that differs from the
								// neighbouring seq_ classes.
								current = @"WDVFirstDay";
								++pos;
								return true;


						} // switch 
					} // while 
					return false;
				} // MoveNext

				private int state = 1;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }


				private object current;
				object System.Collections.IEnumerator.Current
				{
					get
					{
						return current;
					}
				} // Current


				private int pos;


				void IDisposable.Dispose()
				{
				} // Dispose

				public Enumerator(seq2699_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2699_seq_ closure;
			} // Enumerator

			public seq2699_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2699_seq_.Enumerator(this);
			} // GetEnumerator

			// Returns an IEnumerator for forward-only enumeration of the collection.
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		} // seq2699_seq_

		/// <summary>
		/// Yields two stored nodes and then the literal AdditionsGrThan180Days.
		/// </summary>
		private class seq2700_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				bool System.Collections.IEnumerator.MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;


							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;


							case 3:
								state = 0;
								// Third and last item. State 0 makes the next call return false.
								current = @"AdditionsGrThan180Days";
								++pos;
								return true;


						} // switch 
					} // while 
					return false;
				} // MoveNext

				private int state = 1;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }


				private object current;
				object System.Collections.IEnumerator.Current
				{
					get
					{
						return current;
					}
				} // Current


				private int pos;


				void IDisposable.Dispose()
				{
				} // Dispose

				public Enumerator(seq2700_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2700_seq_ closure;
			} // Enumerator

			public seq2700_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2700_seq_.Enumerator(this);
			} // GetEnumerator

			// Returns an IEnumerator for forward-only enumeration of the collection.
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		} // seq2700_seq_

		/// <summary>
		/// Yields its two stored nodes and then the literal RealizationTotalPeriod.
		/// </summary>
		private class seq2701_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				bool System.Collections.IEnumerator.MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;


							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;


							case 3:
								state = 0;
								// Fixed text item that follows the two node items.
								current = @"RealizationTotalPeriod";
								++pos;
								return true;


						} // switch 
					} // while 
					return false;
				} // MoveNext

				private int state = 1;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }


				private object current;
				object System.Collections.IEnumerator.Current
				{
					get
					{
						return current;
					}
				} // Current


				private int pos;


				void IDisposable.Dispose()
				{
				} // Dispose

				public Enumerator(seq2701_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2701_seq_ closure;
			} // Enumerator

			public seq2701_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2701_seq_.Enumerator(this);
			} // GetEnumerator

			// Returns an IEnumerator for forward-only enumeration of the collection.
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		} // seq2701_seq_

		/// <summary>
		/// Same pattern, with FullRateDeprAmt as the trailing string.
		/// </summary>
		private class seq2702_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				bool System.Collections.IEnumerator.MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;


							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;


							case 3:
								state = 0;
								// Third item. After it, the sequence is finished.
								current = @"FullRateDeprAmt";
								++pos;
								return true;


						} // switch 
					} // while 
					return false;
				} // MoveNext

				private int state = 1;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }


				private object current;
				object System.Collections.IEnumerator.Current
				{
					get
					{
						return current;
					}
				} // Current


				private int pos;


				void IDisposable.Dispose()
				{
				} // Dispose

				public Enumerator(seq2702_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2702_seq_ closure;
			} // Enumerator

			public seq2702_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2702_seq_.Enumerator(this);
			} // GetEnumerator

			// Returns an IEnumerator for forward-only enumeration of the collection.
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		} // seq2702_seq_

		/// <summary>
		/// Yields two stored nodes followed by the literal AdditionsLessThan180Days.
		/// </summary>
		private class seq2703_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				bool System.Collections.IEnumerator.MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;


							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;


							case 3:
								state = 0;
								// Final item. Any later MoveNext returns false.
								current = @"AdditionsLessThan180Days";
								++pos;
								return true;


						} // switch 
					} // while 
					return false;
				} // MoveNext

				private int state = 1;

				public void Reset() { state = 0; pos = 0; }

				public int Position { get { return pos; } }


				private object current;
				object System.Collections.IEnumerator.Current
				{
					get
					{
						return current;
					}
				} // Current


				private int pos;


				void IDisposable.Dispose()
				{
				} // Dispose

				public Enumerator(seq2703_seq_ closure)
				{
					this.closure = closure;
				}

				private seq2703_seq_ closure;
			} // Enumerator

			public seq2703_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each pass gets its own enumerator starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2703_seq_.Enumerator(this);
			} // GetEnumerator

			// Returns an IEnumerator for forward-only enumeration of the collection.
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded as the second item, before the fixed string.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
		} // seq2703_seq_

	} // MappingMapToExcel_file_5

		#endregion // Mapping

} // XmlToDataSet
