/*
 * Builds lazily evaluated node sequences that pick Schedule80_IA deduction figures out of ITR6 XML
 * input. Each _filter class takes the first node of a given sequence, walks its ITR6 child
 * elements and yields only those that contain a Schedule80_IA child. Each _seq_ class yields
 * exactly three items in order: a node passed in, an attribute built from a passed-in qualified
 * name with the value "n", and the text of one Schedule80_IA child element of a passed-in node,
 * turned into a whole number and back into a string. The six _seq_ classes differ only in which
 * child element they read, and the filter enumerators share one predicate. Every enumerator is a
 * resumable state machine whose state field records where MoveNext stopped, so the work happens
 * one item per call.
 */
namespace XmlToDataSet
{
  using Altova;
  using Altova.Functions;

	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq3489_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances to the next ITR6 element that has a Schedule80_IA child. State 1 means
				/// not started, 2 means suspended inside the scan loop, 3 means the scan has ended,
				/// and 0 means finished. Each call returns true with one element in current, or
				/// false once the inner enumerator runs out.
				/// </summary>
				public bool MoveNext()
				{
					// Once state is 0, the loop body never runs and every later call falls through
					// to return false.
					while (state != 0)
					{
						switch (state)
						{
						// State 1 leaves the switch so that the code below opens the inner
						// enumerator for the first time.
						case 1: break;
						// State 2 jumps back into the scan loop, so the inner enumerator first
						// advances past the element yielded on the previous call.
						case 2: goto L0;
						// State 3 jumps straight to cleanup, which disposes the inner enumerator
						// and finishes the sequence.
						case 3: goto L1;
						default: continue;
						}
						// The state is set to 2 before the inner enumerator is opened, so a later
						// call resumes in the loop and does not open it again.
						this.state = 2;
						// Only the first node of the captured input sequence is searched, and only
						// its ITR6 children in the ITR6 namespace are enumerated. The captured
						// sequence is read when enumeration starts, not when the filter object is
						// built.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							this.state = 2;
							// When the ITR6 children run out, the state moves to 3 and control
							// goes to cleanup, which ends the sequence with false.
							if (!var2_filter_elements_qname.MoveNext()) { this.state = 3; goto L1; }
							// An element is kept only if it has at least one Schedule80_IA child
							// in the Corpmaster namespace. For example, with three ITR6 children
							// where only the second has a Schedule80_IA child, the first call
							// yields the second element and the next call returns false.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							this.state = 2;
						}
						// The matching ITR6 element itself is yielded, not its Schedule80_IA
						// child, so callers can search that element again.
						this.current = var2_filter_elements_qname.Current;
						// pos counts the elements yielded so far, so after two matches Position
						// reads 2.
						++this.pos;
						return true;
						L1:;
						// The state is set to 0 first, so any further MoveNext call returns false
						// without touching the released enumerator.
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when enumeration is abandoned before the end,
				/// because in that case the cleanup block inside MoveNext never ran.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose inputs are captured at construction. Each GetEnumerator call
		/// returns a new enumerator that starts at state 1, so the same sequence can be enumerated
		/// more than once with the same results, as long as the captured nodes do not change.
		/// </summary>
		private class seq3490_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Node returned as the first item, unchanged.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Qualified name used to build the attribute that is returned as the second item.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node under which the Schedule80_IA element is looked up for the third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq3490_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// 1, 2 and 3 select the next item to return, and 0 means all three have been
				/// returned.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq3490_seq_ closure;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq3490_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 rather than 1, so MoveNext returns false after Reset, and pos
				/// goes back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Each call returns one item and moves the state forward one step: 1 to 2 to 3 to
				/// 0. The fourth call returns false, and at that point pos is 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: this.state = 2; this.current = closure.var1_create_attribute_qname; ++this.pos; return true;
						// A new attribute is created on every pass through state 2. Its value is
						// the boxed string "n".
						case 2: this.state = 3; this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); ++this.pos; return true;
						// Reads the text of the first DeductProfUs80_IA_4_i child of the first
						// Schedule80_IA child of var3_current, then parses it as a decimal. The
						// value passes through an unsigned long, so only a whole number survives
						// before it goes back through decimal and double to a string. For example,
						// a text of "1500.75" leaves the ulong step as a whole number with no
						// fraction.
						case 3: this.state = 0; this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductProfUs80_IA_4_i", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); ++this.pos; return true;
						}
					}
					// Reached only after state 3 has set the state to 0, which ends the sequence
					// after exactly three items.
					return false;
				}
				/// <summary>
				/// Nothing needs releasing here, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same filter as the enumerator in seq3489_filter: the ITR6 children of the first input
		/// node that contain a Schedule80_IA child.
		/// </summary>
		private class seq3491_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence whose first node is the parent of the ITR6 elements being scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3491_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// States: 1 means not started, 2 means scanning, 3 means ending, and 0 means done.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq3491_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR6 children. It is kept between calls so that the
				/// scan resumes where it stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq3491_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// pos is cleared, and the state goes to 0 instead of 1, so MoveNext returns false
				/// afterwards. The inner enumerator is left for Dispose to release.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields one matching ITR6 element per call. It uses the same state machine as in
				/// seq3489_filter: state 2 resumes the loop, and running out of elements leads to
				/// cleanup and false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}
						this.state = 2;
						// Opened once, on the first call only. Only the first node of the captured
						// sequence is searched.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							this.state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { this.state = 3; goto L1; }
							// The predicate is whether the ITR6 element has any Schedule80_IA
							// child in the Corpmaster namespace.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							this.state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						++this.pos;
						return true;
						// Cleanup after the inner enumerator is exhausted: the state becomes 0,
						// the enumerator is released, and the field is cleared.
						L1:;
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Covers early abandonment, when MoveNext has not reached its own cleanup.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// The same three-item sequence as seq3490_seq_, except that the third item reads
		/// DeductProfUs80_IA_4_ii.
		/// </summary>
		private class seq3492_seq_ : System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the node to echo, the attribute name, and the context node. Nothing is
			/// evaluated until enumeration.
			/// </summary>
			public seq3492_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq3492_seq_ closure;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq3492_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Returns the echoed node, then the "n" attribute, then the converted value, and
				/// after that returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: this.state = 2; this.current = closure.var1_create_attribute_qname; ++this.pos; return true;
						case 2: this.state = 3; this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); ++this.pos; return true;
						// The chain is the same as in seq3490_seq_, but the source element is
						// DeductProfUs80_IA_4_ii under the first Schedule80_IA child of
						// var3_current.
						case 3: this.state = 0; this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductProfUs80_IA_4_ii", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); ++this.pos; return true;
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
		/// Another copy of the ITR6 filter, which keeps ITR6 children of the first input node that
		/// contain Schedule80_IA.
		/// </summary>
		private class seq3493_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3493_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq3493_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq3493_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// The state machine is the same as in seq3491_filter, so state 2 resumes the scan
				/// past the last yielded element.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}
						this.state = 2;
						// The inner enumerator is created on the first call only. The input
						// sequence is read at that moment.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							this.state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { this.state = 3; goto L1; }
							// Elements without a Schedule80_IA child are skipped, and the loop
							// keeps advancing.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							this.state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						++this.pos;
						return true;
						L1:;
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose third item comes from DeductProfUs80_IA_4_iii.
		/// </summary>
		private class seq3494_seq_ : System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq3494_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq3494_seq_ closure;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq3494_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Moves through states 1, 2, 3 and then 0, returning one item per call and false
				/// after the third.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: this.state = 2; this.current = closure.var1_create_attribute_qname; ++this.pos; return true;
						case 2: this.state = 3; this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); ++this.pos; return true;
						// Reads the DeductProfUs80_IA_4_iii text under the first Schedule80_IA.
						// After the ulong step any fractional part is gone, and the value goes
						// back through decimal and double to a string.
						case 3: this.state = 0; this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductProfUs80_IA_4_iii", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); ++this.pos; return true;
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
		/// An identical filter enumerator over the ITR6 children that have a Schedule80_IA child.
		/// </summary>
		private class seq3495_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3495_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq3495_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq3495_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields the matching elements one at a time, and returns false once the inner
				/// enumerator is exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}
						this.state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							this.state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { this.state = 3; goto L1; }
							// The match test looks only at direct Schedule80_IA children of the
							// current ITR6 element.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							this.state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						++this.pos;
						return true;
						L1:;
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Needed when a caller stops before MoveNext returns false.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose third item comes from DeductProfUs80_IA_4_iv.
		/// </summary>
		private class seq3496_seq_ : System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq3496_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq3496_seq_ closure;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq3496_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// One item per call: the echoed node, the "n" attribute, and then the figure.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: this.state = 2; this.current = closure.var1_create_attribute_qname; ++this.pos; return true;
						case 2: this.state = 3; this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); ++this.pos; return true;
						// The source element is DeductProfUs80_IA_4_iv. The conversion chain is
						// unchanged, so the result is a whole number rendered as a string.
						case 3: this.state = 0; this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductProfUs80_IA_4_iv", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); ++this.pos; return true;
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
		/// An identical ITR6 filter whose match test is the presence of a Schedule80_IA child.
		/// </summary>
		private class seq3497_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3497_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq3497_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq3497_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// The same resumable scan: state 1 opens the inner enumerator, state 2 continues
				/// it, and the exit path releases it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}
						this.state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							this.state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { this.state = 3; goto L1; }
							// A failed match keeps the loop going. Only a match breaks out to
							// yield.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							this.state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						++this.pos;
						return true;
						L1:;
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the sequence is dropped unfinished.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose third item comes from DeductProfUs80_IA_4_v.
		/// </summary>
		private class seq3498_seq_ : System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq3498_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq3498_seq_ closure;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq3498_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// After three items the state is 0, and every further call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: this.state = 2; this.current = closure.var1_create_attribute_qname; ++this.pos; return true;
						case 2: this.state = 3; this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); ++this.pos; return true;
						// Reads DeductProfUs80_IA_4_v under the first Schedule80_IA child of
						// var3_current, and converts it through the same numeric steps into a
						// string.
						case 3: this.state = 0; this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductProfUs80_IA_4_v", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); ++this.pos; return true;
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
		/// An identical ITR6 filter, which keeps the ITR6 children of the first input node that
		/// contain a Schedule80_IA child.
		/// </summary>
		private class seq3499_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3499_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq3499_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq3499_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// The same state machine as the other filters: a resume point at state 2, and
				/// cleanup on exhaustion.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: break;
						case 2: goto L0;
						case 3: goto L1;
						default: continue;
						}
						this.state = 2;
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (global::Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							this.state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { this.state = 3; goto L1; }
							// An element qualifies as soon as one Schedule80_IA child exists, and
							// the number of such children does not matter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							this.state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						++this.pos;
						return true;
						L1:;
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Covers the case where enumeration ends before MoveNext has cleaned up.
				/// </summary>
				public void Dispose()
				{
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// A three-item sequence whose third item is the TotSchedule80_IA figure rather than one of
		/// the numbered deduction elements.
		/// </summary>
		private class seq3500_seq_ : System.Collections.IEnumerable
		{
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq3500_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_6.seq3500_seq_ closure;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_6.seq3500_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Returns the echoed node, then the "n" attribute, then the total, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: this.state = 2; this.current = closure.var1_create_attribute_qname; ++this.pos; return true;
						case 2: this.state = 3; this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")); ++this.pos; return true;
						// TotSchedule80_IA is read from the first Schedule80_IA child of
						// var3_current. It is made a whole number by the ulong step and then
						// turned back into a string through decimal and double.
						case 3: this.state = 0; this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotSchedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); ++this.pos; return true;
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
