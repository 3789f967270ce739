/*
 * Filters and three-item sequences that pick ITR6 records out of an XML input and pull
 * depreciation figures from them. Each class is a lazy sequence: GetEnumerator returns an
 * enumerator that does no work until MoveNext, and MoveNext runs a small state machine (1 opens, 2
 * resumes a search or steps, 3 closes, 0 is finished). Filters come in pairs. The inner one takes
 * the first node of its input and keeps the ITR6 child elements that have a ScheduleDPM child. The
 * outer one wraps the inner one and keeps only records whose first ScheduleDPM/PlantMachinery
 * holds a Rate15 element. The seq_ classes take one record and yield a given attribute, a newly
 * built attribute and one numeric text value read from
 * ScheduleDPM/PlantMachinery/Rate15/DepreciationDetail. Dispose passes the nested enumerators to
 * MFEnumerator.Dispose and drops the references.
 */
using System.Collections;
using System.Xml;
using System.Xml.Schema;
using Altova;
using Altova.Functions;
using Collections = System.Collections;
using Altova.Mapforce;
using System.Runtime.CompilerServices;

namespace XmlToDataSet
{
	/// <summary>
	/// mapping class for mapping MapTo Excel_file_6.xml 
	/// </summary>
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// filter/sequence over filter join over var2_filter
		/// </summary>
		private partial class seq1368_join : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Releases the fifteen nested filter enumerators this join enumerator holds, one
				/// field at a time, so each inner sequence is disposed even if enumeration stopped
				/// before the end.
				/// </summary>
				public void Dispose()
				{
					// Each field is nulled right after its dispose call so the released enumerator
					// cannot be reached again through this object.
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
					MFEnumerator.Dispose(this.var6_filter);
					this.var6_filter = null;
					MFEnumerator.Dispose(this.var8_filter);
					this.var8_filter = null;
					MFEnumerator.Dispose(this.var10_filter);
					this.var10_filter = null;
					MFEnumerator.Dispose(this.var12_filter);
					this.var12_filter = null;
					MFEnumerator.Dispose(this.var14_filter);
					this.var14_filter = null;
					MFEnumerator.Dispose(this.var16_filter);
					this.var16_filter = null;
					MFEnumerator.Dispose(this.var18_filter);
					this.var18_filter = null;
					MFEnumerator.Dispose(this.var20_filter);
					this.var20_filter = null;
					MFEnumerator.Dispose(this.var22_filter);
					this.var22_filter = null;
					MFEnumerator.Dispose(this.var24_filter);
					this.var24_filter = null;
					MFEnumerator.Dispose(this.var26_filter);
					this.var26_filter = null;
					MFEnumerator.Dispose(this.var28_filter);
					this.var28_filter = null;
					MFEnumerator.Dispose(this.var30_filter);
					this.var30_filter = null;
					MFEnumerator.Dispose(this.var32_filter);
					this.var32_filter = null;
				}
			}
		}

		/// <summary>
		/// filter of mfd.XmlToDataSet.MapTo_Excel_file_6.filter
		/// </summary>
		private class seq1369_filter : IEnumerable
		{
			/// <summary>
			/// Input node sequence. It is handed unchanged to the inner seq1370_filter, which reads
			/// only its first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the sequence. Nothing is read from it until the first MoveNext of an
			/// enumerator.
			/// </summary>
			public seq1369_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Every call builds a fresh enumerator in state 1 over the same stored input, so the
			/// filtered sequence can be walked again independently.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded. It keeps that value after MoveNext returns false.
				/// </summary>
				private object current;

				/// <summary>
				/// Number of items yielded so far: 0 before the first MoveNext, 1 after the first
				/// match, and so on.
				/// </summary>
				private int pos = 0;

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				private seq1369_filter closure;

				/// <summary>
				/// Enumerator over the inner filter's results. It is null before the first MoveNext
				/// and null again once the close step has run.
				/// </summary>
				private IEnumerator var2_filter = null;

				/// <summary>
				/// 1 = not started, 2 = between matches (resume the search), 3 = close, 0 =
				/// finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1369_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state 0 makes the next MoveNext return false straight away, so a new
				/// pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				/// <summary>
				/// Loops over the switch until a case returns. Case 1 falls into case 2 through
				/// goto, and case 2 jumps to case 3 when the inner sequence runs out, so one call
				/// can run all three steps.
				/// </summary>
				public bool MoveNext()
				{
					// resolve var1_filter_elements_qname
					while (this.state != 0)
						switch (this.state)
						{
							case /*entry*/1:
								// open var2_filter
								this.state = 2;
								// Builds the inner filter on the same input, so this filter only
								// ever sees ITR6 records that already have a ScheduleDPM child.
								this.var2_filter = new seq1370_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// Goes straight into the search without returning, so the first
								// MoveNext already yields the first match.
								goto case 2;

							case /*resume*/2:
								// Skips inner items until one passes the Rate15 test or the inner
								// sequence is exhausted.
								while (true)
								{
									// initialize next var2_filter
									this.state = 2;
									// No more inner items: close and report the end.
									if (!var2_filter.MoveNext()) goto case /*close*/3;
									// Keeps the record only if its first ScheduleDPM's first
									// PlantMachinery has a Rate15 child. Because Core.First picks
									// the first element at each level, a Rate15 under a later
									// PlantMachinery is not looked at.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) 
										break;
									this.state = 2;
								} // end var2_filter loop
								// State stays 2, so the next MoveNext re-enters the while loop and
								// continues with the following inner item instead of reopening the
								// filter.
								this.current = var2_filter.Current;
								this.pos++;
								return true;

							case /*close*/3:
								// Marks the enumerator finished before disposing, so any later
								// MoveNext skips the switch and returns false.
								this.state = 0;
								// close var2_filter
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}

					// Reached only when state is already 0, after the close step or after Reset.
					return false;
				}

				/// <summary>
				/// Lets the owner free the inner enumerator when it stops early. After a full pass
				/// var2_filter is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// filter of mfd.XmlToDataSet.MapTo_Excel_file_6.filter1
		/// </summary>
		private class seq1370_filter : IEnumerable
		{
			/// <summary>
			/// Input node sequence. Only its first item is read, as the parent whose ITR6 children
			/// are scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Stores the input without reading it. Evaluation is deferred to MoveNext.
			/// </summary>
			public seq1370_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator in state 1 on each call, sharing the stored input.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				private seq1370_filter closure;

				/// <summary>
				/// Enumerator over the ITR6 children of the input's first node. It is null outside
				/// an active pass.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;

				/// <summary>
				/// Same state scheme as seq1369_filter: 1 entry, 2 resume, 3 close, 0 done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1370_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Puts the enumerator straight into the finished state.
				/// </summary>
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				/// <summary>
				/// Same state machine as seq1369_filter, but it scans ITR6 elements directly rather
				/// than another filter's output.
				/// </summary>
				public bool MoveNext()
				{
					// resolve var1_filter_elements_qname
					while (this.state != 0)
						switch (this.state)
						{
							case /*entry*/1:
								// open var2_filter_elements_qname
								this.state = 2;
								// Takes the first item of the input, casts it to a node and lists
								// its ITR6 children in the ITR6 namespace. Each later item of the
								// input is ignored.
								this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;

							case /*resume*/2:
								while (true)
								{
									// initialize next var2_filter_elements_qname
									this.state = 2;
									// Runs out of ITR6 children: go to the close step.
									if (!var2_filter_elements_qname.MoveNext()) goto case /*close*/3;
									// Passes records that have at least one ScheduleDPM child in
									// the Corpmaster namespace. Records without one are skipped
									// silently.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
										break;
									this.state = 2;
								} // end var2_filter_elements_qname loop
								// Yields the matching ITR6 element itself. State is left at 2 so
								// the scan resumes from the next sibling.
								this.current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;

							case /*close*/3:
								// Finished before disposing, so later MoveNext calls return false.
								this.state = 0;
								// close var2_filter_elements_qname
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}

					return false;
				}

				/// <summary>
				/// Frees the child enumerator if enumeration was abandoned before the close step.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// sequence over seq sequence of var4_ attribute
		/// </summary>
		private class seq1371_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node passed in by the caller. It is yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Record node (an ITR6 element) from which the WDVFirstDay value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Captures all three values. The attribute in step 2 and the number in step 3 are only
			/// built when the enumerator reaches those steps.
			/// </summary>
			public seq1371_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Yields exactly three items per pass, one per MoveNext, then reports the end.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				private object current;

				private int pos = 0;

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				private seq1371_seq_ closure;

				/// <summary>
				/// 1, 2 and 3 are the three output steps. 0 means all three have been yielded.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1371_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Jumps to the finished state, so no further items are produced.
				/// </summary>
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				/// <summary>
				/// Each call runs one case and returns, so the attribute in step 2 and the number
				/// in step 3 are computed only when the consumer asks for them.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case /*entry*/1:
								this.state = 2;
								// First item: the caller's attribute node, passed through as is.
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case /*step*/2:
								this.state = 3;
								// Second item: a new attribute named by var2_create_qname with a
								// fixed text value.
								this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								this.pos++;
								return true;

							case /*step*/3:
								this.state = 0;
								// Third item: the text of the first
								// ScheduleDPM/PlantMachinery/Rate15/DepreciationDetail/WDVFirstDay
								// under the record, parsed as decimal, reduced to an integer, then
								// passed through ulong, decimal and double before being turned
								// back into text. For example, "1500" becomes the decimal 1500 and
								// goes through these conversions as the whole number 1500 before
								// being written as text again.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								this.pos++;
								return true;
						}

					// Reached on a call made after the third item, when state is already 0.
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no nested sequences.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// filter of mfd.XmlToDataSet.MapTo_Excel_file_6.filter2
		/// </summary>
		private class seq1372_filter : IEnumerable
		{
			/// <summary>
			/// Input node sequence. It is given unchanged to seq1373_filter, which reads only its
			/// first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1372_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Fresh enumerator per call over the shared input.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				private seq1372_filter closure;

				/// <summary>
				/// Enumerator over seq1373_filter's output. It is null outside an active pass.
				/// </summary>
				private IEnumerator var2_filter = null;

				private int state = 1;

				public Enumerator(seq1372_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves the enumerator finished rather than ready to restart.
				/// </summary>
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				/// <summary>
				/// Same algorithm as seq1369_filter, built on seq1373_filter.
				/// </summary>
				public bool MoveNext()
				{
					// resolve var1_filter_elements_qname
					while (this.state != 0)
						switch (this.state)
						{
							case /*entry*/1:
								// open var2_filter
								this.state = 2;
								// Opens the inner filter over the same input on the first MoveNext
								// only.
								this.var2_filter = new seq1373_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;

							case /*resume*/2:
								while (true)
								{
									// initialize next var2_filter
									this.state = 2;
									// Inner sequence exhausted: close.
									if (!var2_filter.MoveNext()) goto case /*close*/3;
									// Keeps records whose first ScheduleDPM/PlantMachinery
									// contains Rate15.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) 
										break;
									this.state = 2;
								} // end var2_filter loop
								// State stays 2 so the search resumes after this item next time.
								this.current = var2_filter.Current;
								this.pos++;
								return true;

							case /*close*/3:
								// Finished before disposal, so later calls return false.
								this.state = 0;
								// close var2_filter
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}

					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the pass ended early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// filter of mfd.XmlToDataSet.MapTo_Excel_file_6.filter3
		/// </summary>
		private class seq1373_filter : IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, as the parent of the ITR6 elements.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1373_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Each enumerator starts in state 1 and shares the stored input.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				private seq1373_filter closure;

				/// <summary>
				/// Child enumerator of ITR6 elements. It is null before the first MoveNext and
				/// after close.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;

				private int state = 1;

				public Enumerator(seq1373_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Moves to the finished state, so MoveNext returns false from here on.
					this.state = 0; this.pos = 0;
				}

				public bool MoveNext()
				{
					// resolve var1_filter_elements_qname
					while (this.state != 0)
						switch (this.state)
						{
							case /*entry*/1:
								// open var2_filter_elements_qname
								this.state = 2;
								// ITR6 children of the input's first node.
								this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;

							case /*resume*/2:
								while (true)
								{
									// initialize next var2_filter_elements_qname
									this.state = 2;
									// No more children: close.
									if (!var2_filter_elements_qname.MoveNext()) goto case /*close*/3;
									// Only records with a ScheduleDPM child pass.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
										break;
									this.state = 2;
								} // end var2_filter_elements_qname loop
								// Yields the ITR6 element and keeps state 2 for the next call.
								this.current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;

							case /*close*/3:
								// Set to 0 first, so the enumerator stays finished after disposal.
								this.state = 0;
								// close var2_filter_elements_qname
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}

					return false;
				}

				/// <summary>
				/// Frees the child enumerator when abandoned mid-scan.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// sequence over seq sequence of var8_ attribute
		/// </summary>
		private class seq1374_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute yielded unchanged as item one.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Record whose AdditionsGrThan180Days value is read in step 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1374_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Same three-step sequence as seq1371_seq_, differing only in the element read in the
			/// last step.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				private object current;

				private int pos = 0;

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				private seq1374_seq_ closure;

				private int state = 1;

				public Enumerator(seq1374_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case /*entry*/1:
								this.state = 2;
								// Item one: the caller's attribute.
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case /*step*/2:
								this.state = 3;
								// Item two: new attribute with the given name and a fixed text
								// value.
								this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								this.pos++;
								return true;

							case /*step*/3:
								this.state = 0;
								// Item three:
								// ScheduleDPM/PlantMachinery/Rate15/DepreciationDetail/AdditionsGrThan180Days
								// text, parsed as decimal, reduced to an integer and rendered back
								// to text through the same ulong, decimal and double chain as in
								// seq1371_seq_.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdditionsGrThan180Days", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								this.pos++;
								return true;
						}

					// Calls after the third item end here.
					return false;
				}
				/// <summary>
				/// No nested enumerators to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// filter of mfd.XmlToDataSet.MapTo_Excel_file_6.filter4
		/// </summary>
		private class seq1375_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence given unchanged to seq1376_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1375_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				private seq1375_filter closure;

				/// <summary>
				/// Enumerator over seq1376_filter's results while a pass is active.
				/// </summary>
				private IEnumerator var2_filter = null;

				private int state = 1;

				public Enumerator(seq1375_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				/// <summary>
				/// Same outer-filter algorithm as seq1369_filter, over seq1376_filter.
				/// </summary>
				public bool MoveNext()
				{
					// resolve var1_filter_elements_qname
					while (this.state != 0)
						switch (this.state)
						{
							case /*entry*/1:
								// open var2_filter
								this.state = 2;
								// Inner filter opened lazily on the first MoveNext.
								this.var2_filter = new seq1376_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;

							case /*resume*/2:
								while (true)
								{
									// initialize next var2_filter
									this.state = 2;
									if (!var2_filter.MoveNext()) goto case /*close*/3;
									// Rate15 test on the first ScheduleDPM's first PlantMachinery.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) 
										break;
									this.state = 2;
								} // end var2_filter loop
								// State 2 is kept so the next call continues the search.
								this.current = var2_filter.Current;
								this.pos++;
								return true;

							case /*close*/3:
								// Finished state is set before the inner enumerator is released.
								this.state = 0;
								// close var2_filter
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}

					return false;
				}

				/// <summary>
				/// Frees the inner enumerator when enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// filter of mfd.XmlToDataSet.MapTo_Excel_file_6.filter5
		/// </summary>
		private class seq1376_filter : IEnumerable
		{
			/// <summary>
			/// Only its first item is read, as the parent whose ITR6 children are scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1376_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				private seq1376_filter closure;

				/// <summary>
				/// ITR6 child enumerator. It is null outside an active pass.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;

				private int state = 1;

				public Enumerator(seq1376_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				public bool MoveNext()
				{
					// resolve var1_filter_elements_qname
					while (this.state != 0)
						switch (this.state)
						{
							case /*entry*/1:
								// open var2_filter_elements_qname
								this.state = 2;
								// Lists the ITR6 children of the input's first node.
								this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;

							case /*resume*/2:
								while (true)
								{
									// initialize next var2_filter_elements_qname
									this.state = 2;
									if (!var2_filter_elements_qname.MoveNext()) goto case /*close*/3;
									// Skips ITR6 elements without a ScheduleDPM child.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) 
										break;
									this.state = 2;
								} // end var2_filter_elements_qname loop
								// Returns the matching element and stays in state 2 to resume.
								this.current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;

							case /*close*/3:
								// Marked finished, then the child enumerator is released.
								this.state = 0;
								// close var2_filter_elements_qname
								MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// sequence over seq sequence of var12_ attribute
		/// </summary>
		private class seq1377_seq_ : IEnumerable
		{
			/// <summary>
			/// Item one of the output, passed through unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Record whose RealizationTotalPeriod value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1377_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}


			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				private object current;

				private int pos = 0;

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				private seq1377_seq_ closure;

				private int state = 1;

				public Enumerator(seq1377_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				/// <summary>
				/// Three-step sequence, as in seq1371_seq_.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
						switch (this.state)
						{
							case /*entry*/1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case /*step*/2:
								this.state = 3;
								// Item two: new attribute with the given name and a fixed text
								// value.
								this.current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								this.pos++;
								return true;

							case /*step*/3:
								this.state = 0;
								// Item three:
								// ScheduleDPM/PlantMachinery/Rate15/DepreciationDetail/RealizationTotalPeriod
								// text, parsed as decimal, reduced to an integer and passed
								// through the same ulong, decimal and double conversions before
								// becoming text.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("RealizationTotalPeriod", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								this.pos++;
								return true;
						}

					return false;
				}
				/// <summary>
				/// Nothing held, so nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// filter of mfd.XmlToDataSet.MapTo_Excel_file_6.filter6
		/// </summary>
		private class seq1378_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence passed unchanged to seq1379_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq1378_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				private seq1378_filter closure;

				/// <summary>
				/// Enumerator over seq1379_filter's output during a pass.
				/// </summary>
				private IEnumerator var2_filter = null;

				private int state = 1;

				public Enumerator(seq1378_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}

				/// <summary>
				/// Outer filter: same algorithm as seq1369_filter, built on seq1379_filter.
				/// </summary>
				public bool MoveNext()
				{
					// resolve var1_filter_elements_qname
					while (this.state != 0)
						switch (this.state)
						{
							case /*entry*/1:
								// open var2_filter
								this.state = 2;
								// Opens seq1379_filter over the same input on the first call.
								this.var2_filter = new seq1379_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;

							case /*resume*/2:
								while (true)
								{
									// initialize next var2_filter
									this.state = 2;
									if (!var2_filter.MoveNext()) goto case /*close*/3;
									// Keeps records whose first ScheduleDPM/PlantMachinery has a
									// Rate15 child.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate15", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) 
										break;
									this.state = 2;
								} // end var2_filter loop
								// Yields the record. State 2 makes the next call resume the loop.
								this.current = var2_filter.Current;
								this.pos++;
								return true;

							case /*close*/3:
								// Set to finished before the inner enumerator is released.
								this.state = 0;
								// close var2_filter
								MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}

					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the caller stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// filter of mfd.XmlToDataSet.MapTo_Excel_file_6.filter7
		/// </summary>
		private partial class seq1379_filter : IEnumerable
		{
			/// <summary>
			/// Input node sequence for this filter, shared by every enumerator it creates.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Stores the sequence without evaluating it.
			/// </summary>
			public seq1379_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator in state 1 on each call.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos = 0;

				public int Position { get { return pos; } }

				public object Current { get { return current; } }
				private seq1379_filter closure;

				/// <summary>
				/// Child enumerator used by MoveNext. It starts out null.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;

				/// <summary>
				/// Starts at 1, so the first MoveNext takes the entry step.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Keeps a reference to the owning filter to reach its stored input.
				/// </summary>
				public Enumerator(seq1379_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state 0 and clears the yield count, leaving the enumerator in the finished
				/// state.
				/// </summary>
				public void Reset()
				{
					this.state = 0; this.pos = 0;
				}
			}
		}
	}

}
