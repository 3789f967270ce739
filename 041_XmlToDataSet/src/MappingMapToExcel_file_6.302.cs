/*
 * Turns an ITR6 income-tax XML tree into lazily built output nodes for three deduction schedules,
 * marked "DeductSEZ10A", "10AA" and "10B". The filter classes pick out the ITR6 elements under the
 * first item of a source sequence that carry the wanted schedule. The join classes then emit, in
 * order, a marker attribute, a header row and one data row per DedFromUndertaking node found under
 * the schedule. The seq classes supply the content of those rows. Every enumerator is a resumable
 * state machine in which state 1 starts and state 0 ends, pos counts the items yielded, and any
 * nested enumerator is disposed either when the sequence ends or when Dispose is called.
 */
namespace XmlToDataSet {
	using Altova;
	using Altova.Mapforce;
	using System.Collections;
	
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {	
	/// <summary>
	/// Walks Schedule10A, then DeductSEZ, then DedUs10Detail, starting from var6_current. It yields
	/// a marker attribute, a header row and one data row for each DedFromUndertaking node found
	/// there. Each row is an element named by var2 that wraps a single inner element named by var3.
	/// </summary>
	private class seq3388_join : System.Collections.IEnumerable
	{
		/// <summary>
		/// var1 names the marker attribute; var2 and var3 name the outer and inner elements of the
		/// header row and of every data row.
		/// </summary>
		private Altova.Types.QName var1_create_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Types.QName var3_create_qname;
		/// <summary>
		/// var4 is used only for the header row, while var5 goes into the header row and into every
		/// data row.
		/// </summary>
		private Altova.Mapforce.IMFNode var4_create_attribute_qname;
		private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		/// <summary>
		/// The start node of the Schedule10A path; it is read once, when state 3 builds the
		/// DedFromUndertaking enumerator.
		/// </summary>
		private Altova.Mapforce.IMFNode var6_current;
		/// <summary>
		/// Passed to seq3390_seq_, which uses it to name the attribute with value "n" in each data
		/// row.
		/// </summary>
		private Altova.Types.QName var8_create_qname;

		public seq3388_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_current, Altova.Types.QName var8_create_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_create_qname = var3_create_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_current = var6_current;
			this.var8_create_qname = var8_create_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		/// <summary>
		/// With two DedFromUndertaking nodes, MoveNext returns true four times: marker attribute
		/// (pos 1), header row (pos 2) and two data rows (pos 3 and 4); the fifth call returns
		/// false.
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq3388_join closure;
			/// <summary>
			/// Holds the enumerator over DedFromUndertaking nodes; it is null until state 3 runs
			/// and is null again after state 5 or Dispose.
			/// </summary>
			private System.Collections.IEnumerator var7_filter_elements_qname;

			private int state = 1;

			public Enumerator(seq3388_join closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return this.pos; }
			}

			public object Current
			{
				get
				{
					return this.current;
				}
			}

			/// <summary>
			/// Each case writes the next state before doing its work, so the following call resumes
			/// at the next step; cases 3 and 4 use break instead of return, so the while loop
			/// carries on within the same call.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							// The marker attribute comes first, ahead of any element.
							this.state = 2;
							{
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("DeductSEZ10A"));
								this.pos++;
							}
							return true;

