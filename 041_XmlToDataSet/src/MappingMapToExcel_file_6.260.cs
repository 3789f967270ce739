/*
 * Builds lazily evaluated node sequences that pick out parts of an XML tree and turn one value
 * into a short three-item sequence. The filters nest. seq2896, seq2900 and seq2904 take the first
 * item of their input and yield its ITR6 child elements that have a ScheduleBFLA child. seq2895,
 * seq2899 and seq2903 wrap those and keep results whose first ScheduleBFLA has a
 * ProfitFrmRaceHorse child. seq2898 and seq2902 further require a named child under the first
 * IncBFLA. Each seq_ class yields exactly three items: a supplied attribute node, a new attribute
 * whose value is "n", and the numeric text of one IncBFLA child passed through a chain of number
 * conversions.
 */
using System.Collections;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq2895_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Wraps a seq2896_filter built from the same input and passes on only items whose
				/// first ScheduleBFLA child has a ProfitFrmRaceHorse child. Each call resumes in
				/// state 2, so the inner enumerator is advanced between yields and not restarted.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner enumerator is created on the first call, so none of
								// the input is read until MoveNext runs.
								var2_filter = new MappingMapToExcel_file_6.seq2896_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!(var2_filter.MoveNext())) { state = 3; goto case 3; }
								// Core.First takes only the first ScheduleBFLA, so a
								// ProfitFrmRaceHorse under a second ScheduleBFLA of the same item
								// does not let it pass. A rejected item jumps back to state 2 to
								// try the next one.
								if (!((bool)Core.Exists(Core.FilterElements(Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))
								{ state = 2; goto case 2; }
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Releasing the inner enumerator here gives a caller that reads to
								// the end its cleanup without calling Dispose. Clearing the field
								// means this enumerator no longer holds it.
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					// Reached only when state is already 0, that is after the end or after Reset.
					return false;
				}
				public void Dispose()
				{
					// Lets a caller that stops early release the inner enumerator. It uses the
					// same release-and-clear step as state 3.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter of its chain. From the first item of the input it yields each ITR6
		/// child element that has at least one ScheduleBFLA child.
		/// </summary>
		private class seq2896_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2896_filter closure;
				public object Current { get { return current; } }
				/// <summary>
				/// Enumerator over the ITR6 children of the input's first item. It is opened in
				/// state 1 and released in state 3 or in Dispose.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				int state/* 0 = END, 1 = START, 2 = loop1, 3 = exit-loop1 */ = 1;
				public Enumerator(seq2896_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset every MoveNext returns false at
				/// once instead of starting over. pos is cleared to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of items yielded so far: 1 after the first match, 2 after the second.
				/// </summary>
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of var1 is examined, and any further items
								// of the input are not looked at by this filter. The cast to
								// IMFNode requires that item to be a node.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								// Example: the first input item has three ITR6 children and only
								// the second has a ScheduleBFLA child. The first call skips child
								// one and yields child two with pos 1. The next call rejects child
								// three, moves to state 3 and returns false.
								if (!(var2_filter_elements_qname.MoveNext()))	{ state = 3;	goto case 3; }
								if (!((bool)Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))))
								{
									state = 2;
									goto case 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// End of input: release the ITR6 enumerator and enter state 0 so
								// that later calls return false.
								MFEnumerator.Dispose(var2_filter_elements_qname);				var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);								var2_filter_elements_qname = null;
				}
			}
			/// <summary>
			/// Input captured at construction. Each enumerator evaluates it anew when it reaches
			/// state 1.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2896_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Enumerators share only the closure and keep their own state and position, so
				// separate enumerations do not disturb each other.
				return new MappingMapToExcel_file_6.seq2896_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Yields a fixed three-item sequence whose last item is taken from
		/// BFlossPrevYrUndSameHeadSetoff.
		/// </summary>
		private class seq2897_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2897_seq_ closure;
				public object Current { get { return current; } }
				/// <summary>
				/// Moves 1→2→3→0, one step per MoveNext call, with no loop state.
				/// </summary>
				int state/* 0 = END, 1 = START, 2 = SEQ-sibling1, 3 = SEQ-sibling2 */ = 1;
				public Enumerator(seq2897_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				/// <summary>
				/// Trace: call one returns the supplied attribute with pos 1, and call two returns
				/// a new attribute named by var2_create_qname with value "n" and pos 2. Call three
				/// returns the converted number with pos 3. Call four finds state 0 and returns
				/// false.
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
								// The attribute is built on each pass through state 2 and is not
								// stored in the closure.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Walks from var3_current down the first ScheduleBFLA,
								// ProfitFrmRaceHorse and IncBFLA to the first
								// BFlossPrevYrUndSameHeadSetoff and reads its text. It parses the
								// text as a decimal, passes it through integer, unsigned long,
								// decimal and double conversions, and then turns it back into a
								// string. The value is computed only when the third item is
								// requested.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Yielded unchanged as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created in state 2.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the path to the value in state 3 starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2897_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2897_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Outermost filter of its chain. It keeps items from seq2899_filter whose path
		/// ScheduleBFLA, ProfitFrmRaceHorse, IncBFLA, taking the first element at each step, has a
		/// BFUnabsorbedDeprSetoff child.
		/// </summary>
		private class seq2898_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2898_filter closure;
				public object Current { get { return current; } }
				IEnumerator var2_filter;
				int state/* 0 = END, 1 = START, 2 = loop1, 3 = exit-loop1 */ = 1;
				public Enumerator(seq2898_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The whole chain is rebuilt from the raw input here, so seq2899
								// and seq2900 run again for every enumeration of this filter.
								var2_filter = new MappingMapToExcel_file_6.seq2899_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!(var2_filter.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								// seq2899 has already required ProfitFrmRaceHorse, so this test
								// adds the IncBFLA and BFUnabsorbedDeprSetoff steps. It checks the
								// same element path from which seq2901_seq_ reads its value.
								if (!((bool)Core.Exists(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))))
								{
									state = 2;
									goto case 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Input exhausted: release the chained enumerator so that the
								// inner filters release theirs through their own Dispose.
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					// Release for callers that stop before the end of the sequence.
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			/// <summary>
			/// Raw input passed unchanged to seq2899_filter, and from there to seq2900_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2898_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2898_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Middle filter: yields seq2900_filter results whose first ScheduleBFLA child has a
		/// ProfitFrmRaceHorse child.
		/// </summary>
		private class seq2899_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2899_filter closure;
				public object Current { get { return current; } }
				IEnumerator var2_filter;
				int state/* 0 = END, 1 = START, 2 = loop1, 3 = exit-loop1 */ = 1;
				public Enumerator(seq2899_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Opened on the first call. Until then neither this filter nor
								// seq2900 has read any input.
								var2_filter = new MappingMapToExcel_file_6.seq2900_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!(var2_filter.MoveNext())) { state = 3; goto case 3; }
								// Rejected items loop back to state 2. Accepted ones are returned
								// at once, with pos counting only accepted items.
								if (!((bool)Core.Exists(Core.FilterElements(Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))
									{ state = 2; goto case 2; }
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			/// <summary>
			/// Handed straight to seq2900_filter. This class never reads it directly.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2899_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2899_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost filter for the BFUnabsorbedDeprSetoff chain. Its logic matches seq2896_filter.
		/// </summary>
		private class seq2900_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2900_filter closure;
				public object Current { get { return current; } }
				IEnumerator var2_filter_elements_qname;
				int state/* 0 = END, 1 = START, 2 = loop1, 3 = exit-loop1 */ = 1;
				public Enumerator(seq2900_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input is searched for ITR6 children,
								// and it must be a node for the cast to hold.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!(var2_filter_elements_qname.MoveNext())) { state = 3; goto case 3; }
								// An ITR6 child without any ScheduleBFLA child is skipped, and the
								// loop moves to the next child.
								if (!((bool)Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))))
									{ state = 2; goto case 2; }
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			/// <summary>
			/// Input sequence from seq2899_filter's constructor argument.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2900_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2900_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence whose last item comes from BFUnabsorbedDeprSetoff under IncBFLA.
		/// </summary>
		private class seq2901_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2901_seq_ closure;
				public object Current { get { return current; } }
				/// <summary>
				/// One step per call; state 0 ends the while loop before any case runs.
				/// </summary>
				int state/* 0 = END, 1 = START, 2 = SEQ-sibling1, 3 = SEQ-sibling2 */ = 1;
				public Enumerator(seq2901_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Leaves the enumerator finished, not rewound: the next MoveNext returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Each call returns true for the first three calls with pos 1, 2 and 3, then
				/// false.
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
								// The value "n" is boxed before being passed to CreateAttribute.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same path and conversion chain as in seq2897_seq_, ending at
								// BFUnabsorbedDeprSetoff. The lookup runs only on the third call.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Returned as is for the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built in state 2.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node of the value path read in state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq2901_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2901_seq_.Enumerator(this);
			}
		}
		/// <summary>
		/// Outermost filter of the BFAllUs35Cl4Setoff chain. It keeps seq2903_filter results whose
		/// first ScheduleBFLA, first ProfitFrmRaceHorse and first IncBFLA lead to at least one
		/// BFAllUs35Cl4Setoff.
		/// </summary>
		private class seq2902_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2902_filter closure;
				public object Current { get { return current; } }
				IEnumerator var2_filter;
				int state /* 0 = END, 1 = START, 2 = loop1, 3 = exit-loop1 */ = 1;
				public Enumerator(seq2902_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Builds seq2903, and through it seq2904, from the raw input on
								// the first call.
								var2_filter = new MappingMapToExcel_file_6.seq2903_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!(var2_filter.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								// Each path step uses Core.First, so only the first matching
								// element at each level decides whether the item passes.
								if (!((bool)Core.Exists(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))))
								{
									state = 2;
									goto case 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								// Normal end: release the chained enumerator and clear it before
								// returning false.
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			/// <summary>
			/// Raw input forwarded down to seq2904_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2902_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2902_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Middle filter: yields seq2904_filter results that have ProfitFrmRaceHorse under their
		/// first ScheduleBFLA.
		/// </summary>
		private class seq2903_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2903_filter closure;
				public object Current { get { return current; } }
				IEnumerator var2_filter;
				int state/* 0 = END, 1 = START, 2 = loop1, 3 = exit-loop1 */ = 1;
				public Enumerator(seq2903_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner enumerator is opened on first use and kept open across
								// calls until state 3 or Dispose.
								var2_filter = new MappingMapToExcel_file_6.seq2904_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!(var2_filter.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								// Failing items jump to state 2 for the next candidate without
								// returning.
								if (!((bool)Core.Exists(Core.FilterElements(Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))
								{
									state = 2;
									goto case 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			/// <summary>
			/// Forwarded unchanged to seq2904_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2903_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2903_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Innermost filter of the BFAllUs35Cl4Setoff chain: ITR6 children of the input's first
		/// item that contain ScheduleBFLA.
		/// </summary>
		private class seq2904_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2904_filter closure;
				public object Current { get { return current; } }
				IEnumerator var2_filter_elements_qname;
				int state /* 0 = END, 1 = START, 2 = loop1, 3 = exit-loop1 */ = 1;
				public Enumerator(seq2904_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Core.First reduces the input to its first item, and only that
								// item's ITR6 children are enumerated.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								if (!(var2_filter_elements_qname.MoveNext()))
								{
									state = 3;
									goto case 3;
								}
								// Keeps the child only if at least one ScheduleBFLA element sits
								// directly under it.
								if (!((bool)Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))))
								{
									state = 2;
									goto case 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			/// <summary>
			/// Input from seq2903_filter's constructor argument.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2904_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2904_filter.Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence whose last item comes from BFAllUs35Cl4Setoff under IncBFLA.
		/// </summary>
		private class seq2905_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2905_seq_ closure;
				public object Current { get { return current; } }
				int state/* 0 = END, 1 = START, 2 = SEQ-sibling1, 3 = SEQ-sibling2 */ = 1;
				public Enumerator(seq2905_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: the attribute node passed to the constructor,
								// returned unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first BFAllUs35Cl4Setoff along the same path that
								// seq2902_filter tests, then applies the same parse and conversion
								// chain as the other seq_ classes.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so Dispose has nothing to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Together with var2_create_qname and var3_current, these fields are fixed at
			/// construction and read by each enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq2905_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2905_seq_.Enumerator(this);
			}
		}
		private partial class seq2906_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2906_filter closure;
				public object Current { get { return current; } }
				/// <summary>
				/// Inner filter enumerator, held between calls like var2_filter in the other filter
				/// enumerators.
				/// </summary>
				IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the inner enumerator.
				/// </summary>
				int state /* 0 = END, 1 = START, 2 = loop1, 3 = exit-loop1 */ = 1;
				public Enumerator(seq2906_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, so MoveNext returns false afterwards and does not restart.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
			}
			/// <summary>
			/// Input sequence kept for each enumerator to pass down the chain.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq2906_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator in state 1, sharing only this closure.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq2906_filter.Enumerator(this);
			}
		}
	}
}
