/*
 * Builds lazy sequences that pick elements out of an XML tree and produce the three items of an
 * output row. Each pair of filter classes works as a chain. The outer filter (seq739, seq742,
 * seq745, seq748) opens an inner filter on the same input. The inner filter (seq740, seq743,
 * seq746, or the seq737 enumerator shown here) yields the ITR2 elements under the first input node
 * that have a ScheduleCGFor23 child. The outer filter then keeps only those whose first
 * ScheduleCGFor23 has a LongTermCapGain23 child. Each seq_ class yields three items from the nodes
 * and name given to its constructor: the given attribute node, a new attribute valued "n", and a
 * number read along a fixed path and turned back into text. Every enumerator is a small state
 * machine where state 1 starts, 2 iterates, 3 cleans up and 0 means finished, and pos counts the
 * items handed out.
 */
using System.Collections;
using System.Collections.Generic;
using UTF8Encoding = System.Text.UTF8Encoding;
using System.Text;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq737_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Walks ITR2 elements one match per call, resuming where the previous call
				/// stopped; the while loop lets a state change made by break run the next state
				/// within the same call.
				/// </summary>
				public bool MoveNext( )
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first item of the captured input sequence is searched, so
							// any later items are ignored; the enumerator is kept in a field so
							// case 2 can continue it across calls.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
							break;
						case 2:
							// The inner enumerator keeps its own position, so after a match is
							// returned the next call continues with the following ITR2 element
							// instead of starting over.
							while (var2_filter_elements_qname.MoveNext( ))
							{
								// ITR2 elements with no ScheduleCGFor23 child in the master
								// namespace are skipped without touching pos, so pos counts only
								// returned matches.
								if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master" ), var2_filter_elements_qname.Current ) ))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// On exhaustion the break returns to the outer loop, which runs case 3
							// in this same call and reports the end.
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the inner enumerator on normal completion; nulling the
							// field records that it has been released.
							MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}

					// Reached only once state is 0, so every call after the end keeps returning
					// false.
					return false;
				}

				/// <summary>
				/// Covers callers that stop before the end: the inner enumerator opened in case 1
				/// is released here as well.
				/// </summary>
				public void Dispose ()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence for one row: the attribute node passed in, a new attribute named by
		/// the given QName with value "n", and the number stored at
		/// ScheduleCGFor23/LongTermCapGain23/OtherAssetNoProviso112/ExemptionOrDednUs54s under the
		/// given node.
		/// </summary>
		private class seq738_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores its arguments; nothing is read from the XML until the enumerator reaches
			/// its third item.
			/// </summary>
			public seq738_seq_ ( IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator ( MappingMapToExcel_file_2.seq738_seq_ closure )
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the finished state, so after Reset MoveNext returns false; a
				/// fresh pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items returned so far: 1, 2 or 3 for this three-item sequence.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Each call returns exactly one item and advances state by one, 1 then 2 then 3,
				/// ending at 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// The first item is the caller's attribute node itself, returned without
						// building anything.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute is made on every pass through this state, named by
							// the captured QName and holding the boxed text "n".
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							state = 0;
							// Each step takes the first matching child, so only the first
							// ScheduleCGFor23, LongTermCapGain23 and so on are used. The node text
							// is parsed as a decimal, converted to integer, then unsigned long,
							// back to decimal and double, and finally formatted as a string. For
							// example, a text of 500 makes that whole round trip and comes out as
							// the string form of the double 500.
							current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ExemptionOrDednUs54s", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "OtherAssetNoProviso112", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
						}
					}
					// Hit after the third item, when state is already 0.
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator and only reads
				/// values held by its closure.
				/// </summary>
				public void Dispose ()
				{
				}


				#pragma warning disable 219, 162
				/// <summary>
				/// Holds the item most recently returned; it still holds the third item after
				/// MoveNext has returned false.
				/// </summary>
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq738_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item without any setup step.
				/// </summary>
				private int state = 1;
				#pragma warning restore 219, 162
			}

			/// <summary>
			/// Attribute node returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the "n" attribute built in the second state.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node under which the ScheduleCGFor23 path is resolved for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Outer filter of a two-level chain: it opens seq740_filter on the same input and keeps
		/// the ITR2 elements whose first ScheduleCGFor23 contains a LongTermCapGain23.
		/// </summary>
		private class seq739_filter : IEnumerable
		{
			/// <summary>
			/// The input is stored and not read until the first MoveNext, so building the filter
			/// costs nothing.
			/// </summary>
			public seq739_filter ( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator ( MappingMapToExcel_file_2.seq739_filter closure )
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves straight to the finished state; an inner filter already open stays
				/// assigned until Dispose is called.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Pulls candidates from the inner filter and returns the first one passing the
				/// LongTermCapGain23 test, resuming from the same inner position on the next call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner filter is built on the first MoveNext and kept for later
							// calls; it already limits candidates to ITR2 elements that have a
							// ScheduleCGFor23 child.
							var2_filter = new MappingMapToExcel_file_2.seq740_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// Because the inner filter guarantees a ScheduleCGFor23 child,
								// First always has a node to search. Only that first
								// ScheduleCGFor23 is checked, so a LongTermCapGain23 under a
								// second one does not count.
								if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master" ), var2_filter.Current ) ) ) ))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							// The inner filter is exhausted; the break runs case 3 in this same
							// call to release it and return false.
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the inner filter, which in turn releases its own ITR2
							// enumerator.
							MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Lets callers that stop early release the inner filter chain.
				/// </summary>
				public void Dispose ()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

				#pragma warning disable 219, 162
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq739_filter closure;
				/// <summary>
				/// Inner filter opened in case 1 and kept across calls; null before the first
				/// MoveNext and after release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#pragma warning restore 219, 162
			}

			/// <summary>
			/// Sequence whose first item is taken as the node to search; it is passed to the inner
			/// filter as it is.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Inner filter: under the first node of the input it yields each ITR2 element that has at
		/// least one ScheduleCGFor23 child, in document order.
		/// </summary>
		private class seq740_filter : IEnumerable
		{
			public seq740_filter ( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator ( MappingMapToExcel_file_2.seq740_filter closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Same three-state walk as the seq737 enumerator: open the ITR2 enumerator, return
				/// matches one per call, then release it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first item of the input is searched for ITR2 children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext( ))
							{
								// Elements lacking ScheduleCGFor23 are passed over, so the outer
								// filter never sees them.
								if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master" ), var2_filter_elements_qname.Current ) ))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Releases the ITR2 enumerator when iteration stops before case 3 has run.
				/// </summary>
				public void Dispose ()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}

				#pragma warning disable 219, 162
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq740_filter closure;

				/// <summary>
				/// ITR2 enumerator opened in case 1 and nulled once released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#pragma warning restore 219, 162
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Three-item row whose third item is the number at
		/// ScheduleCGFor23/LongTermCapGain23/NRIAssetSec48 under the given node.
		/// </summary>
		private class seq741_seq_ : IEnumerable
		{
			public seq741_seq_ ( IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator ( MappingMapToExcel_file_2.seq741_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields the given attribute, the new "n" attribute and the converted number, one
				/// per call, then stops.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// First item is the supplied attribute node itself.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item is built anew from the captured QName and the boxed "n".
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							state = 0;
							// Unlike the other row sequences in this file, this path has only
							// three levels, and the value is converted through a signed long
							// instead of an unsigned long before going back to decimal, double and
							// text.
							current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.LongToDecimal( Altova.CoreTypes.DecimalToLong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "NRIAssetSec48", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose ()
				{
				}


				#pragma warning disable 219, 162
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq741_seq_ closure;
				private int state = 1;
				#pragma warning restore 219, 162
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Outer filter wrapping seq743_filter; it keeps ITR2 elements whose first ScheduleCGFor23
		/// has a LongTermCapGain23 child.
		/// </summary>
		private class seq742_filter : IEnumerable
		{
			public seq742_filter ( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator ( MappingMapToExcel_file_2.seq742_filter closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner filter is created only when iteration starts and is reused
							// on every later call.
							var2_filter = new MappingMapToExcel_file_2.seq743_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleCGFor23 of each candidate is inspected
								// for a LongTermCapGain23 child.
								if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master" ), var2_filter.Current ) ) ) ))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Normal end: the inner chain is released before false is returned.
							MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}

					return false;
				}

				public void Dispose ()
				{
					// Releases the inner chain if the caller abandons iteration early.
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

				#pragma warning disable 219, 162
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq742_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#pragma warning restore 219, 162
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Inner filter for seq742_filter: it yields the ITR2 elements under the first input node
		/// that carry a ScheduleCGFor23 child.
		/// </summary>
		private class seq743_filter : IEnumerable
		{
			public seq743_filter ( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator ( MappingMapToExcel_file_2.seq743_filter closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Searches only the first item of the captured input sequence.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext( ))
							{
								// Rejected elements do not advance pos.
								if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master" ), var2_filter_elements_qname.Current ) ))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}

					return false;
				}

				public void Dispose ()
				{
					// Covers early abandonment; after case 3 the field is already null.
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}

				#pragma warning disable 219, 162
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq743_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#pragma warning restore 219, 162
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Three-item row whose third item is the number at
		/// ScheduleCGFor23/LongTermCapGain23/OtherAssetProviso112/FullConsideration.
		/// </summary>
		private class seq744_seq_ : IEnumerable
		{
			public seq744_seq_ ( IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator ( MappingMapToExcel_file_2.seq744_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields the supplied attribute, then the "n" attribute, then the converted
				/// number, with state going 1, 2, 3 and ending at 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							state = 0;
							// The first match is taken at each step; the text goes through
							// decimal, integer, unsigned long, decimal and double before it is
							// written back as a string.
							current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "FullConsideration", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose ()
				{
				}


				#pragma warning disable 219, 162
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq744_seq_ closure;
				private int state = 1;
				#pragma warning restore 219, 162
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Outer filter wrapping seq746_filter; it keeps the ITR2 elements whose first
		/// ScheduleCGFor23 holds a LongTermCapGain23.
		/// </summary>
		private class seq745_filter : IEnumerable
		{
			public seq745_filter ( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator ( MappingMapToExcel_file_2.seq745_filter closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Built lazily from the captured input on the first MoveNext.
							var2_filter = new MappingMapToExcel_file_2.seq746_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// Same LongTermCapGain23 test as the other outer filters, applied
								// to each candidate from seq746_filter.
								if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master" ), var2_filter.Current ) ) ) ))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}

					return false;
				}

				public void Dispose ()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

				#pragma warning disable 219, 162
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq745_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#pragma warning restore 219, 162
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Inner filter for seq745_filter: it yields the ITR2 elements under the first input node
		/// that have a ScheduleCGFor23 child.
		/// </summary>
		private class seq746_filter : IEnumerable
		{
			public seq746_filter ( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator ( MappingMapToExcel_file_2.seq746_filter closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first input item is searched, and the enumerator is kept so
							// later calls can continue from it.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ITR2", "http://incometaxindiaefiling.gov.in/ITR2" ), Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext( ))
							{
								// Candidates without ScheduleCGFor23 are dropped here.
								if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master" ), var2_filter_elements_qname.Current ) ))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							MFEnumerator.Dispose( var2_filter_elements_qname );
							var2_filter_elements_qname = null;
							return false;
						}
					}

					return false;
				}

				public void Dispose ()
				{
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}

				#pragma warning disable 219, 162
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq746_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				#pragma warning restore 219, 162
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}

		/// <summary>
		/// Three-item row whose third item is the number five levels down at
		/// ScheduleCGFor23/LongTermCapGain23/OtherAssetProviso112/DeductSec48/AquisitCostNoIndex.
		/// </summary>
		private class seq747_seq_ : IEnumerable
		{
			public seq747_seq_ ( IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current )
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator ( MappingMapToExcel_file_2.seq747_seq_ closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// One item per call in the fixed order of attribute, "n" attribute and number;
				/// afterwards every call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box( "n" ) );
							pos++;
							return true;
						case 3:
							state = 0;
							// Each level takes its first matching child. The text is parsed as a
							// decimal, passed through integer and unsigned long, turned into a
							// double and formatted as a string.
							current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "AquisitCostNoIndex", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "DeductSec48", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master" ), closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) ) );
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose ()
				{
				}


				#pragma warning disable 219, 162
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq747_seq_ closure;
				private int state = 1;
				#pragma warning restore 219, 162
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}

		/// <summary>
		/// Outer filter wrapping seq749_filter; it keeps candidates whose first ScheduleCGFor23 has
		/// a LongTermCapGain23 child.
		/// </summary>
		private class seq748_filter : IEnumerable
		{
			public seq748_filter ( IEnumerable var1_filter_elements_qname )
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator ( MappingMapToExcel_file_2.seq748_filter closure )
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner filter is created from the captured input on first use and
							// kept in var2_filter.
							var2_filter = new MappingMapToExcel_file_2.seq749_filter( closure.var1_filter_elements_qname ).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext())
							{
								// Tests each candidate from the inner filter; only the first
								// ScheduleCGFor23 of each is inspected.
								if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "LongTermCapGain23", "http://incometaxindiaefiling.gov.in/master" ), Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName( "ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master" ), var2_filter.Current ) ) ) ))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Normal end: the inner filter is released, then false is returned.
							MFEnumerator.Dispose( var2_filter );
							var2_filter = null;
							return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Releases the inner filter when the caller stops before the end.
				/// </summary>
				public void Dispose ()
				{
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}

				#pragma warning disable 219, 162
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq748_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				#pragma warning restore 219, 162
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
