/*
 * Builds lazily evaluated sequences that the enclosing mapping class uses to assemble output
 * elements. Each nested class stores its inputs in fields, and GetEnumerator hands them to a new
 * Enumerator whose MoveNext is a switch on an integer state: it produces one item per call and
 * records where to resume. The seqNN_seq_ classes yield two attribute nodes followed by one value.
 * The seqNN_filter classes walk the ITR3 children of the first input node and keep those that pass
 * a test. seq101_join chains ten such groups and creates one element per selected node;
 * enumerators that open inner enumerators dispose them when a group ends or when they are disposed
 * themselves.
 */
using System.Collections;
using System.Web;
using System.Xml.Schema;
using Altova;
using Altova.Mapforce;
using QName = Altova.Types.QName;
using Core = Altova.Functions.Core;

namespace XmlToDataSet
{
	/// <summary>
	/// This class contains the MapForce mapping code.
	/// </summary>
	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		private partial class seq97_seq_ : IEnumerable
		{
			#region IEnumerable Members

			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Starting in state 1 makes the first MoveNext yield the first attribute node,
				/// which fixes the output order of attribute, attribute, then value.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// The enumerator reads its values through the owning sequence at each step rather
				/// than copying them, so every enumeration of the same sequence object sees the
				/// same three inputs.
				/// </summary>
				public Enumerator(seq97_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each case returns straight away, so the loop never repeats here; the state
				/// written before each return is what the next call resumes from.
				/// </summary>
				public bool MoveNext() {

					while (true) {

						switch (state)
						{
							#region sequence group

							// pos is incremented before every true return, so Position counts the
							// items produced so far: 1, 2 and then 3 after the constant.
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

							// Setting state 0 routes every later call to the default case, so
							// after the third item MoveNext keeps returning false.
							case 3:
								state = 0;
								current = "OrigRetFiledDate";
								pos++;
								return true;

							#endregion

							default: return false;
						}
					}

				}

				public void Dispose () {
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Yields the two captured attribute nodes and then the fixed text TaxStatus, giving
		/// exactly three items per enumeration.
		/// </summary>
		private class seq98_seq_ : IEnumerable
		{
			/// <summary>
			/// The first node yielded; it is stored as passed and may be shared with other
			/// sequences that received the same node.
			/// </summary>
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 

			/// <summary>
			/// Only stores the two nodes; no enumeration work happens until GetEnumerator is
			/// called.
			/// </summary>
			public seq98_seq_(IMFNode var1_create_attribute_qname_, IMFNode var2_create_attribute_qname_)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname_;
				this.var2_create_attribute_qname = var2_create_attribute_qname_;
			}

			#region IEnumerable Members

			/// <summary>
			/// Each call returns an independent enumerator with its own state and position, so
			/// nested or repeated enumeration does not interfere.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq98_seq_ closure;
				/// <summary>
				/// State 1 is the entry point; 2 and 3 are the following items, and 0 marks the
				/// end.
				/// </summary>
				private int state = 1;

				public Enumerator(seq98_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// A trace with nodes A and B gives A, B, "TaxStatus" on calls one to three, and
				/// false on the fourth call.
				/// </summary>
				public bool MoveNext() {

					while (true) {

						switch (state)
						{
							#region sequence group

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

							// The constant string is the last item, and after it the state drops
							// to 0 so enumeration stops.
							case 3:
								state = 0;
								current = "TaxStatus";
								pos++;
								return true;

							#endregion

							default: return false;
						}
					}

				}

				public void Dispose () {
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Same three-step pattern as the neighbouring sequences, ending with the constant Place
		/// after the two captured nodes.
		/// </summary>
		private class seq99_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 

			public seq99_seq_(IMFNode var1_create_attribute_qname_, IMFNode var2_create_attribute_qname_)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname_;
				this.var2_create_attribute_qname = var2_create_attribute_qname_;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq99_seq_ closure;
				private int state = 1;

				public Enumerator(seq99_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {

					while (true) {

						switch (state)
						{
							#region sequence group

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
								current = "Place";
								pos++;
								return true;

							#endregion

							default: return false;
						}
					}

				}

				public void Dispose () {
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Same three-step pattern, ending with the constant Date after the two captured nodes.
		/// </summary>
		private class seq100_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 

			public seq100_seq_(IMFNode var1_create_attribute_qname_, IMFNode var2_create_attribute_qname_)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname_;
				this.var2_create_attribute_qname = var2_create_attribute_qname_;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq100_seq_ closure;
				private int state = 1;

				public Enumerator(seq100_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {

					while (true) {

						switch (state)
						{
							#region sequence group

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
								current = "Date";
								pos++;
								return true;

							#endregion

							default: return false;
						}
					}

				}

				public void Dispose () {
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Produces elements named by var3_create_qname in ten consecutive groups. Each group
		/// selects nodes from the first input node, either all its ITR3 children or those passing a
		/// seqNN_filter test. For each selected node it builds an element whose content is a
		/// three-item sequence class fed with that node.
		/// </summary>
		private class seq101_join : IEnumerable
		{
			/// <summary>
			/// The source nodes; every group checks that it is non-empty and then works only from
			/// its first node, through Core.First either here or inside the filter classes.
			/// </summary>
			private IEnumerable var1_filter_elements_qname; 
			/// <summary>
			/// Element name shared by all ten groups, so every produced element has the same name
			/// and only its content differs.
			/// </summary>
			private QName var3_create_qname; 
			private IMFNode var4_create_attribute_qname; 
			private IMFNode var5_create_attribute_qname; 
			private IMFNode var7_create_attribute_qname; 
			private IMFNode var9_create_attribute_qname; 
			private IMFNode var11_create_attribute_qname; 
			/// <summary>
			/// Passed as the second content input, in place of var5, to the groups built from
			/// seq108, seq113 and seq116.
			/// </summary>
			private QName var12_create_qname; 
			private IMFNode var14_create_attribute_qname; 
			private IMFNode var16_create_attribute_qname; 
			private IMFNode var18_create_attribute_qname; 
			private IMFNode var20_create_attribute_qname; 
			private IMFNode var22_create_attribute_qname; 
			private IMFNode var24_create_attribute_qname; 

			/// <summary>
			/// Stores every input without evaluating anything; the ITR3 filtering runs only as
			/// MoveNext reaches each group.
			/// </summary>
			public seq101_join(IEnumerable var1_filter_elements_qname_, QName var3_create_qname_, IMFNode var4_create_attribute_qname_, IMFNode var5_create_attribute_qname_, IMFNode var7_create_attribute_qname_, IMFNode var9_create_attribute_qname_, IMFNode var11_create_attribute_qname_, QName var12_create_qname_, IMFNode var14_create_attribute_qname_, IMFNode var16_create_attribute_qname_, IMFNode var18_create_attribute_qname_, IMFNode var20_create_attribute_qname_, IMFNode var22_create_attribute_qname_, IMFNode var24_create_attribute_qname_)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname_;
				this.var3_create_qname = var3_create_qname_;
				this.var4_create_attribute_qname = var4_create_attribute_qname_;
				this.var5_create_attribute_qname = var5_create_attribute_qname_;
				this.var7_create_attribute_qname = var7_create_attribute_qname_;
				this.var9_create_attribute_qname = var9_create_attribute_qname_;
				this.var11_create_attribute_qname = var11_create_attribute_qname_;
				this.var12_create_qname = var12_create_qname_;
				this.var14_create_attribute_qname = var14_create_attribute_qname_;
				this.var16_create_attribute_qname = var16_create_attribute_qname_;
				this.var18_create_attribute_qname = var18_create_attribute_qname_;
				this.var20_create_attribute_qname = var20_create_attribute_qname_;
				this.var22_create_attribute_qname = var22_create_attribute_qname_;
				this.var24_create_attribute_qname = var24_create_attribute_qname_;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq101_join closure;
				/// <summary>
				/// One inner enumerator slot per group; each is non-null only while its group is
				/// active, and Dispose closes whichever are still open.
				/// </summary>
				private IEnumerator var2_filter_elements_qname  = null;
				private IEnumerator var6_filter  = null;
				private IEnumerator var8_filter  = null;
				private IEnumerator var10_filter  = null;
				private IEnumerator var13_filter_elements_qname  = null;
				private IEnumerator var15_filter  = null;
				private IEnumerator var17_filter  = null;
				private IEnumerator var19_filter_elements_qname  = null;
				private IEnumerator var21_filter_elements_qname  = null;
				private IEnumerator var23_filter_elements_qname  = null;
				private int state = 1;

				public Enumerator(seq101_join closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each group uses three states: a start state opens the inner enumerator, a loop
				/// state yields one element per inner item, and an end state disposes it and jumps
				/// to the next group's start. With two ITR3 children in the first group, calls one
				/// and two return elements, and call three falls through to later groups without
				/// returning until one yields.
				/// </summary>
				public bool MoveNext() {

					while (true) {

						switch (state)
						{
							#region sequence group

							// Writing state 3 before any goto means that, once an element is
							// returned from case 3, the next call resumes in the loop state rather
							// than reopening the group.
							case 1:
								state = 3;
								// An empty source skips this group entirely and moves on to the
								// next group's start, so no inner enumerator is created for it.
								if (! Core.Exists (closure.var1_filter_elements_qname)) goto case 6;
								// Selects the ITR3 children of the first source node; the
								// matching-name children form this group's items.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								// Continues in the loop state within the same call so that the
								// first element can be returned without an extra MoveNext.
								goto case 3;

							case 3:
								state = 3;
								// When the inner enumerator is exhausted, control moves to the
								// cleanup state in the same call instead of returning false,
								// because later groups may still produce elements.
								if (! var2_filter_elements_qname.MoveNext()) goto case 4;
								// The content sequence gets two attribute nodes and the current
								// ITR3 node, and that node's data supplies the element's value.
								current = Core.CreateElement(closure.var3_create_qname, new seq102_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var2_filter_elements_qname.Current));
								pos++;
								return true;

							// The state is set to the next group's start before cleanup, so the
							// enumerator cannot re-enter this finished group.
							case 4:
								state = 6;
								// Nulling the field after disposal stops the final Dispose from
								// handling this enumerator a second time.
								MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								goto case 6;

							// Second group: the source is first narrowed by seq103_filter, which
							// keeps only ITR3 children that carry an AckNoOriginalReturn node.
							case 6:
								state = 8;
								if (! Core.Exists (closure.var1_filter_elements_qname)) goto case 11;
								var6_filter = new seq103_filter(closure.var1_filter_elements_qname).GetEnumerator();

								goto case 8;

							case 8:
								state = 8;
								if (! var6_filter.MoveNext()) goto case 9;
								// seq104_seq_ reads that AckNoOriginalReturn text, which the
								// filter above has already confirmed exists for this node.
								current = Core.CreateElement(closure.var3_create_qname, new seq104_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var6_filter.Current));
								pos++;
								return true;

							case 9:
								state = 11;
								MFEnumerator.Dispose (var6_filter);
								var6_filter = null;
								goto case 11;

							case 11:
								state = 13;
								if (! Core.Exists (closure.var1_filter_elements_qname)) goto case 16;
								var8_filter = new seq105_filter(closure.var1_filter_elements_qname).GetEnumerator();

								goto case 13;

							case 13:
								state = 13;
								if (! var8_filter.MoveNext()) goto case 14;
								current = Core.CreateElement(closure.var3_create_qname, new seq106_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var8_filter.Current));
								pos++;
								return true;

							case 14:
								state = 16;
								MFEnumerator.Dispose (var8_filter);
								var8_filter = null;
								goto case 16;

							case 16:
								state = 18;
								if (! Core.Exists (closure.var1_filter_elements_qname)) goto case 21;
								var10_filter = new seq107_filter(closure.var1_filter_elements_qname).GetEnumerator();

								goto case 18;

							case 18:
								state = 18;
								if (! var10_filter.MoveNext()) goto case 19;
								// Builds content from var11 and var12 rather than an attribute
								// node plus var5; seq108_seq_ takes a QName as its second input.
								current = Core.CreateElement(closure.var3_create_qname, new seq108_seq_(closure.var11_create_attribute_qname, closure.var12_create_qname, (IMFNode) var10_filter.Current));
								pos++;
								return true;

							case 19:
								state = 21;
								MFEnumerator.Dispose (var10_filter);
								var10_filter = null;
								goto case 21;

							// Fifth group repeats the unfiltered ITR3 selection of the first
							// group, but its content comes from seq109_seq_ with var14.
							case 21:
								state = 23;
								if (! Core.Exists (closure.var1_filter_elements_qname)) goto case 26;
								var13_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								goto case 23;

							case 23:
								state = 23;
								if (! var13_filter_elements_qname.MoveNext()) goto case 24;
								current = Core.CreateElement(closure.var3_create_qname, new seq109_seq_(closure.var14_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var13_filter_elements_qname.Current));
								pos++;
								return true;

							case 24:
								state = 26;
								MFEnumerator.Dispose (var13_filter_elements_qname);
								var13_filter_elements_qname = null;
								goto case 26;

							case 26:
								state = 28;
								if (! Core.Exists (closure.var1_filter_elements_qname)) goto case 31;
								var15_filter = new seq110_filter(closure.var1_filter_elements_qname).GetEnumerator();

								goto case 28;

							case 28:
								state = 28;
								if (! var15_filter.MoveNext()) goto case 29;
								current = Core.CreateElement(closure.var3_create_qname, new seq111_seq_(closure.var16_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var15_filter.Current));
								pos++;
								return true;

							case 29:
								state = 31;
								MFEnumerator.Dispose (var15_filter);
								var15_filter = null;
								goto case 31;

							case 31:
								state = 33;
								if (! Core.Exists (closure.var1_filter_elements_qname)) goto case 36;
								var17_filter = new seq112_filter(closure.var1_filter_elements_qname).GetEnumerator();

								goto case 33;

							case 33:
								state = 33;
								if (! var17_filter.MoveNext()) goto case 34;
								// Like the fourth group, this one passes the QName var12 to its
								// content sequence instead of var5.
								current = Core.CreateElement(closure.var3_create_qname, new seq113_seq_(closure.var18_create_attribute_qname, closure.var12_create_qname, (IMFNode) var17_filter.Current));
								pos++;
								return true;

							case 34:
								state = 36;
								MFEnumerator.Dispose (var17_filter);
								var17_filter = null;
								goto case 36;

							case 36:
								state = 38;
								if (! Core.Exists (closure.var1_filter_elements_qname)) goto case 41;
								var19_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								goto case 38;

							case 38:
								state = 38;
								if (! var19_filter_elements_qname.MoveNext()) goto case 39;
								current = Core.CreateElement(closure.var3_create_qname, new seq114_seq_(closure.var20_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var19_filter_elements_qname.Current));
								pos++;
								return true;

							case 39:
								state = 41;
								MFEnumerator.Dispose (var19_filter_elements_qname);
								var19_filter_elements_qname = null;
								goto case 41;

							case 41:
								state = 43;
								if (! Core.Exists (closure.var1_filter_elements_qname)) goto case 46;
								var21_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								goto case 43;

							case 43:
								state = 43;
								if (! var21_filter_elements_qname.MoveNext()) goto case 44;
								current = Core.CreateElement(closure.var3_create_qname, new seq115_seq_(closure.var22_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var21_filter_elements_qname.Current));
								pos++;
								return true;

							case 44:
								state = 46;
								MFEnumerator.Dispose (var21_filter_elements_qname);
								var21_filter_elements_qname = null;
								goto case 46;

							case 46:
								state = 48;
								// The last group has no following group, so an empty source ends
								// the whole enumeration here with state 0 and false.
								if (! Core.Exists (closure.var1_filter_elements_qname)) { state = 0; return false; }
								var23_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								goto case 48;

							case 48:
								state = 48;
								if (! var23_filter_elements_qname.MoveNext()) goto case 49;
								// Each ITR3 child yields one element whose content comes from
								// seq116_seq_, again using var12 as the second input.
								current = Core.CreateElement(closure.var3_create_qname, new seq116_seq_(closure.var24_create_attribute_qname, closure.var12_create_qname, (IMFNode) var23_filter_elements_qname.Current));
								pos++;
								return true;

							// After the final inner enumerator is exhausted, it is disposed and
							// state 0 is set, so every further call returns false.
							case 49:
								state = 0;
								MFEnumerator.Dispose (var23_filter_elements_qname);
								var23_filter_elements_qname = null;
								return false;

							#endregion

							default: return false;
						}
					}

				}

				/// <summary>
				/// Disposing part-way through, for example after two elements of the third group,
				/// closes that group's open enumerator; null slots for groups not yet started or
				/// already finished are passed as well.
				/// </summary>
				public void Dispose () {
					MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					MFEnumerator.Dispose (var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose (var8_filter);
					var8_filter = null;
					MFEnumerator.Dispose (var10_filter);
					var10_filter = null;
					MFEnumerator.Dispose (var13_filter_elements_qname);
					var13_filter_elements_qname = null;
					MFEnumerator.Dispose (var15_filter);
					var15_filter = null;
					MFEnumerator.Dispose (var17_filter);
					var17_filter = null;
					MFEnumerator.Dispose (var19_filter_elements_qname);
					var19_filter_elements_qname = null;
					MFEnumerator.Dispose (var21_filter_elements_qname);
					var21_filter_elements_qname = null;
					MFEnumerator.Dispose (var23_filter_elements_qname);
					var23_filter_elements_qname = null;
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Yields two attribute nodes and then a number read from the given node, giving three
		/// content items for one element.
		/// </summary>
		private class seq102_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 
			/// <summary>
			/// The ITR3 node selected by the join; the value in the third step is read from it.
			/// </summary>
			private IMFNode var3_current; 

			public seq102_seq_(IMFNode var1_create_attribute_qname_, IMFNode var2_create_attribute_qname_, IMFNode var3_current_)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname_;
				this.var2_create_attribute_qname = var2_create_attribute_qname_;
				this.var3_current = var3_current_;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq102_seq_ closure;
				private int state = 1;

				public Enumerator(seq102_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {

					while (true) {

						switch (state)
						{
							#region sequence group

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
								// Follows PartA_GEN1, then FilingStatus, then ReturnFileSec,
								// taking the first match at each level. The node's text is parsed
								// as a decimal, converted to an integer and then to ulong, and
								// turned back into decimal text, so for example the text 5 becomes
								// 5.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ReturnFileSec", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								pos++;
								return true;

							#endregion

							default: return false;
						}
					}

				}

				public void Dispose () {
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Lazily keeps the ITR3 children of the first source node that contain PartA_GEN1, then
		/// FilingStatus, then AckNoOriginalReturn.
		/// </summary>
		private class seq103_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname; 

			public seq103_filter(IEnumerable var1_filter_elements_qname_)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname_;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq103_filter closure;
				private IEnumerator var2_filter_elements_qname  = null;
				private int state = 1;

				public Enumerator(seq103_filter closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {

					while (true) {

						switch (state)
						{
							#region filter

							case 1:
								state = 2;
								// The child enumerator is opened on the first MoveNext, so the
								// source is not touched until enumeration begins.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

								goto case 2;

							case 2:
								state = 2;
								if (! var2_filter_elements_qname.MoveNext()) goto case 3;
								// A child without the AckNoOriginalReturn path is skipped with
								// continue, and the loop tries the next child within the same
								// call. With three children where only the second qualifies, the
								// first call returns the second child.
								if (! Core.Exists(Core.FilterElements(Core.CreateQName("AckNoOriginalReturn", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))))))) continue;
								// The original ITR3 node is yielded, not the nested element, so
								// callers can navigate from the top again.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;

							// Disposing as soon as the children are exhausted releases the inner
							// enumerator before the caller calls Dispose.
							case 3:
								state = 0;
								MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;

							#endregion

							default: return false;
						}
					}

				}

				/// <summary>
				/// Covers enumeration abandoned before the end; after normal completion the field
				/// is already null.
				/// </summary>
				public void Dispose () {
					MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}

			#endregion
		}
		/// <summary>
		/// Yields two attribute nodes and then the text of AckNoOriginalReturn found under the
		/// given ITR3 node.
		/// </summary>
		private class seq104_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 
			private IMFNode var3_current; 

			public seq104_seq_(IMFNode var1_create_attribute_qname_, IMFNode var2_create_attribute_qname_, IMFNode var3_current_)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname_;
				this.var2_create_attribute_qname = var2_create_attribute_qname_;
				this.var3_current = var3_current_;
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private seq104_seq_ closure;
				private int state = 1;

				public Enumerator(seq104_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {

					while (true) {

						switch (state)
						{
							#region sequence group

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
								// Reads the first match along PartA_GEN1, FilingStatus and
								// AckNoOriginalReturn and converts that node to its string value;
								// the join feeds this class only nodes that seq103_filter has
								// accepted.
								current = CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AckNoOriginalReturn", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;

							#endregion

							default: return false;
						}
					}

				}

				public void Dispose () {
				}

				#endregion
			}

			#endregion
		}
		private partial class seq105_filter : IEnumerable
		{
			/// <summary>
			/// Source nodes for the filter; like seq103_filter, it is passed the join's full source
			/// rather than a single node.
			/// </summary>
			private IEnumerable var1_filter_elements_qname; 

			/// <summary>
			/// Only stores the source; filtering is deferred until an enumerator is requested.
			/// </summary>
			public seq105_filter(IEnumerable var1_filter_elements_qname_)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname_;
			}

			#region IEnumerable Members

			/// <summary>
			/// Each call creates a fresh Enumerator over the same stored source, so the join's
			/// group gets its own independent pass.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}
	}
}
