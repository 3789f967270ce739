/*
 * Lazily walks an XML tree for Schedule CFL loss figures and builds the attribute and value items
 * for a spreadsheet output, using hand-written state-machine enumerators nested in the mapping
 * class. The filter classes form chains: the innermost takes the ITR3 elements under the first
 * node of its input and keeps those with a ScheduleCFL child. Each outer filter wraps an inner
 * filter's enumerator and keeps only the nodes whose deeper element path exists, so a node reaches
 * the outermost caller only if every stage accepted it. The seq_ classes yield three items in
 * order: a given attribute node, a new attribute with the value "n", and the text of one loss
 * amount read through a fixed element path. Enumerators only read the values captured by their
 * outer object and compute nothing until MoveNext runs, so each GetEnumerator call gives an
 * independent pass.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Web;
	using System.Xml.Xsl;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using Altova;

	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1528_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Runs a small state machine: state 1 opens the ITR3 element enumerator, state 2
				/// pulls candidates until one passes the test or the source ends, state 3 releases
				/// the source and reports the end, and state 0 means finished.
				/// </summary>
				public bool MoveNext()
				{
					// Cases that only change state, or that reject a candidate, break out of the
					// switch and loop again. A single call can therefore skip any number of
					// non-matching nodes before it returns.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the captured input is searched for ITR3
								// children, and any later items are ignored. The ITR3 name is in a
								// different namespace from the master-namespace children tested
								// below.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ITR3 */"ITR3", /* http://incometaxindiaefiling.gov.in/ITR3 */"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(/* var1_filter_elements_qname */ closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								// When the source runs out, the machine moves to state 3 so that
								// the source is released before false is returned.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps an ITR3 element only if it has at least one ScheduleCFL
								// child in the master namespace. Elements without one are skipped
								// silently.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ScheduleCFL */"ScheduleCFL", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									// pos grows only when an item is yielded, so Position counts
									// matches rather than scanned nodes. For example, if the
									// second and fifth ITR3 elements match, Position reads 1 and
									// then 2.
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The source is disposed and the field is cleared so that this
								// enumerator keeps no reference to it. Setting state 0 first makes
								// any further MoveNext call return false straight away.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when state is already 0, that is after the sequence has ended
					// or after Reset.
					return false;
				}
				
				public void Dispose()
				{
					// Covers callers that stop before the end, when state 3 never ran and the
					// source is still open.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields three items in a fixed order for one output row: an attribute node passed in, a
		/// new attribute with the value "n", and the short-term capital loss amount as text.
		/// </summary>
		private class seq1529_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				/// <summary>
				/// Holds the item from the latest successful MoveNext, and is null before the first
				/// one.
				/// </summary>
				private object current;
				

				private int pos = 0;

				
				/// <summary>
				/// Stores only the owning sequence. The values it captured are read lazily when
				/// each state runs.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_3.seq1529_seq_ closure)
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_3.seq1529_seq_ closure;

				/// <summary>
				/// Setting state to 0 ends the sequence instead of restarting it: MoveNext returns
				/// false at once until a new enumerator is made through GetEnumerator.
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
				/// Each call moves to the next state and returns exactly one item. After the third
				/// item the state is 0, so the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the captured attribute node, handed on
								// unchanged.
								current = /* var1_create_attribute_qname */ closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a freshly built attribute named by the
								// captured QName, with the boxed string "n" as its value.
								current = Altova.Functions.Core.CreateAttribute(/* var2_create_qname */ closure.var2_create_qname, Altova.Functions.Core.Box(/* n */"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Walks ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail and
								// STCGLossCF from the captured node, taking the first match at
								// each step. The text then passes through decimal, integer,
								// unsigned long, decimal again and double before it becomes a
								// string, so a whole-number text such as "2500" comes out as
								// "2500". The path is evaluated only when the third item is
								// requested.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* STCGLossCF */"STCGLossCF", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* CarryFwdLossDetail */"CarryFwdLossDetail", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* LossCFFromPrevYrToAY */"LossCFFromPrevYrToAY", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ScheduleCFL */"ScheduleCFL", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), /* var3_current */ closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Has nothing to release, because this enumerator opens no inner enumerator and
				/// builds every item on demand.
				/// </summary>
				public void Dispose()
				{
				}
				
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the captured attribute.
				/// </summary>
				private int state = 1;
			}
			
			/// <summary>
			/// Captures the attribute to repeat, the name for the new attribute, and the context
			/// node that the amount path starts from.
			/// </summary>
			public seq1529_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator with its own state, so the sequence can be walked
			/// more than once, and each pass re-evaluates the amount.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}
		
		/// <summary>
		/// Third stage of a chain: it keeps only the ITR3 elements that seq1531_filter passed on
		/// and that also carry a long-term capital loss carried-forward entry.
		/// </summary>
		private class seq1530_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;

				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq1530_filter closure;
				
				/// <summary>
				/// Enumerator over the seq1531_filter output. It is created in state 1, and this
				/// object owns it until state 3 or Dispose releases it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1530_filter closure)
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
								// The inner chain is built on the first MoveNext, and the same
								// original input is passed down to seq1531_filter and then to
								// seq1532_filter, which does the ITR3 lookup.
								var2_filter = new MappingMapToExcel_file_3.seq1531_filter(
									/* var1_filter_elements_qname */ closure.var1_filter_elements_qname
								).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Tests the path ScheduleCFL, LossCFFromPrevYrToAY,
								// CarryFwdLossDetail, LTCGLossCF. Each step follows only the first
								// match, so an LTCGLossCF under a second CarryFwdLossDetail would
								// not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* LTCGLossCF */"LTCGLossCF", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* CarryFwdLossDetail */"CarryFwdLossDetail", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* LossCFFromPrevYrToAY */"LossCFFromPrevYrToAY", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ScheduleCFL */"ScheduleCFL", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner chain once it is drained. Disposing the
								// seq1531_filter enumerator in turn releases the one it holds.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner chain when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			
			/// <summary>
			/// Keeps the raw input unevaluated, so nothing is read until enumeration starts.
			/// </summary>
			public seq1530_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		/// Middle stage of a chain: it passes on the ITR3 elements from seq1532_filter whose first
		/// ScheduleCFL child has a LossCFFromPrevYrToAY child.
		/// </summary>
		private class seq1531_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;

				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq1531_filter closure;
				
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1531_filter closure)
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
								// Creates the first-stage filter over the same input on the first
								// MoveNext.
								var2_filter = new MappingMapToExcel_file_3.seq1532_filter(
									/* var1_filter_elements_qname */ closure.var1_filter_elements_qname
								).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Looks only under the first ScheduleCFL child. The earlier stage
								// has already ensured that one exists, so First has a node to
								// return here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* LossCFFromPrevYrToAY */"LossCFFromPrevYrToAY", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ScheduleCFL */"ScheduleCFL", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Drained, so the inner enumerator is released and the end is
								// reported.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			
			public seq1531_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		/// First stage of the chain: it yields each ITR3 element under the first input node that
		/// has a ScheduleCFL child. It works the same way as seq1528_filter.
		/// </summary>
		private class seq1532_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;

				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq1532_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR3 children, opened in state 1 and closed in state 3 or
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1532_filter closure)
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
								// The parent node is the first item of the input, so an input of
								// several nodes contributes only its head.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ITR3 */"ITR3", /* http://incometaxindiaefiling.gov.in/ITR3 */"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(/* var1_filter_elements_qname */ closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Rejected elements fall through to break, and the loop pulls the
								// next ITR3 element within the same call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ScheduleCFL */"ScheduleCFL", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			
			/// <summary>
			/// The input reaches this constructor unchanged from the outer stages.
			/// </summary>
			public seq1532_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		/// Three-item row sequence like seq1529_seq_, but its third item is the long-term capital
		/// loss amount.
		/// </summary>
		private class seq1533_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				

				private int pos = 0;

				
				public Enumerator(MappingMapToExcel_file_3.seq1533_seq_ closure)
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_3.seq1533_seq_ closure;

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
								// The caller's attribute node is returned unchanged as the first
								// item.
								current = /* var1_create_attribute_qname */ closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Builds a new attribute node on every pass, because this state
								// runs again for each new enumerator.
								current = Altova.Functions.Core.CreateAttribute(/* var2_create_qname */ closure.var2_create_qname, Altova.Functions.Core.Box(/* n */"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same path and conversion chain as the short-term case, ending at
								// LTCGLossCF instead. If the last element is missing, First yields
								// nothing to convert, so the conversion outcome then depends on
								// the library.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* LTCGLossCF */"LTCGLossCF", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* CarryFwdLossDetail */"CarryFwdLossDetail", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* LossCFFromPrevYrToAY */"LossCFFromPrevYrToAY", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ScheduleCFL */"ScheduleCFL", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), /* var3_current */ closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because no inner enumerator is opened.
				/// </summary>
				public void Dispose()
				{
				}
				
				private int state = 1;
			}
			
			/// <summary>
			/// Captures the values that the three states read later.
			/// </summary>
			public seq1533_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		/// Outer stage of the race-horse loss chain: it keeps ITR3 elements from seq1535_filter
		/// whose carried-forward details include OthSrcLossRaceHorseCF.
		/// </summary>
		private class seq1534_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;

				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq1534_filter closure;
				
				/// <summary>
				/// Enumerator over seq1535_filter. It stays open between calls, so the scan resumes
				/// where the last match left off.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1534_filter closure)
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
								// The two-stage inner chain is built here, once per enumerator, on
								// the first MoveNext.
								var2_filter = new MappingMapToExcel_file_3.seq1535_filter(
									/* var1_filter_elements_qname */ closure.var1_filter_elements_qname
								).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Tests the four-step path ending at OthSrcLossRaceHorseCF,
								// following the first match at each level.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* OthSrcLossRaceHorseCF */"OthSrcLossRaceHorseCF", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* CarryFwdLossDetail */"CarryFwdLossDetail", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* LossCFFromPrevYrToAY */"LossCFFromPrevYrToAY", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ScheduleCFL */"ScheduleCFL", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the inner chain once the source is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			
			/// <summary>
			/// Stores the input for the innermost stage to read.
			/// </summary>
			public seq1534_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		/// Middle stage of the race-horse chain: it keeps elements whose first ScheduleCFL has a
		/// LossCFFromPrevYrToAY child.
		/// </summary>
		private class seq1535_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;

				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq1535_filter closure;
				
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1535_filter closure)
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
								// Opens the ITR3 stage over the same input.
								var2_filter = new MappingMapToExcel_file_3.seq1536_filter(
									/* var1_filter_elements_qname */ closure.var1_filter_elements_qname
								).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Nodes that fail this check never reach the outer stage, so that
								// stage's longer path starts from a known ScheduleCFL and
								// LossCFFromPrevYrToAY.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* LossCFFromPrevYrToAY */"LossCFFromPrevYrToAY", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ScheduleCFL */"ScheduleCFL", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			
			public seq1535_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		/// First stage of the race-horse chain, which selects ITR3 elements that have a ScheduleCFL
		/// child.
		/// </summary>
		private class seq1536_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;

				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq1536_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1536_filter closure)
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
								// Opens the enumerator over the ITR3 children of the input's first
								// node.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ITR3 */"ITR3", /* http://incometaxindiaefiling.gov.in/ITR3 */"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(/* var1_filter_elements_qname */ closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Requires a ScheduleCFL child in the master namespace.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ScheduleCFL */"ScheduleCFL", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Clearing the field after disposal means a later Dispose call
								// passes null rather than the spent enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
			
			public seq1536_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
		/// Three-item row sequence whose third item is the race-horse loss amount carried forward.
		/// </summary>
		private class seq1537_seq_ : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				

				private int pos = 0;

				
				public Enumerator(MappingMapToExcel_file_3.seq1537_seq_ closure)
				{
					this.closure = closure;
				}

				private MappingMapToExcel_file_3.seq1537_seq_ closure;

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
								// First item: the captured attribute node.
								current = /* var1_create_attribute_qname */ closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: a new attribute carrying "n" under the captured
								// name.
								current = Altova.Functions.Core.CreateAttribute(/* var2_create_qname */ closure.var2_create_qname, Altova.Functions.Core.Box(/* n */"n"));
								pos++;
								return true;
							case 3:
								// State 0 is set before returning, so this is the last item the
								// enumerator yields.
								state = 0;
								// Reads ScheduleCFL, LossCFFromPrevYrToAY, CarryFwdLossDetail and
								// OthSrcLossRaceHorseCF from the captured node, taking the first
								// match each time. It then converts the text as the other rows do,
								// so "900" becomes "900".
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* OthSrcLossRaceHorseCF */"OthSrcLossRaceHorseCF", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* CarryFwdLossDetail */"CarryFwdLossDetail", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* LossCFFromPrevYrToAY */"LossCFFromPrevYrToAY", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ScheduleCFL */"ScheduleCFL", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), /* var3_current */ closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Empty because every item is computed directly from the captured values.
				/// </summary>
				public void Dispose()
				{
				}
				
				private int state = 1;
			}
			
			/// <summary>
			/// Captures the attribute, the name and the context node for later use.
			/// </summary>
			public seq1537_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
		/// Outer stage of the house-property chain: it keeps ITR3 elements whose loss summary
		/// includes an HPLossCF entry.
		/// </summary>
		private class seq1538_filter : System.Collections.IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;

				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq1538_filter closure;
				
				/// <summary>
				/// Enumerator over seq1539_filter, owned by this object until state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1538_filter closure)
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
								// Builds the inner seq1539_filter over the same input on the first
								// MoveNext.
								var2_filter = new MappingMapToExcel_file_3.seq1539_filter(
									/* var1_filter_elements_qname */ closure.var1_filter_elements_qname
								).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// This path differs from the carried-forward rows: ScheduleCFL,
								// TotalOfBFLossesEarlierYrs, LossSummaryDetail, HPLossCF, with the
								// first match taken at each step.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* HPLossCF */"HPLossCF", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* LossSummaryDetail */"LossSummaryDetail", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* TotalOfBFLossesEarlierYrs */"TotalOfBFLossesEarlierYrs", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(/* ScheduleCFL */"ScheduleCFL", /* http://incometaxindiaefiling.gov.in/master */"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The inner filter is released after the last candidate has been
								// examined.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner filter if enumeration stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
			
			/// <summary>
			/// Keeps the input so that it can be handed to seq1539_filter later.
			/// </summary>
			public seq1538_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		
		private partial class seq1539_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;

				private int pos = 0;
				
				private MappingMapToExcel_file_3.seq1539_filter closure;
				
				/// <summary>
				/// Holds whatever enumerator this stage pulls its candidates from while enumeration
				/// is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				/// <summary>
				/// Starting at 1 means the first MoveNext sets up the candidate source before any
				/// node is tested.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_3.seq1539_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Sets the finished state, so after this MoveNext reports no more items until
					// a fresh enumerator is made.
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
			
			/// <summary>
			/// Stores the input unevaluated, and the nested enumerator reads it through its closure
			/// field.
			/// </summary>
			public seq1539_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a new enumerator each time, so separate passes do not share position or
				// state.
				return new Enumerator(this);
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
