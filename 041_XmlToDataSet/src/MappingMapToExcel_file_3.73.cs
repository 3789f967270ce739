/*
 * Builds lazy sequences that walk an ITR3 XML tree and supply values for a mapping, each as a
 * small enumerable class with a hand-written state-machine enumerator. The *_filter classes work
 * in two stages: a first-stage filter takes the first node of its input, enumerates the ITR3
 * elements FilterElements picks from it, and keeps those that have a ScheduleCGFor23 element; a
 * second-stage filter wraps a first-stage one and keeps only the ITR3 elements whose first
 * ScheduleCGFor23 holds a LongTermCapGain23. Each *_seq_ class yields exactly three items for one
 * ITR3 node: a supplied attribute node, a new attribute with value "n", and the text of one deeply
 * nested element passed through integer conversions. Nothing is read from the tree until the first
 * MoveNext, and each enumerator reads its inputs only through the closure object that created it.
 */
using System.Xml.Schema;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		/// <summary>
		/// First-stage filter. It only stores its input, and every GetEnumerator call builds a
		/// fresh enumerator, so the sequence can be walked more than once and each walk reads the
		/// tree again.
		/// </summary>
		private class seq779_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence. Only its first item is used, and it is read on the first MoveNext,
			/// not here.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq779_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Hands the enumerator this object as its closure, which is how the enumerator reaches
			/// the stored input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// States used by MoveNext: 1 = not started, 2 = scanning ITR3 candidates, 3 = scan
			/// ended and the inner enumerator must be released, 0 = finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last yielded ITR3 node. It is null before the first successful MoveNext and
				/// keeps the last match after MoveNext returns false.
				/// </summary>
				private object current;
				private int state = 1;
				/// <summary>
				/// Count of items yielded so far, exposed through Position; after two matches it is
				/// 2.
				/// </summary>
				private int pos = 0;
				private MappingMapToExcel_file_3.seq779_filter closure;
				/// <summary>
				/// Enumerator over the candidate ITR3 elements. It is created in state 1 and
				/// released and cleared either when the scan ends or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_3.seq779_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Goes to state 0, not 1, so later MoveNext calls return false instead of starting
				/// over; only the position count returns to zero. To walk the sequence again, call
				/// GetEnumerator on the filter.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get 
					{
						return this.pos;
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
				/// The three if blocks run in order within one call, so a single call can move from
				/// state 1 through 2 and 3 to 0 and return false when no candidate qualifies. A
				/// call that finds a match returns true from inside the loop and stays in state 2,
				/// so the next call resumes the same scan.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						// The candidates are taken from the input's first item only, which is cast
						// to IMFNode; any later items in the input are ignored.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3" , "http://incometaxindiaefiling.gov.in/ITR3") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}

					if (this.state == 2)
					{
						// The candidate enumerator is kept in a field, so each call continues
						// where the previous one stopped. Example: with three ITR3 elements of
						// which only the second has a ScheduleCGFor23, the first call skips one
						// candidate and yields the second, and the next call passes the third,
						// ends the scan and returns false.
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// A candidate passes when Exists reports at least one ScheduleCGFor23
							// element under it; how many there are does not matter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23" , "http://incometaxindiaefiling.gov.in/master") , ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current)))))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						// Reached only when the candidate enumerator is exhausted.
						this.state = 3;
					}

					if (this.state == 3)
					{
						this.state = 0;
						// The inner enumerator is released as soon as the scan ends instead of
						// waiting for Dispose, and the field is cleared so it no longer refers to
						// the finished enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
					}
					return false;
				}

				/// <summary>
				/// May be called in any state; this matters when a consumer stops after the first
				/// match while the scan is still open in state 2.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence for one ITR3 node. It stores an existing attribute node, the
		/// name for a new attribute, and the current ITR3 node the third value is read from.
		/// </summary>
		private class seq780_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// ITR3 node that is the root of the nested path read for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq780_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Types.QName var2_create_qname , Altova.Mapforce.IMFNode var3_current)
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
			/// Has no inner enumerator; the state alone decides which of the three items comes
			/// next.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// States 1, 2 and 3 each yield one item and 0 means finished.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq780_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq780_seq_ closure)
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
					get 
					{
						return this.pos;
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
				/// Each case sets the next state before returning, so the items come in a fixed
				/// order and the fourth call sees state 0 and returns false, leaving Position at 3.
				/// The while loop only serves to fall out to return false once the state reaches 0.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The stored attribute node is yielded as it is, without copying
								// it here.
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// The second item is an attribute named by the stored QName with
								// the boxed string "n" as its value. A new attribute is created on
								// every walk of the sequence.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname , Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								// The state becomes 0 before the value is computed, so if the
								// conversion below throws, later MoveNext calls return false
								// instead of retrying.
								this.state = 0;
								// Computed only when requested. Starting at the current node it
								// follows ScheduleCGFor23, LongTermCapGain23,
								// OtherAssetProviso112, DeductSec48 and ImproveCostNoIndex, taking
								// the first match at each level. It then parses that element's
								// text as a decimal and converts the result through integer,
								// unsigned long, decimal and double before turning it back into a
								// string; for example, the text 25000 keeps the value 25000 at
								// every step.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ImproveCostNoIndex" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetProviso112" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23" , "http://incometaxindiaefiling.gov.in/master") , this.closure.var3_current)))))))))))))))));
								this.pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because this enumerator holds nothing that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Second-stage filter over a seq782_filter built from the same input. It passes through
		/// only those ITR3 nodes whose first ScheduleCGFor23 contains a LongTermCapGain23.
		/// </summary>
		private class seq781_filter : IEnumerable
		{
			/// <summary>
			/// Passed unchanged to seq782_filter; this class does not read it directly.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq781_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq781_filter closure;
				/// <summary>
				/// Enumerator of the first-stage seq782_filter. It is created on the first MoveNext
				/// and released when the scan ends or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_3.seq781_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Same behavior as the other enumerators: it finishes rather than restarts and
				/// clears only the count.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get 
					{
						return this.pos;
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
					if (this.state == 1)
					{
						this.state = 2;
						// The inner filter already guarantees that each node it yields has a
						// ScheduleCGFor23, so First in the test below always has such an element
						// to start from.
						this.var2_filter = new MappingMapToExcel_file_3.seq782_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}

					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// Only the first ScheduleCGFor23 is examined. An ITR3 whose
							// LongTermCapGain23 sits only under a later ScheduleCGFor23 is
							// dropped.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23" , "http://incometaxindiaefiling.gov.in/master") , ((Altova.Mapforce.IMFNode)(this.var2_filter.Current)))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						// Set only after the first-stage sequence is exhausted.
						this.state = 3;
					}

					if (this.state == 3)
					{
						this.state = 0;
						// Releases the first-stage enumerator together with the scan it was
						// running.
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
					}
					return false;
				}

				/// <summary>
				/// Covers a consumer that stops early while the first-stage enumerator is still
				/// open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// First-stage filter used only as the input stage of seq781_filter; its logic matches
		/// seq779_filter.
		/// </summary>
		private class seq782_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq782_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq782_filter closure;
				/// <summary>
				/// Candidate ITR3 enumerator, taken from the first item of the input.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_3.seq782_filter closure)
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
					get 
					{
						return this.pos;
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
				/// Same state flow as seq779_filter: the scan starts on the first call and the
				/// candidate enumerator is released in the same call that returns false.
				/// </summary>
				public bool MoveNext()
				{
					if (this.state == 1)
					{
						this.state = 2;
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3" , "http://incometaxindiaefiling.gov.in/ITR3") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}

					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// Keeps an ITR3 candidate only if it has at least one ScheduleCGFor23.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23" , "http://incometaxindiaefiling.gov.in/master") , ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current)))))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}

					if (this.state == 3)
					{
						this.state = 0;
						// Released here so that an exhausted scan does not keep its enumerator
						// until Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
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
		/// Three-item sequence shaped like seq780_seq_; only the element read for the third item
		/// differs.
		/// </summary>
		private class seq783_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq783_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Types.QName var2_create_qname , Altova.Mapforce.IMFNode var3_current)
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
			/// The state machine matches seq780_seq_: the supplied attribute, the "n" attribute,
			/// then the computed text, one item per call.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int state = 1;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq783_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq783_seq_ closure)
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
					get 
					{
						return this.pos;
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
				/// Three calls return true and the fourth returns false; Position then reads 3.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// A fresh "n" attribute is built on each walk, named by the stored
								// QName.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname , Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								// The finished state is set first, so a throwing conversion still
								// ends the sequence.
								this.state = 0;
								// Reads ExpOnTrans under DeductSec48, along the same first-match
								// path as seq780_seq_, and converts its text the same way; a text
								// of 1200 remains 1200 through each conversion.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExpOnTrans" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSec48" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetProviso112" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23" , "http://incometaxindiaefiling.gov.in/master") , this.closure.var3_current)))))))))))))))));
								this.pos++;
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
		/// Second-stage filter over seq785_filter, applying the same LongTermCapGain23 test as
		/// seq781_filter.
		/// </summary>
		private class seq784_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq784_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq784_filter closure;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_3.seq784_filter closure)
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
					get 
					{
						return this.pos;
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
					if (this.state == 1)
					{
						this.state = 2;
						// The first-stage filter is created from the same input sequence this
						// filter stores.
						this.var2_filter = new MappingMapToExcel_file_3.seq785_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}

					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// The test looks only at the first ScheduleCGFor23, which the inner
							// filter guarantees to exist.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23" , "http://incometaxindiaefiling.gov.in/master") , ((Altova.Mapforce.IMFNode)(this.var2_filter.Current)))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}

					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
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
		/// First-stage filter feeding seq784_filter; same ITR3 and ScheduleCGFor23 test as
		/// seq779_filter.
		/// </summary>
		private class seq785_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq785_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq785_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_3.seq785_filter closure)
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
					get 
					{
						return this.pos;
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
					if (this.state == 1)
					{
						this.state = 2;
						// Only the first item of the input is used to find ITR3 candidates.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3" , "http://incometaxindiaefiling.gov.in/ITR3") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}

					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							// Candidates without any ScheduleCGFor23 are skipped and never
							// yielded.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23" , "http://incometaxindiaefiling.gov.in/master") , ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current)))))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}

					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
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
		/// Three-item sequence like seq780_seq_. Its third value comes from one level less deep,
		/// with no DeductSec48 step in the path.
		/// </summary>
		private class seq786_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq786_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Types.QName var2_create_qname , Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq786_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq786_seq_ closure)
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
					get 
					{
						return this.pos;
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
				/// Yields the supplied attribute, the "n" attribute and the converted text in that
				/// order, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname , Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Follows ScheduleCGFor23, LongTermCapGain23 and
								// OtherAssetProviso112 to ExemptionOrDednUs54s, taking the first
								// match at each level, then converts its text through decimal,
								// integer, unsigned long, decimal and double back to a string.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExemptionOrDednUs54s" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAssetProviso112" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23" , "http://incometaxindiaefiling.gov.in/master") , this.closure.var3_current)))))))))))))));
								this.pos++;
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
		/// Second-stage filter over seq788_filter with the same LongTermCapGain23 test as
		/// seq781_filter.
		/// </summary>
		private class seq787_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq787_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq787_filter closure;
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_3.seq787_filter closure)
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
					get 
					{
						return this.pos;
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
					if (this.state == 1)
					{
						this.state = 2;
						// Builds its first-stage filter lazily, on the first MoveNext.
						this.var2_filter = new MappingMapToExcel_file_3.seq788_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
					}

					if (this.state == 2)
					{
						while (this.var2_filter.MoveNext())
						{
							// A node passes only when its first ScheduleCGFor23 has a
							// LongTermCapGain23.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23" , "http://incometaxindiaefiling.gov.in/master") , ((Altova.Mapforce.IMFNode)(this.var2_filter.Current)))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}

					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
						this.var2_filter = null;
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
		/// First-stage filter feeding seq787_filter; it keeps ITR3 elements that have a
		/// ScheduleCGFor23.
		/// </summary>
		private class seq788_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq788_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private int state = 1;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq788_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(MappingMapToExcel_file_3.seq788_filter closure)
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
					get 
					{
						return this.pos;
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
					if (this.state == 1)
					{
						this.state = 2;
						// Candidates come from the first item of the input only.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3" , "http://incometaxindiaefiling.gov.in/ITR3") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
					}

					if (this.state == 2)
					{
						while (this.var2_filter_elements_qname.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23" , "http://incometaxindiaefiling.gov.in/master") , ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current)))))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
						}
						this.state = 3;
					}

					if (this.state == 3)
					{
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
						this.var2_filter_elements_qname = null;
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
		/// Three-item sequence like seq780_seq_, reading a value that sits directly under
		/// LongTermCapGain23.
		/// </summary>
		private class seq789_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq789_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname , Altova.Types.QName var2_create_qname , Altova.Mapforce.IMFNode var3_current)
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
				private int state = 1;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq789_seq_ closure;

				public Enumerator(MappingMapToExcel_file_3.seq789_seq_ closure)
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
					get 
					{
						return this.pos;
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
				/// Each call yields one item in the fixed order; the fourth call finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname , Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Follows ScheduleCGFor23 and LongTermCapGain23 to
								// AmtDeemedCGSec54, taking the first match at each level, and
								// converts its text like the other sequences; a text of 800 is
								// carried through as 800 before being turned back into a string.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDeemedCGSec54" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain23" , "http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23" , "http://incometaxindiaefiling.gov.in/master") , this.closure.var3_current)))))))))))));
								this.pos++;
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
		private partial class seq790_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence stored by the constructor; the enumerator reads it through its
			/// closure.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq790_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator bound to this filter.
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Starts in state 1, the not-started state used by every enumerator here.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private MappingMapToExcel_file_3.seq790_filter closure;
				/// <summary>
				/// Holds the enumerator that this filter scans.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(MappingMapToExcel_file_3.seq790_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Like the other enumerators, Reset moves to the finished state and clears only
				/// the position count.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				public int Position
				{
					get 
					{
						return this.pos;
					}
				}

				public object Current
				{
					get 
					{
						return this.current;
					}
				}
			}
		}
	}
}
