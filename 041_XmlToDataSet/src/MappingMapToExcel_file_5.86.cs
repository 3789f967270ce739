/*
 * Builds lazy XML node sequences that pick values out of current-year loss set-off data. Each
 * Filter class narrows its source to elements meeting a child-element test. Each seq_ class yields
 * three values in turn: a given node, an attribute holding "n", and one numeric field read from a
 * context node. The filters are stacked by their constructors: seq926 feeds seq925, which feeds
 * seq924, and seq929/seq928 and seq932/seq931 are built the same way. Every enumerator is a state
 * machine in which state 1 starts work, an intermediate state scans or emits, and state 0 means
 * finished.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Xml.XPath;
	using Altova;
	using System.Xml.Xsl;
	using System.Xml.Schema;
	
		
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq923_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Emits exactly three items, one per call, then returns false on every later call
				/// because state 0 skips the loop. Position counts 1, 2, 3 across the three
				/// successful calls.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						{
							switch (state)
							{
								// The first item is the stored node as given, with no conversion.
								case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
								
								case 2:
								state = 3;
								// The second item is an attribute whose name is the stored QName
								// and whose boxed value is the literal "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								
								case 3:
								state = 0;
								// The third item reads the first HPlossCurYrSetoff under the first
								// IncCYLA, under the first OthSrcExclRaceHorseLottery, under the
								// first ScheduleCYLA of the context node. It takes that node's
								// text, parses it as a decimal, and converts it through integer,
								// unsigned long and decimal to a double, which is then formatted
								// as a string. Each step of the path keeps only the first match,
								// so any later siblings with the same name are ignored.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPlossCurYrSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
								
							}
						}
					
					// Reached only once state is 0, so a finished enumerator keeps returning
					// false.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Keeps the ITR5 elements that pass the seq925 test and also have a BusLossSetoff under
		/// the first IncCYLA, under the first OthSrcExclRaceHorseLottery, under the first
		/// ScheduleCYLA. The combined effect is a three-stage filter chain over one input.
		/// </summary>
		private class seq924_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence, handed unchanged to seq925_filter, which passes it on to
			/// seq926_filter. Only its first item is used there, as the parent whose ITR5 children
			/// are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq924_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call gives a new enumerator that starts at state 1, so the same sequence can be
			/// walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The item returned by Current; it keeps its last value after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				private seq924_filter closure;
				/// <summary>
				/// Upstream enumerator; it is created on the first MoveNext rather than in the
				/// constructor, so no work is done until iteration starts.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// State 1 builds the upstream enumerator, state 2 scans it, state 3 disposes it
				/// and ends, and state 0 means done.
				/// </summary>
				private int state = 1;
				public Enumerator(seq924_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0, so the next MoveNext returns false; it does not restart the scan.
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
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Pulls upstream items until one passes the test, then yields it. Example: if the
				/// upstream yields A, which passes, and B, which fails, the first call returns A
				/// with Position 1. The second call skips B, finds the upstream exhausted, disposes
				/// it and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						{
							switch (state)
							{
								case 1:
								state = 2;
								// The enumerator obtained here is kept across calls, so each scan
								// resumes after the last item returned.
								var2_filter = new seq925_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// Loops back so the same call goes straight into the scan in state
								// 2.
								continue;
								case 2:
								while (true)
									{
										state = 2;
										// Upstream exhaustion is marked with state 3 and leaves
										// the inner loop. The check after the loop then routes
										// control to the cleanup case instead of yielding.
										if ((!var2_filter.MoveNext()))
											{
												state = 3;
												break;
											}
										
										// The test is existence only: the element's value plays no
										// part, and an item passes if at least one BusLossSetoff
										// is found along the first-match path.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
											{
												break;
											}
										
										state = 2;
									}
								
								// Distinguishes "ran out" from "found a match"; both leave the
								// inner loop by break.
								if (state == 3)
									continue;
								
								// State stays 2, so the next call continues scanning from this
								// position.
								current = var2_filter.Current;
								pos++;
								return true;
								
								case 3:
								state = 0;
								// Releases the upstream as soon as it is exhausted and clears the
								// field, so the later Dispose call has nothing to release twice.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
								
							}
						}
					
					return false;
				}
				
				/// <summary>
				/// Frees the upstream if iteration stops early, before state 3 has run.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Keeps the items from seq926_filter whose first ScheduleCYLA child contains at least one
		/// OthSrcExclRaceHorseLottery element. It works with the same lazy scan-and-yield state
		/// machine as seq924_filter.
		/// </summary>
		private class seq925_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq925_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq925_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq925_filter closure)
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
				public object Current
				{
					get
					{
						return current;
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
								// The upstream is the ITR5 stage, built over the same source
								// sequence.
								var2_filter = new seq926_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
								case 2:
								while (true)
									{
										state = 2;
										if ((!var2_filter.MoveNext()))
											{
												state = 3;
												break;
											}
										
										// Only the first ScheduleCYLA child is inspected; a match
										// inside a second ScheduleCYLA does not count.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
											{
												break;
											}
										
										state = 2;
									}
								
								if (state == 3)
									continue;
								
								current = var2_filter.Current;
								pos++;
								return true;
								
								// End of stream: the upstream is disposed before false is
								// returned.
								case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
								
							}
						}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// The first stage of each chain. It takes the first item of the source sequence, walks its
		/// ITR5 children, and keeps those that contain at least one ScheduleCYLA child.
		/// </summary>
		private class seq926_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq926_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq926_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children themselves rather than over another filter
				/// stage.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq926_filter closure)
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
				public object Current
				{
					get
					{
						return current;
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
								// Only the first item of the source is used as the parent; any
								// further source items are never visited.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
								case 2:
								while (true)
									{
										state = 2;
										if ((!var2_filter_elements_qname.MoveNext()))
											{
												state = 3;
												break;
											}
										
										// Unlike the later stages, this test looks for a direct
										// ScheduleCYLA child of the ITR5 element.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
											{
												break;
											}
										
										state = 2;
									}
								
								if (state == 3)
									continue;
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
								
								// Disposal and nulling happen here so that the scan releases its
								// resources once the children run out.
								case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
								
							}
						}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Holds the node, attribute name and context node that its enumerator turns into a fixed
		/// three-item sequence.
		/// </summary>
		private class seq927_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Used as the name of the attribute created for the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node where the path lookup for the third item starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq927_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq927_seq_ closure;
				private int state = 1;
				public Enumerator(seq927_seq_ closure)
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
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Produces the same three-step output as seq923, but its third item reads
				/// BusLossSetoff along the same ScheduleCYLA, OthSrcExclRaceHorseLottery and
				/// IncCYLA path.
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
								// A fresh attribute is created on every enumeration rather than
								// stored.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								
								case 3:
								state = 0;
								// The numeric text passes through the decimal, integer, unsigned
								// long and double conversions before being formatted. Because each
								// step takes only the first match, the value comes from the first
								// BusLossSetoff only.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
								
							}
						}
					
					return false;
				}
				
				/// <summary>
				/// Nothing to release, since this enumerator holds no upstream enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Keeps the items from seq929_filter whose first ScheduleCYLA contains an
		/// OthSrcExclRaceHorseLottery element. It is a separate chain instance with the same test
		/// as seq925_filter.
		/// </summary>
		private class seq928_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq928_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq928_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq928_filter closure)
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
				public object Current
				{
					get
					{
						return current;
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
								// Built lazily on the first MoveNext, over the ITR5 stage of its
								// own chain.
								var2_filter = new seq929_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
								case 2:
								while (true)
									{
										state = 2;
										if ((!var2_filter.MoveNext()))
											{
												state = 3;
												break;
											}
										
										// Existence test only; no value under the matched element
										// is read here.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
											{
												break;
											}
										
										state = 2;
									}
								
								if (state == 3)
									continue;
								
								current = var2_filter.Current;
								pos++;
								return true;
								
								case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
								
							}
						}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// First stage of the second chain: the ITR5 children of the first source item that have a
		/// ScheduleCYLA child.
		/// </summary>
		private class seq929_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq929_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq929_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq929_filter closure)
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
				public object Current
				{
					get
					{
						return current;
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
								// If the source is empty, First has nothing to return, so this
								// stage yields no meaningful parent.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
								case 2:
								while (true)
									{
										state = 2;
										if ((!var2_filter_elements_qname.MoveNext()))
											{
												state = 3;
												break;
											}
										
										// A direct-child check, exactly as in seq926_filter.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
											{
												break;
											}
										
										state = 2;
									}
								
								if (state == 3)
									continue;
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
								
								case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
								
							}
						}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item carries the IncOfCurYrAfterSetOff amount.
		/// </summary>
		private class seq930_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq930_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq930_seq_ closure;
				private int state = 1;
				public Enumerator(seq930_seq_ closure)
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
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields the stored node, then the "n" attribute, then the formatted amount.
				/// Position runs 1, 2, 3 before the enumerator stops.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								
								case 3:
								state = 0;
								// Reads IncOfCurYrAfterSetOff along the path ScheduleCYLA,
								// OthSrcExclRaceHorseLottery, IncCYLA, taking the first match at
								// every step, then formats it through the same numeric conversion
								// chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorseLottery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Keeps the items from seq932_filter whose first ScheduleCYLA contains a
		/// ProfitFrmRaceHorse element; it is the race-horse counterpart of the
		/// OthSrcExclRaceHorseLottery filters.
		/// </summary>
		private class seq931_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq931_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq931_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq931_filter closure)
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
				public object Current
				{
					get
					{
						return current;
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
								// Upstream is the ITR5 stage of the third chain, created on first
								// use.
								var2_filter = new seq932_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
								case 2:
								while (true)
									{
										state = 2;
										if ((!var2_filter.MoveNext()))
											{
												state = 3;
												break;
											}
										
										// Tests for ProfitFrmRaceHorse directly under the first
										// ScheduleCYLA.
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
											{
												break;
											}
										
										state = 2;
									}
								
								if (state == 3)
									continue;
								
								current = var2_filter.Current;
								pos++;
								return true;
								
								case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
								
							}
						}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// First stage of the third chain. It keeps the ITR5 children of the first source item that
		/// have a ScheduleCYLA child.
		/// </summary>
		private class seq932_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq932_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq932_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq932_filter closure)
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
				public object Current
				{
					get
					{
						return current;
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
								// The child enumerator is taken once and advanced across calls, so
								// every ITR5 child is examined exactly one time per enumeration.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
								case 2:
								while (true)
									{
										state = 2;
										if ((!var2_filter_elements_qname.MoveNext()))
											{
												state = 3;
												break;
											}
										
										if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
											{
												break;
											}
										
										state = 2;
									}
								
								if (state == 3)
									continue;
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
								
								case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
								
							}
						}
					
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item carries IncOfCurYrUnderThatHead for the race-horse
		/// section.
		/// </summary>
		private class seq933_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq933_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq933_seq_ closure;
				private int state = 1;
				public Enumerator(seq933_seq_ closure)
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
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Follows the same three-state emission as the other seq_ enumerators; after the
				/// third item, state 0 makes every later call return false.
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
								
								case 3:
								state = 0;
								// The path runs through ProfitFrmRaceHorse instead of
								// OthSrcExclRaceHorseLottery. It reads the first
								// IncOfCurYrUnderThatHead under the first IncCYLA and formats it
								// through the shared conversion chain.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUnderThatHead", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfitFrmRaceHorse", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		private partial class seq934_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence, passed on to whatever upstream stage this filter scans.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq934_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new enumerator that starts at state 1, so each call begins from the first
			/// item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq934_filter closure;
				/// <summary>
				/// Upstream enumerator; its MoveNext and disposal code does not appear alongside
				/// these members.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, the state in which the other filters create their upstream
				/// enumerator.
				/// </summary>
				private int state = 1;
				public Enumerator(seq934_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state 0, which ends iteration rather than rewinding it; pos returns to 0.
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
				public object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
}
