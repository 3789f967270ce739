/*
 * Supplies lazy sequences over an XML tree, as nested classes of the MappingMapToExcel_file_4
 * partial class, that either pick out ITR4 elements meeting a structural test or yield three
 * values built from one node. Each class keeps its constructor arguments and hands them to a fresh
 * Enumerator on every GetEnumerator call, so one instance can be walked more than once. The filter
 * classes read only the first item of their input, list that node's ITR4 children, and yield those
 * whose ScheduleCYLA subtree contains a given element. Some filters first run another filter and
 * then test its results further. The seq_ classes yield two caller-supplied nodes and then the
 * text of a number read along a fixed child path under a third node; every enumerator is a small
 * state machine in which state 0 means finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Named Global Templates

		/// <summary>
		/// Yields exactly three items: the two stored nodes in constructor order, then a string
		/// made from the first BusLossSetoff element found along ScheduleCYLA, OthSrcRaceHorse and
		/// IncCYLA below var3_current, all in the master namespace.
		/// </summary>
		private class seq1083_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Returned unchanged as the second item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node of the element path read for the third item; it is read only when
			/// MoveNext reaches state 3, so the path is not walked until the third item is asked
			/// for.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three nodes; nothing is evaluated until enumeration.
			/// </summary>
			public seq1083_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, starting at state 1, so separate loops over the same
				// sequence do not share position.
				return new seq1083_seq_.Enumerator(this);
			}

			/// <summary>
			/// States run 1, 2, 3, then 0; the state value picks which item the next MoveNext
			/// yields.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item; before the first MoveNext it is null.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, reaching 3 once the whole sequence has been
				/// read.
				/// </summary>
				private int pos;

				private seq1083_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first stored node.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1083_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// After this call state is 0, which matches no case in MoveNext, so later MoveNext
				/// calls return false instead of starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				} 

				/// <summary>
				/// Counts the items yielded since creation or the last Reset.
				/// </summary>
				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Each call handles one state: it sets the next state, stores the item in current
				/// and bumps pos. Once state is 0 the switch matches nothing and false is returned,
				/// on every later call too.
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					case 1:
					{
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					case 2:
					{
						state = 3;
						current = (this.closure).var2_create_attribute_qname;
						pos++;
						return true;
					}
					case 3:
					{
						state = 0;
						// Each path step takes the first match only, so repeats of an element are
						// ignored. The element text is parsed as decimal and passed through
						// integer, unsigned long, decimal and double conversions before being
						// formatted back to text. For the text 1234, every stage carries the value
						// 1234. What fractional, negative or missing values do depends on the
						// CoreTypes and Core helpers.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (this.closure).var3_current)))))))))))))));
						pos++;
						return true;
					}
					}

					return false;
				}

				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		#endregion // Named Global Templates

		#region MappingMapToExcel_file_4 named global templates

		/// <summary>
		/// Yields each ITR4 child of the first input item whose first ScheduleCYLA child has at
		/// least one OthSrcRaceHorse child. The test checks the same path that seq1083_seq_ and
		/// seq1085_seq_ walk under their third node.
		/// </summary>
		private class seq1084_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item is used, as the parent whose ITR4 children are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1084_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1084_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1084_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR4 children; it persists between MoveNext calls so
				/// scanning resumes after the last match.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// In state 1 the inner enumerator is built, in state 2 it is scanned, in state 3
				/// it is disposed, and 0 means done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1084_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				} 

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// The while loop lets a state change without a yield, such as 1 to 2 or 2 to 3,
				/// continue in the same call. A call returns true only when a matching child is
				/// found.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The child list is built on the first MoveNext, not in the
								// constructor, so the input is read lazily.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First((this.closure).var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								// State stays 2 while yielding, so the next call continues this
								// same loop from the following child.
								while (var2_filter_elements_qname.MoveNext())
								{
									// Exists is true when the filtered set is non-empty. Only the
									// first ScheduleCYLA is looked into, so an OthSrcRaceHorse
									// under a later ScheduleCYLA does not count.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// All children have been scanned; state 3 releases the inner
								// enumerator on the next loop pass of this same call.
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								// Clearing the field afterwards keeps a later Dispose from passing
								// the released enumerator again.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					// Reached when MoveNext is called with state already 0.
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; after normal
				/// completion the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq1083_seq_; the third item comes from IncOfCurYrAfterSetOff
		/// instead of BusLossSetoff, on the same ScheduleCYLA, OthSrcRaceHorse, IncCYLA path.
		/// </summary>
		private class seq1085_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node of that path, read only on the third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1085_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1085_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1085_seq_ closure;
				/// <summary>
				/// Starts at 1; states run 1, 2, 3 and end at 0.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1085_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				} 

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Yields stored node one, stored node two, then the converted text, and returns
				/// false from then on.
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					case 1:
					{
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					case 2:
					{
						state = 3;
						current = (this.closure).var2_create_attribute_qname;
						pos++;
						return true;
					}
					case 3:
					{
						state = 0;
						// Uses the same decimal, integer, unsigned long, decimal and double chain
						// as seq1083_seq_. A whole-number text such as 500 therefore comes back as
						// the text for 500.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (this.closure).var3_current)))))))))))))));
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
		/// Two-stage filter. It runs seq1087_filter on the same input, which keeps ITR4 elements
		/// that have ScheduleCYLA/TotalCurYr. It then keeps those whose TotalCurYr also has a
		/// TotHPlossCurYr child, the path seq1088_seq_ reads.
		/// </summary>
		private class seq1086_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to seq1087_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1086_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1086_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1086_filter closure;
				/// <summary>
				/// Enumerator over seq1087_filter's results, created on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1086_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				} 

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Same state flow as seq1084_filter, but the candidates come from the inner filter
				/// rather than straight from the ITR4 children.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// A fresh seq1087_filter instance, so its enumerator starts at
								// state 1.
								var2_filter = new MappingMapToExcel_file_4.seq1087_filter((this.closure).var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter.MoveNext())
								{
									// Rechecks the candidate's first ScheduleCYLA and first
									// TotalCurYr, and requires at least one TotHPlossCurYr below
									// them.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotHPlossCurYr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the seq1087_filter enumerator when iteration stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields each ITR4 child of the first input item whose first ScheduleCYLA child contains a
		/// TotalCurYr element; seq1086_filter builds on it.
		/// </summary>
		private class seq1087_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1087_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1087_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1087_filter closure;
				/// <summary>
				/// Kept across calls so each MoveNext resumes after the last yielded child.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1087_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				} 

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Evaluated once, on the first MoveNext; later calls go straight
								// to state 2.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First((this.closure).var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// For example, an ITR4 with a ScheduleCYLA but no TotalCurYr
									// gives an empty set. Exists is then false, and the loop moves
									// to the next child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// No child is left; the next loop pass through state 3 disposes
								// the enumerator and returns false.
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Same release as state 3, for callers that stop before the end.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq1083_seq_, with a shorter path for the third item. That path
		/// runs from var3_current to the first ScheduleCYLA, its first TotalCurYr, and then the
		/// first TotHPlossCurYr.
		/// </summary>
		private class seq1088_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Root of the TotHPlossCurYr path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1088_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1088_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1088_seq_ closure;
				private int state = 1;

				public Enumerator(seq1088_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				} 

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					// States 1 and 2 return the stored nodes as they are, with no conversion.
					switch (state) {
					case 1:
					{
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					case 2:
					{
						state = 3;
						current = (this.closure).var2_create_attribute_qname;
						pos++;
						return true;
					}
					case 3:
					{
						state = 0;
						// Three path steps instead of four; the numeric conversion chain is the
						// same as in the other seq_ classes.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotHPlossCurYr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (this.closure).var3_current)))))))))))));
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
		/// Two-stage filter over seq1090_filter. It keeps ITR4 elements whose
		/// ScheduleCYLA/TotalCurYr has a TotBusLoss child, the element seq1091_seq_ converts.
		/// </summary>
		private class seq1089_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1089_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1089_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1089_filter closure;
				/// <summary>
				/// Enumerator over seq1090_filter's results.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1089_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				} 

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Created lazily on the first MoveNext, with the input sequence
								// passed through unchanged.
								var2_filter = new MappingMapToExcel_file_4.seq1090_filter((this.closure).var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleCYLA and its first TotalCurYr are
									// inspected.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBusLoss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The inner results are exhausted; control falls through to
								// disposal in state 3.
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// For early exit. A second call passes null, since the field has been cleared.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same test as seq1087_filter: ITR4 children of the first input item whose first
		/// ScheduleCYLA has a TotalCurYr. It serves as the first stage of seq1089_filter.
		/// </summary>
		private class seq1090_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1090_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1090_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1090_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1090_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				} 

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first input item is used; any others are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First((this.closure).var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// A candidate that fails the test is skipped rather than
									// yielded, so pos counts matches only.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								// After disposal, state 0 ends the while loop for any later call,
								// which then returns false.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item is the converted text of TotBusLoss under
		/// ScheduleCYLA/TotalCurYr of var3_current, the element tested by seq1089_filter.
		/// </summary>
		private class seq1091_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Root of the TotBusLoss path.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1091_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1091_seq_.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1091_seq_ closure;
				private int state = 1;

				public Enumerator(seq1091_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				} 

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					// Only states 1, 2 and 3 produce an item, so no more than three items are ever
					// yielded.
					switch (state) {
					case 1:
					{
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					case 2:
					{
						state = 3;
						current = (this.closure).var2_create_attribute_qname;
						pos++;
						return true;
					}
					case 3:
					{
						state = 0;
						// Conversion matches seq1088_seq_; only the final element name differs.
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotBusLoss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (this.closure).var3_current)))))))))))));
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
		/// Two-stage filter over seq1093_filter. It keeps ITR4 elements whose first
		/// ScheduleCYLA/TotalCurYr holds a TotOthSrcLossNoRaceHorse child.
		/// </summary>
		private class seq1092_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1092_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1092_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1092_filter closure;
				/// <summary>
				/// Enumerator over seq1093_filter's results.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1092_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				} 

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// A new inner filter is built on each enumeration, so
								// re-enumerating reruns both stages.
								var2_filter = new MappingMapToExcel_file_4.seq1093_filter((this.closure).var1_filter_elements_qname).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter.MoveNext())
								{
									// Requires at least one TotOthSrcLossNoRaceHorse child of the
									// first TotalCurYr.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotOthSrcLossNoRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner filter's enumerator if iteration stops before state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Same test as seq1087_filter and seq1090_filter; here it is the first stage of
		/// seq1092_filter.
		/// </summary>
		private class seq1093_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1093_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1093_filter.Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1093_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1093_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				} 

				public Int32 Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The ITR4 QName uses the ITR4 namespace, while the nested
								// elements tested below use the master namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First((this.closure).var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext())
								{
									// Same TotalCurYr presence test as in the other first-stage
									// filters.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCurYr", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							}
							case 3:
							{
								state = 0;
								// Releases the ITR4 child enumerator once scanning ends.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq1094_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		#endregion // MappingMapToExcel_file_4 named global templates
	}
}