						case 2:
							this.state = 3;
							{
								// The header row's inner element gets its content from
								// seq3389_seq_: two attribute nodes followed by the text
								// "DedFromUndertaking".
								this.current = Altova.Functions.Core.CreateElement(this.closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq3389_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_attribute_qname))));
								this.pos++;
							}
							return true;

						case 3:
							this.state = 4;
							// Each intermediate level passes its filtered elements through First,
							// and only the node it returns is searched further. A second
							// Schedule10A, DeductSEZ or DedUs10Detail sibling is therefore never
							// reached; only the last level enumerates every DedFromUndertaking
							// match.
							this.var7_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSEZ", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var6_current))))))).GetEnumerator();
							// break instead of return: no item is produced here, so the loop moves
							// straight into case 4 in this same call.
							break;

						case 4:
							// When the nodes run out, state 5 is set and the break lets the loop
							// run the cleanup before this call returns false.
							if (!this.var7_filter_elements_qname.MoveNext())
							{
								this.state = 5;
							}
							else
							{
								// Data rows reuse the header's element names, but their inner
								// content comes from seq3390_seq_ built from var5, var8 and the
								// current DedFromUndertaking node; var4 plays no part here.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq3390_seq_(this.closure.var5_create_attribute_qname, this.closure.var8_create_qname, (Altova.Mapforce.IMFNode)this.var7_filter_elements_qname.Current))));
								this.pos++;
								return true;
							}
							break;
							
						case 5:
							this.state = 0;
							// The field is cleared after disposal, so a later Dispose call does
							// not release the same enumerator a second time.
							Altova.Mapforce.MFEnumerator.Dispose(this.var7_filter_elements_qname);
							this.var7_filter_elements_qname = null;
							return false;
					}
				}
				
				// Reached only when MoveNext is called again after the sequence has already ended.
				return false;
			}
			
			/// <summary>
			/// This covers a consumer that stops early. Stopping after the header row, for example,
			/// leaves var7 null because state 3 never ran, so there is nothing to release.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(this.var7_filter_elements_qname);
				this.var7_filter_elements_qname = null;
			}
		}
	}

	/// <summary>
	/// The fixed header content used by seq3388_join: the two given attribute nodes, then the text
	/// "DedFromUndertaking". seq3394_seq_ and seq3398_seq_ have the same shape.
	/// </summary>
	private class seq3389_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq3389_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq3389_seq_ closure;

			private int state = 1;

			public Enumerator(seq3389_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return this.pos; }
			}

			public object Current
			{
				get
				{
					return this.current;
				}
			}

			/// <summary>
			/// The sequence yields exactly three items; the third step sets state 0, so a fourth
			/// call skips the loop and returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							{
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
							}
							return true;

						case 2:
							this.state = 3;
							{
								this.current = this.closure.var2_create_attribute_qname;
								this.pos++;
							}
							return true;

						case 3:
							this.state = 0;
							{
								// This item is a plain string rather than a node, and it reaches
								// CreateElement alongside the two attributes.
								this.current = "DedFromUndertaking";
								this.pos++;
							}
							return true;
					}
				}
				
				return false;
			}
			
			/// <summary>
			/// Nothing to release, because this enumerator opens no nested enumerator.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// The content of one data row: the shared attribute node, a new attribute named by var2 with
	/// the value "n", and then the numeric text of var3_current.
	/// </summary>
	private class seq3390_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq3390_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
			private seq3390_seq_ closure;

			private int state = 1;

			public Enumerator(seq3390_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return this.pos; }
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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							{
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
							}
							return true;

						case 2:
							this.state = 3;
							{
								// A new attribute node is built on each enumeration, unlike the
								// first item, which is the same node object handed in by the
								// caller.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
							}
							return true;

						case 3:
							this.state = 0;
							{
								// Reads the node's text, parses it as a decimal, and passes it
								// through integer, ulong, decimal and double conversions before
								// writing it back as a string. For text "2500", each step carries
								// the value 2500 before it is formatted again. A fractional part
								// cannot survive the integer step.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(this.closure.var3_current)))))));
								this.pos++;
							}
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
	/// Takes the ITR6 elements produced by seq3392_filter and keeps only those whose first
	/// Schedule10AA child has DeductSEZ elements, according to Exists.
	/// </summary>
	private class seq3391_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq3391_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			private seq3391_filter closure;
			/// <summary>
			/// Holds the seq3392_filter enumerator; it is created on the first MoveNext and
			/// disposed when the sequence ends or on Dispose.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;

			private int state = 1;

			public Enumerator(seq3391_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return this.pos; }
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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							// The inner filter is created lazily, on the first MoveNext rather
							// than in the constructor.
							this.var2_filter = new seq3392_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;

						case 2:
							// This inner loop skips non-matching candidates without returning. It
							// ends only by yielding a match or by reaching state 3 once the source
							// runs out.
							while (this.state == 2)
							{
								if (!this.var2_filter.MoveNext())
								{
									this.state = 3;
								}
								else
								{

									// The test goes two levels deep: Schedule10AA, passed through
									// First, and then DeductSEZ. A candidate that lacks
									// Schedule10AA cannot reach this point, because seq3392_filter
									// has already removed it.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSEZ", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10AA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
									{
										// The ITR6 node itself is yielded, not the DeductSEZ
										// element that satisfied the test.
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}

								}
								
							}
							break;
							
						case 3:
							this.state = 0;
							// The inner filter's own Dispose then releases its ITR6 enumerator, so
							// disposal runs down the whole chain.
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
					}
				}
				
				return false;
			}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
				this.var2_filter = null;
			}
		}
	}

	/// <summary>
	/// Yields the ITR6 elements found directly under the first item of var1 that have at least one
	/// Schedule10AA child; it is the source that seq3391_filter narrows further.
	/// </summary>
	private class seq3392_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq3392_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			private seq3392_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;

			private int state = 1;

			public Enumerator(seq3392_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return this.pos; }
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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							// Only the first item of the source sequence is searched; ITR6
							// elements under any later item are never seen.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							while (this.state == 2)
							{
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
								}
								else
								{

									// The test here is Schedule10AA alone; the deeper DeductSEZ
									// check is left to seq3391_filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10AA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}

								}
								
							}
							break;
							
						case 3:
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
					}
				}
				
				return false;
			}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
				this.var2_filter_elements_qname = null;
			}
		}
	}

	/// <summary>
	/// Same layout as seq3388_join, but the marker value is "10AA", the path starts at
	/// Schedule10AA, and the header and data content come from seq3394_seq_ and seq3395_seq_.
	/// </summary>
	private class seq3393_join : System.Collections.IEnumerable
	{
		private Altova.Types.QName var1_create_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Types.QName var3_create_qname;
		private Altova.Mapforce.IMFNode var4_create_attribute_qname;
		private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		private Altova.Mapforce.IMFNode var6_current;
		private Altova.Types.QName var8_create_qname;

		public seq3393_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_current, Altova.Types.QName var8_create_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_create_qname = var3_create_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_current = var6_current;
			this.var8_create_qname = var8_create_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq3393_join closure;
			private System.Collections.IEnumerator var7_filter_elements_qname;

			private int state = 1;

			public Enumerator(seq3393_join closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return this.pos; }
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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							{
								// Only the marker value distinguishes this first item from the one
								// seq3388_join yields.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("10AA"));
								this.pos++;
							}
							return true;

						case 2:
							this.state = 3;
							{
								this.current = Altova.Functions.Core.CreateElement(this.closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq3394_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_attribute_qname))));
								this.pos++;
							}
							return true;

						case 3:
							this.state = 4;
							// The path is Schedule10AA, DeductSEZ, DedUs10Detail,
							// DedFromUndertaking; each intermediate level is again narrowed
							// through First.
							this.var7_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSEZ", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10AA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var6_current))))))).GetEnumerator();
							break;

						case 4:
							if (!this.var7_filter_elements_qname.MoveNext())
							{
								this.state = 5;
							}
							else
							{
								// The DedFromUndertaking node is cast to IMFNode so that
								// seq3395_seq_ can read its text in its third step.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq3395_seq_(this.closure.var5_create_attribute_qname, this.closure.var8_create_qname, (Altova.Mapforce.IMFNode)this.var7_filter_elements_qname.Current))));
								this.pos++;
								return true;
							}
							break;
							
						case 5:
							this.state = 0;
							// This cleanup runs once, in the call that returns false; later calls
							// stop at the loop condition because state is 0.
							Altova.Mapforce.MFEnumerator.Dispose(this.var7_filter_elements_qname);
							this.var7_filter_elements_qname = null;
							return false;
					}
				}
				
				return false;
			}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(this.var7_filter_elements_qname);
				this.var7_filter_elements_qname = null;
			}
		}
	}

	/// <summary>
	/// The header content for seq3393_join, built in the same way as seq3389_seq_: two attributes,
	/// then the text "DedFromUndertaking".
	/// </summary>
	private class seq3394_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq3394_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq3394_seq_ closure;

			private int state = 1;

			public Enumerator(seq3394_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return this.pos; }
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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							{
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
							}
							return true;

						case 2:
							this.state = 3;
							{
								this.current = this.closure.var2_create_attribute_qname;
								this.pos++;
							}
							return true;

						case 3:
							this.state = 0;
							{
								// The text item is the same for all three schedules; only the
								// attribute nodes passed in can differ.
								this.current = "DedFromUndertaking";
								this.pos++;
							}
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
	/// The data-row content for seq3393_join, with the same three steps and the same number
	/// conversion as seq3390_seq_.
	/// </summary>
	private class seq3395_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq3395_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
			private seq3395_seq_ closure;

			private int state = 1;

			public Enumerator(seq3395_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return this.pos; }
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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							{
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
							}
							return true;

						case 2:
							this.state = 3;
							{
								// The attribute is named by the caller's var8 value, and its value
								// is always "n".
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
							}
							return true;

						case 3:
							this.state = 0;
							{
								// Same chain as in seq3390_seq_: node text is parsed as a decimal
								// and sent through integer, ulong, decimal and double conversions
								// back to a string. For example, "700" comes out as the text form
								// of 700.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(this.closure.var3_current)))))));
								this.pos++;
							}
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
	/// Yields the ITR6 elements under the first item of var1 that have a Schedule10B child; unlike
	/// the 10AA filters, no deeper child is checked.
	/// </summary>
	private class seq3396_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq3396_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
			private seq3396_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;

			private int state = 1;

			public Enumerator(seq3396_filter closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return this.pos; }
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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							// As in seq3392_filter, First limits the search to the first item of
							// the source sequence.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2:
							while (this.state == 2)
							{
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
								}
								else
								{

									// Candidates without Schedule10B are skipped inside the inner
									// while loop, and nothing is yielded for them.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}

								}
								
							}
							break;
							
						case 3:
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
					}
				}
				
				return false;
			}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
				this.var2_filter_elements_qname = null;
			}
		}
	}

	/// <summary>
	/// Same layout as the other join classes, with marker value "10B"; the path runs through
	/// DeductEOU instead of DeductSEZ, and rows are built by seq3398_seq_ and seq3399_seq_.
	/// </summary>
	private class seq3397_join : System.Collections.IEnumerable
	{
		private Altova.Types.QName var1_create_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Types.QName var3_create_qname;
		private Altova.Mapforce.IMFNode var4_create_attribute_qname;
		private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		private Altova.Mapforce.IMFNode var6_current;
		private Altova.Types.QName var8_create_qname;

		public seq3397_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_current, Altova.Types.QName var8_create_qname)
		{
			this.var1_create_qname = var1_create_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_create_qname = var3_create_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var6_current = var6_current;
			this.var8_create_qname = var8_create_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq3397_join closure;
			private System.Collections.IEnumerator var7_filter_elements_qname;

			private int state = 1;

			public Enumerator(seq3397_join closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return this.pos; }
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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							{
								// The marker attribute comes before the header row, as in the
								// other joins.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("10B"));
								this.pos++;
							}
							return true;

						case 2:
							this.state = 3;
							{
								this.current = Altova.Functions.Core.CreateElement(this.closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq3398_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_attribute_qname))));
								this.pos++;
							}
							return true;

						case 3:
							this.state = 4;
							// The path is Schedule10B, DeductEOU, DedUs10Detail,
							// DedFromUndertaking, with each intermediate level narrowed through
							// First.
							this.var7_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedFromUndertaking", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DedUs10Detail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductEOU", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10B", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var6_current))))))).GetEnumerator();
							break;

						case 4:
							if (!this.var7_filter_elements_qname.MoveNext())
							{
								this.state = 5;
							}
							else
							{
								// seq3399_seq_ receives var5, var8 and the current
								// DedFromUndertaking node, in the same argument order as the other
								// data-row sequences.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var2_create_qname, Altova.Functions.Core.Box(Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new seq3399_seq_(this.closure.var5_create_attribute_qname, this.closure.var8_create_qname, (Altova.Mapforce.IMFNode)this.var7_filter_elements_qname.Current))));
								this.pos++;
								return true;
							}
							break;
							
						case 5:
							this.state = 0;
							// The DedFromUndertaking enumerator is released here, so Dispose
							// afterwards has nothing left to free.
							Altova.Mapforce.MFEnumerator.Dispose(this.var7_filter_elements_qname);
							this.var7_filter_elements_qname = null;
							return false;
					}
				}
				
				return false;
			}
			
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(this.var7_filter_elements_qname);
				this.var7_filter_elements_qname = null;
			}
		}
	}

	/// <summary>
	/// The header content for seq3397_join: two attribute nodes, then the text
	/// "DedFromUndertaking", matching the other two header sequences.
	/// </summary>
	private class seq3398_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq3398_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq3398_seq_ closure;

			private int state = 1;

			public Enumerator(seq3398_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}

			public int Position
			{
				get { return this.pos; }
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
				while (this.state != 0)
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							{
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
							}
							return true;

						case 2:
							this.state = 3;
							{
								this.current = this.closure.var2_create_attribute_qname;
								this.pos++;
							}
							return true;

						case 3:
							this.state = 0;
							{
								// The third and last item; state was already set to 0 above, so
								// the next call returns false.
								this.current = "DedFromUndertaking";
								this.pos++;
							}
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

	private partial class seq3399_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Receives the shared attribute node, var5 of seq3397_join, which is also part of that
		/// join's header row.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Receives var8 of seq3397_join, the name of the per-row attribute.
		/// </summary>
		private Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Receives the DedFromUndertaking node that seq3397_join is currently on, so each data row
		/// reads a different node.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;
	}
}
}
