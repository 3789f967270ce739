/*
 * Builds parts of an output tree from an ITR5 XML input as lazy, pull-based sequences. Each nested
 * class stores its inputs in its constructor, and its GetEnumerator hands out a state-machine
 * enumerator whose MoveNext produces one item per call. The filter classes take the first node of
 * an input sequence, walk its ITR5 children and yield only those that hold a ScheduleDCG element;
 * seq3158_filter and seq3161_filter wrap such a filter and add a test for one summary element
 * under ScheduleDCG/SummaryFromDeprSchCG. The seq_ classes yield a fixed run of items: a prepared
 * attribute, an attribute with the value "n", and a number read from one summary element and
 * turned into a whole-number string. seq3166_seq_ yields a Section35_1_i attribute, two prepared
 * elements and a new element whose content is a seq3167_join sequence.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	
	using Altova;
	using Altova.Mapforce;
	using System.Data.SqlClient;
	using Altova.Functions;
	
	public partial class MappingMapToExcel_file_5: TraceProvider
	{
		private partial class seq3156_filter: IEnumerable
		{
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Runs as a resumable state machine. State 1 sets up the child walk once, state 2
				/// resumes that walk on every later call, and state 0 means finished. Because state
				/// stays 2 after a yield, the next call skips the setup and continues the same
				/// inner enumerator from where it stopped.
				/// </summary>
				public bool MoveNext()
				{
					// The loop body always returns, so it runs at most once per call; it only
					// serves to turn state 0 into an immediate false.
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Only the first node of the captured input sequence is used, and its
							// ITR5 children, matched by qualified name, become the candidates. Any
							// further nodes in the input sequence are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First((this.closure.var1_filter_elements_qname)))).GetEnumerator();
						}
						if (state == 2)
						{
							// Candidates that fail the test are skipped within the same call, so
							// one MoveNext may advance the inner walk several times before it
							// yields or ends.
							while (var2_filter_elements_qname.MoveNext())
							{
								// A candidate passes if it has at least one ScheduleDCG child; how
								// many it has does not matter.
								if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
								{
									// The matching ITR5 node itself is yielded, not its
									// ScheduleDCG child.
									current = var2_filter_elements_qname.Current;
									// Position counts matches: it is 1 after the first match, 2
									// after the second, and so on.
									pos++;
									return true;
								}
							}
							state = 3;
						}
						// Reached once the candidates run out. The enumerator is marked finished
						// and the inner enumerator is released at once, so later calls return
						// false without touching it again.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					// Returned on every call after the end, because state 0 skips the loop.
					return false;
				}
				/// <summary>
				/// Releases the inner walk when a caller stops before the end; after a full run the
				/// field has already been set to null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Yields exactly three items, in a fixed order, for the single node held in var3_current:
		/// the attribute node passed as var1_create_attribute_qname, a new attribute named by
		/// var2_create_qname with the value "n", and the FurnitureSummary value as a whole-number
		/// string.
		/// </summary>
		private class seq3157_seq_: IEnumerable
		{
			/// <summary>
			/// The first two fields are yielded or used as they are; only var3_current is searched
			/// for data.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3157_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call makes a new enumerator that starts at state 1, so the sequence can be
			/// walked more than once and separate walks do not affect each other.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return (IEnumerator)(new seq3157_seq_.Enumerator(this));
			}
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				/// <summary>
				/// Reference back to the enumerable; MoveNext reads the stored values through it on
				/// each step.
				/// </summary>
				private MappingMapToExcel_file_5.seq3157_seq_ closure;
				/// <summary>
				/// Set to 1 before the first item, then 2 and 3, and 0 once all three items have
				/// been yielded.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3157_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Puts the enumerator into the finished state rather than back at the start, so
				/// MoveNext returns false after Reset.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far; it is 0 before the first MoveNext.
				/// </summary>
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
				/// Each case sets the next state before it returns, so the following call yields
				/// the next item. Example: calls one to three return true with the three items in
				/// order, and the fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// The prepared attribute node is handed out unchanged.
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							// A new attribute is built on each pass through this case, with the
							// boxed string "n" as its value.
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Reads the text of the first FurnitureSummary under the first
							// SummaryFromDeprSchCG under the first ScheduleDCG of the current
							// node. The text is parsed as a decimal, taken through integer and
							// long, then back through decimal and double to a string, so any
							// fractional part is lost at the integer step, by whatever rule
							// DecimalToInteger applies. These library calls also decide what
							// happens to empty, non-numeric or out-of-range text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FurnitureSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(this.closure.var3_current))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
					
				/// <summary>
				/// Nothing to release, because this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	
		/// <summary>
		/// Narrows the output of seq3159_filter to ITR5 elements whose first ScheduleDCG has at
		/// least one IntangibleAssetSummary element under its first SummaryFromDeprSchCG. This is
		/// the same path that seq3160_seq_ reads, so each node this filter yields has the element
		/// that class looks up.
		/// </summary>
		private class seq3158_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3158_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return (IEnumerator)(new seq3158_filter.Enumerator(this));
			}
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq3158_filter closure;
				/// <summary>
				/// Enumerator over seq3159_filter. It is created on the first MoveNext and released
				/// when the walk ends or when Dispose is called.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3158_filter closure)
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
						if (state == 1)
						{
							state = 2;
							// The inner filter is built over the same stored input, so the ITR5
							// and ScheduleDCG checks run first and this class only adds the
							// summary check.
							var2_filter = new MappingMapToExcel_file_5.seq3159_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Only the first ScheduleDCG and its first SummaryFromDeprSchCG
								// are tested; an IntangibleAssetSummary under a later one does not
								// let the node pass.
								if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssetSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))))
								{
									// The ITR5 node from the inner filter is passed through as it
									// is, so callers get the same node kind as from
									// seq3159_filter.
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						// Ending the walk also releases the seq3159_filter enumerator, which is
						// then dropped.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Makes the same selection as seq3156_filter, ITR5 children of the first input node that
		/// hold a ScheduleDCG element, and serves as the first stage of seq3158_filter.
		/// </summary>
		private class seq3159_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3159_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return (IEnumerator)(new seq3159_filter.Enumerator(this));
			}
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq3159_filter closure;
				/// <summary>
				/// Walk over the ITR5 children. It stays null until the first MoveNext and becomes
				/// null again once the walk has ended.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3159_filter closure)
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
						if (state == 1)
						{
							state = 2;
							// Built on the first MoveNext, so constructing the enumerable or its
							// enumerator does no XML work.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First((this.closure.var1_filter_elements_qname)))).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// Only the existence of a ScheduleDCG child is checked here;
								// anything deeper is left to the wrapping seq3158_filter.
								if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						// Marks the walk finished and releases the child walk before returning
						// false.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Same three-item shape as seq3157_seq_, with the number taken from IntangibleAssetSummary
		/// instead.
		/// </summary>
		private class seq3160_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3160_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return (IEnumerator)(new seq3160_seq_.Enumerator(this));
			}
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq3160_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3160_seq_ closure)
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
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Same conversion chain as in seq3157_seq_, applied to
							// IntangibleAssetSummary. Text that parses to a whole value keeps its
							// size, while a fractional part does not survive the integer step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntangibleAssetSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(this.closure.var3_current))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
					
				/// <summary>
				/// Empty, because this class holds only values and no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
	
		/// <summary>
		/// Wraps seq3162_filter and keeps only ITR5 elements whose first
		/// ScheduleDCG/SummaryFromDeprSchCG holds a ShipsSummary element, the path that
		/// seq3163_seq_ reads.
		/// </summary>
		private class seq3161_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3161_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return (IEnumerator)(new seq3161_filter.Enumerator(this));
			}
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq3161_filter closure;
				System.Collections.IEnumerator var2_filter;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3161_filter closure)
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
						if (state == 1)
						{
							state = 2;
							// Same staging as seq3158_filter: the basic ITR5 and ScheduleDCG
							// selection is delegated, and this class only adds the ShipsSummary
							// test.
							var2_filter = new MappingMapToExcel_file_5.seq3162_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter.MoveNext())
							{
								// Uses the same first-only rule as the IntangibleAssetSummary
								// test, applied here to ShipsSummary.
								if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShipsSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						state = 0;
						// Releases the seq3162_filter enumerator as soon as no candidate is left.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Makes the same ITR5-with-ScheduleDCG selection as seq3159_filter, here feeding
		/// seq3161_filter.
		/// </summary>
		private class seq3162_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3162_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return (IEnumerator)(new seq3162_filter.Enumerator(this));
			}
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq3162_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3162_filter closure)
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
						if (state == 1)
						{
							state = 2;
							// As in the other basic filters, only the first node of the input is
							// searched for ITR5 children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First((this.closure.var1_filter_elements_qname)))).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Same three-item shape as seq3157_seq_, with the number taken from ShipsSummary.
		/// </summary>
		private class seq3163_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3163_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return (IEnumerator)(new seq3163_seq_.Enumerator(this));
			}
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq3163_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3163_seq_ closure)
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
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// Same conversion chain, reading the first ShipsSummary under the
							// first SummaryFromDeprSchCG of the first ScheduleDCG.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShipsSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(this.closure.var3_current))))))))))))));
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
		/// Selects ITR5 children of the first input node that hold ScheduleDCG, with no further
		/// test on the summary elements below it.
		/// </summary>
		private class seq3164_filter: IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq3164_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return (IEnumerator)(new seq3164_filter.Enumerator(this));
			}
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq3164_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3164_filter closure)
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
						if (state == 1)
						{
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First((this.closure.var1_filter_elements_qname)))).GetEnumerator();
						}
						if (state == 2)
						{
							while (var2_filter_elements_qname.MoveNext())
							{
								// A single ScheduleDCG child is enough for the node to be yielded.
								if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							state = 3;
						}
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Same three-item shape as seq3157_seq_, with the number taken from TotalDepreciation.
		/// </summary>
		private class seq3165_seq_: IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq3165_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return (IEnumerator)(new seq3165_seq_.Enumerator(this));
			}
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq3165_seq_ closure;
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3165_seq_ closure)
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
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
							case 3:
							state = 0;
							// TotalDepreciation is read as a direct child of SummaryFromDeprSchCG,
							// like the other summaries, and goes through the same parse, integer
							// step and string formatting.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(this.closure.var3_current))))))))))))));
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
		/// Yields four items in order: a new Section35_1_i attribute, the two prepared elements,
		/// and a newly built element whose content comes from seq3167_join.
		/// </summary>
		private class seq3166_seq_: IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			private IEnumerable var5_filter_elements_qname;
			private Altova.Types.QName var6_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// The ten stored values fall into two groups: var1 to var4 are used directly by
			/// MoveNext, and var5 to var10 are passed on unchanged to seq3167_join.
			/// </summary>
			public seq3166_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, IEnumerable var5_filter_elements_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_filter_elements_qname = var5_filter_elements_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return (IEnumerator)(new seq3166_seq_.Enumerator(this));
			}
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos = 0;
				private MappingMapToExcel_file_5.seq3166_seq_ closure;
				/// <summary>
				/// Runs from 1 to 4 and then to 0 after the fourth item.
				/// </summary>
				int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq3166_seq_ closure)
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
							// The attribute is named by var1_create_qname, and its value is the
							// literal string Section35_1_i.
							current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("Section35_1_i"));
							pos++;
							return true;
							case 2:
							state = 3;
							// The two prepared elements are yielded as given, var2 before var3,
							// and this order is the output order.
							current = this.closure.var2_create_element_qname;
							pos++;
							return true;
							case 3:
							state = 4;
							current = this.closure.var3_create_element_qname;
							pos++;
							return true;
							case 4:
							state = 0;
							// The join's constructor takes its arguments by position and calls
							// them var1, var3, var4, var5, var7 and var9. So var5 here becomes its
							// var1, var6 its var3, and so on, until var10 becomes its var9. Keep
							// that order when changing either side.
							current = Altova.Functions.Core.CreateElement(this.closure.var4_create_qname, new MappingMapToExcel_file_5.seq3167_join(this.closure.var5_filter_elements_qname, this.closure.var6_create_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname));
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
	
		private partial class seq3167_join: IEnumerable
		{
			/// <summary>
			/// Stored join inputs. Their numbered names are matched by position to var5 through
			/// var10 of seq3166_seq_, not by equal numbers.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			public seq3167_join(IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			/// <summary>
			/// As in the other classes, each call hands out a new seq3167_join.Enumerator bound to
			/// this instance's stored values.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return (IEnumerator)(new seq3167_join.Enumerator(this));
			}
		}
	}
}
