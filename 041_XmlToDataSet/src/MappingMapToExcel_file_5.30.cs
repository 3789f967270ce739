/*
 * Nested enumerable classes pick values out of an XML tree and turn them into short output
 * sequences. Each _filter class takes the first node of the sequence it is given, walks that
 * node's ITR5 child elements and yields only those that contain a given nested element path.
 * seq295_filter applies a further test to the results of seq296_filter. Each _seq_ class yields
 * three items in order: the attribute node it was given, a new attribute with the value "n", and a
 * number read from a fixed path under its node and written back as text. All enumerators are lazy:
 * nothing is read until MoveNext is called, and Position counts the items yielded so far.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Xml.XPath;
	
	
	/// <summary>
	/// Mapping Constructor, to map XML <c>file_5.xml</c> to <c>MapToExcel.xls</c> according to the mapping <c>Mapping Map for 5_file 5 scheduleFA 1.mfd</c> made in MapForce.
	/// </summary>
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		partial class seq295_filter : IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far. It is 0 before the first successful MoveNext,
				/// then rises by one for each accepted node.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Returns the node stored by the last successful MoveNext. Reading it does not
				/// advance the sequence.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Loops over a small state machine: 1 opens the source, 2 pulls and tests
				/// candidates, 3 releases the source and ends, and 0 means finished. A break leaves
				/// only the switch, so the while loop goes straight on to the next state without
				/// returning. The method returns true only from state 2, when a candidate passes.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							// The source is opened here, on the first MoveNext, so the
							// seq296_filter chain is not walked until an item is asked for. Its
							// results are ITR5 nodes that already have a ScheduleHP child.
							var2_filter = new seq296_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							state = 2;
							// Staying in state 2 lets the next call resume here and advance the
							// same inner enumerator. Once it is exhausted, the next pass of the
							// loop runs state 3.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
	
							// Accepts the candidate only if its first ScheduleHP child has at
							// least one RentArearsSec25BAfter30pcDeduct child. A rejected node
							// falls through to break, and the loop tries the next one. Example:
							// for candidates A, B and C where only B has that element, the
							// sequence yields just B, with Position 1.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RentArearsSec25BAfter30pcDeduct", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// The inner enumerator is released as soon as it runs out, without
							// waiting for Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator. MoveNext releases
				/// it only once it is exhausted.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					
					var2_filter = null;
				}
			}

		}
		
		/// <summary>
		/// Yields each ITR5 child element of the source's first node that has at least one
		/// ScheduleHP child. seq295_filter reads this output and narrows it further.
		/// </summary>
		class seq296_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first item is used, and it is read when the enumerator
			/// first moves, not when this object is built.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			
			public seq296_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new, independent enumerator over the same source, so the
			/// sequence can be walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq296_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR5 children. It is null before the first MoveNext and
				/// again after the end is reached.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the source; 0 marks the end.
				/// </summary>
				int state = 1;
				public Enumerator(seq296_filter closure)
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
				/// Pulls ITR5 children one at a time and returns the first one that passes the
				/// test. A call may therefore skip any number of candidates before returning.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							// Filters the element children of the source's first item by the
							// qualified name ITR5. ITR5 is matched in a different namespace from
							// the elements tested below, so both local name and namespace must
							// match for a node to be seen at all.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
	
							// Exists is true when the ScheduleHP lookup returns at least one
							// element. The ITR5 candidate itself, not its ScheduleHP child,
							// becomes Current.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Releases the ITR5 enumeration and clears the field, so that after
							// the end this enumerator holds no inner enumerator.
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
		/// Fixed three-item sequence built only from its constructor arguments. The third item is
		/// the RentArearsSec25BAfter30pcDeduct value under ScheduleHP of var3_current, the same
		/// path seq295_filter requires to exist.
		/// </summary>
		class seq297_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the third item's value is read.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq297_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq297_seq_ closure;
				/// <summary>
				/// Values 1, 2 and 3 select which of the three items comes next; 0 means all have
				/// been yielded.
				/// </summary>
				int state = 1;
				public Enumerator(seq297_seq_ closure)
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
				/// Each call yields exactly one item and moves the state forward. Three calls
				/// return true, and the fourth returns false, leaving Position at 3 and Current at
				/// the third item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Builds a fresh attribute from the stored name and the boxed string
							// "n" each time this state is reached.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the text of the first RentArearsSec25BAfter30pcDeduct child of
							// the first ScheduleHP child and parses it as a decimal. It then
							// converts that to an integer, passes it through the ULong and decimal
							// conversions, turns it into a double and writes it as a string.
							// Example: the text "1500" stays 1500 at each step and is yielded as
							// the string form of the double 1500.
							current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RentArearsSec25BAfter30pcDeduct", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}
		
		/// <summary>
		/// Applies the same ScheduleHP test as seq296_filter to the ITR5 children of the source's
		/// first node.
		/// </summary>
		class seq298_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq298_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq298_filter closure;
				
				/// <summary>
				/// Holds the ITR5 children being tested. It is opened by the first MoveNext and
				/// cleared once they run out.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq298_filter closure)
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
				/// Same flow as the other filters: state 1 opens, state 2 tests each candidate, and
				/// state 3 releases and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
	
							// Only the presence of a ScheduleHP element is checked, not its
							// content.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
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
					// Releases the inner enumerator if a caller abandons the sequence before it
					// ends.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq297_seq_. Its third item comes from
		/// TotalIncomeChargeableUnHP under the first ScheduleHP child of var3_current.
		/// </summary>
		class seq299_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node under which the ScheduleHP path is looked up when the third item is produced.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq299_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq299_seq_ closure;
				int state = 1;
				public Enumerator(seq299_seq_ closure)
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
				/// Yields the given attribute, then the new "n" attribute, then the converted
				/// value, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same chain as seq297_seq_, except the integer goes through
							// DecimalToLong and LongToDecimal instead of the ULong pair. Example:
							// the text "2000" is parsed to 2000, kept as 2000 through each
							// conversion, and yielded as the string form of the double 2000.
							current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIncomeChargeableUnHP", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Yields ITR5 children whose first PartB-TI child contains a DeemedTotIncSec115JB element.
		/// </summary>
		class seq300_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq300_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq300_filter closure;
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq300_filter closure)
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
						switch(state)
						{
						case 1:
							state = 2;
							// As in the other filters, only the first item of the source is
							// searched for ITR5 children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
	
							// PartB-TI here has a hyphen, while the tax-liability filters use
							// PartB_TTI with an underscore. Element names are matched exactly as
							// written, so each spelling finds only elements spelled the same way.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeemedTotIncSec115JB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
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
		/// Three-item sequence whose third item is the DeemedTotIncSec115JB value under PartB-TI of
		/// var3_current, the path seq300_filter tests.
		/// </summary>
		class seq301_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq301_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq301_seq_ closure;
				int state = 1;
				public Enumerator(seq301_seq_ closure)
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
				/// Moves through states 1, 2 and 3, returning one item each time, and then reports
				/// the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads only the first DeemedTotIncSec115JB under the first PartB-TI
							// and converts it with the ULong chain used in seq297_seq_.
							current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeemedTotIncSec115JB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Tests a four-level path under each ITR5 child: PartB_TTI, ComputationOfTaxLiability,
		/// TaxPayableOnDeemedTI, and finally TaxDeemedTISec115JB.
		/// </summary>
		class seq302_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq302_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq302_filter closure;
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq302_filter closure)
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
						switch(state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
	
							// Only the first match is followed at each of the first three levels.
							// Example: if PartB_TTI has two TaxPayableOnDeemedTI children and only
							// the second holds TaxDeemedTISec115JB, the candidate is rejected.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxDeemedTISec115JB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// The inner enumerator is released here at the end, and again by
							// Dispose if the caller stops early.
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
		/// Three-item sequence whose third item is the TaxDeemedTISec115JB value, read along the
		/// same four-level path that seq302_filter tests.
		/// </summary>
		class seq303_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq303_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq303_seq_ closure;
				int state = 1;
				public Enumerator(seq303_seq_ closure)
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
				/// Returns true for the three items in order and false on every call after them.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Walks PartB_TTI, ComputationOfTaxLiability and TaxPayableOnDeemedTI,
							// taking the first match at each level, then converts the text of the
							// first TaxDeemedTISec115JB through decimal, integer, ULong and double
							// to a string.
							current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxDeemedTISec115JB", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Same four-level path as seq302_filter, except the last element tested is Surcharge.
		/// </summary>
		class seq304_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			
			public seq304_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq304_filter closure;
				
				System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq304_filter closure)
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
						switch(state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
	
							// A candidate passes when a Surcharge element exists under the first
							// TaxPayableOnDeemedTI found along the first-match path.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Surcharge", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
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
		/// Three-item sequence whose third item is the Surcharge value, read along the path
		/// seq304_filter tests.
		/// </summary>
		class seq305_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq305_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq305_seq_ closure;
				int state = 1;
				public Enumerator(seq305_seq_ closure)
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
				/// Same three-step sequence as the other _seq_ classes; only the path read in state
				/// 3 differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = (Altova.Mapforce.IMFNode)closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Converts the first Surcharge text under the first-match path with
							// the decimal, integer, ULong, double and string chain.
							current = (object)Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Surcharge", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPayableOnDeemedTI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		
		partial class seq306_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node that is handed back unchanged as the first item, as in the other
			/// _seq_ classes.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node that the element path for the last item is read from.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three inputs as given. Nothing is read from var3_current until an
			/// enumerator runs.
			/// </summary>
			public seq306_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator that shares this object's stored inputs.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				/// <summary>
				/// Points back to the owning sequence so the enumerator can read the stored inputs.
				/// </summary>
				seq306_seq_ closure;
			}
		}
	}
}
