/*
 * Lazily builds node sequences that pick ITR2 elements by the elements nested under them, and
 * small fixed sequences that turn one nested value into output items. Each filter class wraps an
 * IEnumerable, and its nested Enumerator is a state machine: state 1 opens the upstream
 * enumerator, state 2 advances it until an item passes the test, state 3 disposes it and reports
 * the end, and state 0 means finished. Filters are stacked three deep, such as seq323 over seq324
 * over seq325, all sharing one input. An ITR2 element must first have a ScheduleVIA child, then a
 * DeductUndChapVIA under the first one, then a specific section element. The seq_ classes yield
 * exactly three items: a supplied attribute node, a new attribute whose value is "n", and a
 * section's text converted to a number and back into a string.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2: Altova.TraceProvider 
	{
		private partial class seq321_filter:System.Collections.IEnumerable
		{
			/// <summary>
			/// Yields, one per MoveNext, the ITR2 children of the first input node that have at
			/// least one ScheduleVIA child.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item last returned by MoveNext; it keeps its previous value after MoveNext
				/// returns false, because case 3 does not touch it.
				/// </summary>
				private object current ;
				/// <summary>
				/// Count of items yielded so far, so after the first successful MoveNext, Position
				/// is 1.
				/// </summary>
				private int pos ;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the upstream sequence; 2 means scanning,
				/// 3 means cleanup, and 0 ends the loop in MoveNext so every later call returns
				/// false.
				/// </summary>
				private int state=1;
				/// <summary>
				/// Owner sequence whose var1_filter_elements_qname supplies the input; it is read
				/// only in state 1.
				/// </summary>
				private MappingMapToExcel_file_2.seq321_filter closure;

				/// <summary>
				/// Enumerator over the ITR2 children of the first input node; it is created in
				/// state 1 and released in state 3 or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// Only stores the owner; no input is read until the first MoveNext, so creating
				/// the enumerator does no work on the document.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_2.seq321_filter closure)
				{
					this.closure=closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Resumes from the saved state on each call. It returns true with the next
				/// matching ITR2 element, or false once the candidates run out. Cases that only
				/// change state break out of the switch and loop again, so one call can pass
				/// through states 1, 2 and 3 before it returns.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state=2;
								// Only the first item of the input is used as the parent; its ITR2
								// children in the given namespace become the candidates, and
								// further input items are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							// Each pass advances the ITR2 enumerator and rewrites state to 2;
							// leaving the loop with state still 2 means a match was found.
							case 2:
								while (true)
								{
									state=2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state=3;
										break;
									}
									// Exists only asks whether any ScheduleVIA child is present;
									// the child itself is not kept, and only the ITR2 element is
									// yielded.
									if (Altova.Functions.Core.Exists((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									state=2;
								}
								// State 3 here means the inner loop ran out; breaking the switch
								// lets the outer while reach case 3 and dispose the enumerator.
								// Otherwise state stays 2, so the next call continues scanning
								// after this match.
								if (state==3)
									break;
								current=(Altova.Mapforce.IMFNode)(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
								pos++;
								return true;
	
							case 3:
								state=0;
								// The inner enumerator is released as soon as the end is reached;
								// a caller that stops early relies on Dispose below to release it
								// instead.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator whether or not the scan finished; after case 3 has
				/// run, the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
				}
			}
		}

		/// <summary>
		/// Fixed three-item sequence built from a supplied attribute node, an attribute name and a
		/// context node; nothing is filtered, and the items do not depend on each other.
		/// </summary>
		private class seq322_seq_:System.Collections.IEnumerable
		{
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos ;
				private int state=1;
				private MappingMapToExcel_file_2.seq322_seq_ closure;

				public Enumerator(MappingMapToExcel_file_2.seq322_seq_ closure)
				{
					this.closure=closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Yields one item per call in a fixed order. State 1 gives the supplied attribute,
				/// state 2 a new attribute and state 3 the converted value. After that, state 0
				/// makes every further call return false, so Position ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state!=0)
					{
						switch (state)
						{
							// The supplied attribute is cast to a node but otherwise returned as
							// it is.
							case 1:
								state=2;
								current=(Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state=3;
								// The new attribute takes its name from var2_create_qname and
								// always carries the text "n".
								current=(Altova.Mapforce.IMFNode)Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state=0;
								// Walks from var3_current down through its first ScheduleVIA, its
								// first DeductUndChapVIA and its first Section80E child, and reads
								// that node's text. It parses the text as a decimal and passes it
								// through integer, unsigned long, decimal and double conversions
								// before formatting it as a string. Unlike the two items before
								// it, this item is a string, not a node, and its text comes from
								// DoubleToString rather than being copied from the source.
								current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80E", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))));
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
			/// Values are stored as given; the Section80E lookup on var3_current runs only when the
			/// third item is requested.
			/// </summary>
			public seq322_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// var1 is yielded unchanged as the first item; var2 names the attribute created for
			/// the second, and var3 is the root of the lookup for the third.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

		}

		/// <summary>
		/// Keeps the items of seq324_filter whose first ScheduleVIA's first DeductUndChapVIA has a
		/// Section80G child; it is the outer stage of a three-stage chain over one input.
		/// </summary>
		private class seq323_filter:System.Collections.IEnumerable
		{
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos ;
				private int state=1;
				private MappingMapToExcel_file_2.seq323_filter closure;

				System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_2.seq323_filter closure)
				{
					this.closure=closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state=2;
								// Builds the whole chain from the shared input, seq324_filter over
								// seq325_filter, so each item reaching this stage already has a
								// ScheduleVIA child and a DeductUndChapVIA under the first one.
								var2_filter = new MappingMapToExcel_file_2.seq324_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state=2;
									if (!var2_filter.MoveNext())
									{
										state=3;
										break;
									}
									{
										// The First calls inside this test rely on the earlier
										// stages: seq325 required a ScheduleVIA child and seq324 a
										// DeductUndChapVIA under the first one, so only the
										// Section80G level is new here. For example, an ITR2
										// element with ScheduleVIA/DeductUndChapVIA but no
										// Section80G reaches this test and is skipped.
										if (Altova.Functions.Core.Exists((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80G", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
										{
											break;
										}
									}
									state=2;
								}
								if (state==3)
									break;
								// The yielded item is the ITR2 element itself, not the Section80G
								// node that made it pass.
								current=(Altova.Mapforce.IMFNode)var2_filter.Current;
								pos++;
								return true;
	
							case 3:
								state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
				}
			}

			/// <summary>
			/// The input is the raw sequence whose first node is the parent of the ITR2 elements;
			/// it is passed down unchanged to the innermost stage.
			/// </summary>
			public seq323_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}

		/// <summary>
		/// Middle stage: keeps the items of seq325_filter whose first ScheduleVIA child contains a
		/// DeductUndChapVIA element.
		/// </summary>
		private class seq324_filter:System.Collections.IEnumerable
		{
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos ;
				private int state=1;
				private MappingMapToExcel_file_2.seq324_filter closure;

				System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_2.seq324_filter closure)
				{
					this.closure=closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state=2;
								// Takes its candidates from seq325_filter built on the same input,
								// so the ScheduleVIA test has already run on each of them.
								var2_filter = new MappingMapToExcel_file_2.seq325_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state=2;
									if (!var2_filter.MoveNext())
									{
										state=3;
										break;
									}
									{
										// Only the first ScheduleVIA is inspected; a
										// DeductUndChapVIA under a second ScheduleVIA sibling does
										// not make the item pass.
										if (Altova.Functions.Core.Exists((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
										{
											break;
										}
									}
									state=2;
								}
								if (state==3)
									break;
								current=(Altova.Mapforce.IMFNode)var2_filter.Current;
								pos++;
								return true;
	
							case 3:
								state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
				}
			}

			public seq324_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}

		/// <summary>
		/// Innermost stage of the Section80G chain, with the same test as seq321_filter: ITR2
		/// children of the first input node that have a ScheduleVIA child.
		/// </summary>
		private class seq325_filter:System.Collections.IEnumerable
		{
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos ;
				private int state=1;
				private MappingMapToExcel_file_2.seq325_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_2.seq325_filter closure)
				{
					this.closure=closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state=2;
								// Each outer stage pulls its items through this one enumerator, so
								// the ITR2 children are scanned once per enumeration of the outer
								// filter.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state=2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state=3;
										break;
									}
									// Any number of ScheduleVIA children counts as a match, even
									// though the later stages use only the first one.
									if (Altova.Functions.Core.Exists((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									state=2;
								}
								if (state==3)
									break;
								current=(Altova.Mapforce.IMFNode)(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
								pos++;
								return true;
	
							case 3:
								state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
				}
			}

			public seq325_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}

		/// <summary>
		/// Same three-item shape as seq322_seq_, but the third item is read from Section80G.
		/// </summary>
		private class seq326_seq_:System.Collections.IEnumerable
		{
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos ;
				private int state=1;
				private MappingMapToExcel_file_2.seq326_seq_ closure;

				public Enumerator(MappingMapToExcel_file_2.seq326_seq_ closure)
				{
					this.closure=closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state=2;
								current=(Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state=3;
								// Second item: an attribute named by var2_create_qname with the
								// fixed text "n".
								current=(Altova.Mapforce.IMFNode)Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state=0;
								// Reads the text of the first Section80G under the first
								// DeductUndChapVIA under the first ScheduleVIA of var3_current. It
								// then converts it in the order decimal, integer, unsigned long,
								// decimal, double and string.
								current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80G", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))));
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

			public seq326_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

		}

		/// <summary>
		/// Outer stage of the Section80GG chain: keeps the items from seq328_filter whose first
		/// ScheduleVIA's first DeductUndChapVIA has a Section80GG child.
		/// </summary>
		private class seq327_filter:System.Collections.IEnumerable
		{
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos ;
				private int state=1;
				private MappingMapToExcel_file_2.seq327_filter closure;

				System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_2.seq327_filter closure)
				{
					this.closure=closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state=2;
								// The chain below is seq328_filter over seq329_filter, which
								// mirrors the Section80G chain with its own classes.
								var2_filter = new MappingMapToExcel_file_2.seq328_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state=2;
									if (!var2_filter.MoveNext())
									{
										state=3;
										break;
									}
									{
										// Section80GG is matched by its full qualified name, so a
										// Section80G or Section80GGA sibling alone does not make
										// the item pass.
										if (Altova.Functions.Core.Exists((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80GG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
										{
											break;
										}
									}
									state=2;
								}
								if (state==3)
									break;
								current=(Altova.Mapforce.IMFNode)var2_filter.Current;
								pos++;
								return true;
	
							case 3:
								state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
				}
			}

			public seq327_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}

		/// <summary>
		/// Middle stage of the Section80GG chain; its test is the same as in seq324_filter, applied
		/// to items from seq329_filter.
		/// </summary>
		private class seq328_filter:System.Collections.IEnumerable
		{
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos ;
				private int state=1;
				private MappingMapToExcel_file_2.seq328_filter closure;

				System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_2.seq328_filter closure)
				{
					this.closure=closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state=2;
								var2_filter = new MappingMapToExcel_file_2.seq329_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state=2;
									if (!var2_filter.MoveNext())
									{
										state=3;
										break;
									}
									{
										// An item passes only if the first ScheduleVIA holds a
										// DeductUndChapVIA, which is the element that the
										// Section80GG test in seq327_filter then descends into.
										if (Altova.Functions.Core.Exists((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
										{
											break;
										}
									}
									state=2;
								}
								if (state==3)
									break;
								current=(Altova.Mapforce.IMFNode)var2_filter.Current;
								pos++;
								return true;
	
							case 3:
								state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
				}
			}

			public seq328_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}

		/// <summary>
		/// Innermost stage of the Section80GG chain, yielding the ITR2 children of the first input
		/// node that have a ScheduleVIA child.
		/// </summary>
		private class seq329_filter:System.Collections.IEnumerable
		{
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos ;
				private int state=1;
				private MappingMapToExcel_file_2.seq329_filter closure;

				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_2.seq329_filter closure)
				{
					this.closure=closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state=2;
								// Each new enumerator reads the first input node again in state 1,
								// so it sees the input as it is at the time of its first MoveNext.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state=2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state=3;
										break;
									}
									if (Altova.Functions.Core.Exists((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										break;
									}
									state=2;
								}
								if (state==3)
									break;
								current=(Altova.Mapforce.IMFNode)(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current;
								pos++;
								return true;
	
							case 3:
								state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname=null;
				}
			}

			public seq329_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}

		/// <summary>
		/// Three-item sequence like seq322_seq_, whose third item comes from Section80GG.
		/// </summary>
		private class seq330_seq_:System.Collections.IEnumerable
		{
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos ;
				private int state=1;
				private MappingMapToExcel_file_2.seq330_seq_ closure;

				public Enumerator(MappingMapToExcel_file_2.seq330_seq_ closure)
				{
					this.closure=closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state=2;
								current=(Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state=3;
								current=(Altova.Mapforce.IMFNode)Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state=0;
								// Same lookup and conversion chain as in the other seq_ classes,
								// here ending at the first Section80GG element; only the element
								// name differs.
								current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80GG", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))));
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

			public seq330_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

		}

		/// <summary>
		/// Outer stage of the Section80GGA chain; keeps the items of seq332_filter whose first
		/// ScheduleVIA's first DeductUndChapVIA holds a Section80GGA child.
		/// </summary>
		private class seq331_filter:System.Collections.IEnumerable
		{
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos ;
				private int state=1;
				private MappingMapToExcel_file_2.seq331_filter closure;

				System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_2.seq331_filter closure)
				{
					this.closure=closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state=2;
								// Builds seq332_filter, which in turn wraps seq333_filter, over
								// the same input.
								var2_filter = new MappingMapToExcel_file_2.seq332_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state=2;
									if (!var2_filter.MoveNext())
									{
										state=3;
										break;
									}
									{
										// Candidates are tested in their upstream order, and the
										// first match is returned at once; later candidates are
										// examined only on the next MoveNext.
										if (Altova.Functions.Core.Exists((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Section80GGA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
										{
											break;
										}
									}
									state=2;
								}
								if (state==3)
									break;
								current=(Altova.Mapforce.IMFNode)var2_filter.Current;
								pos++;
								return true;
	
							case 3:
								state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
				}
			}

			public seq331_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}

		/// <summary>
		/// Middle stage of the Section80GGA chain, requiring a DeductUndChapVIA under the first
		/// ScheduleVIA of each item from seq333_filter.
		/// </summary>
		private class seq332_filter:System.Collections.IEnumerable
		{
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current ;
				private int pos ;
				private int state=1;
				private MappingMapToExcel_file_2.seq332_filter closure;

				System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_2.seq332_filter closure)
				{
					this.closure=closure;
				}

				public void Reset()
				{
					state=0;
					pos=0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				public bool MoveNext()
				{
					while (state!=0)
					{
						switch (state)
						{
							case 1:
								state=2;
								// Candidates come from seq333_filter built on the same input that
								// this stage received.
								var2_filter = new MappingMapToExcel_file_2.seq333_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (true)
								{
									state=2;
									if (!var2_filter.MoveNext())
									{
										state=3;
										break;
									}
									{
										// Items that fail this test are dropped without any
										// signal; the loop sets state back to 2 and pulls the next
										// candidate.
										if (Altova.Functions.Core.Exists((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
										{
											break;
										}
									}
									state=2;
								}
								if (state==3)
									break;
								current=(Altova.Mapforce.IMFNode)var2_filter.Current;
								pos++;
								return true;
	
							case 3:
								state=0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter=null;
				}
			}

			public seq332_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;

		}

		private partial class seq333_filter:System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the shared input that the Section80GGA chain passes down from seq331_filter
			/// through seq332_filter.
			/// </summary>
			public seq333_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Input held for this sequence; seq332_filter passes its own input here unchanged.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

		}

	}
}
