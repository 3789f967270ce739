/*
 * Lazily builds the item sequences that an XML mapping passes to the Altova runtime's element and
 * attribute constructors. Each nested class stores its inputs in fields through its constructor.
 * Its Enumerator reads those fields back through the closure field and yields one item per
 * MoveNext from a numbered state machine, where state 0 means finished. The seq_ classes emit
 * captured nodes followed by a value or text, the filter classes keep only ITR6 elements that have
 * a given schedule child, and seq3680_join emits an SPInc block with one element per
 * SplCodeRateTax entry. Nested sequences become element content, so the document is read only when
 * a consumer enumerates them.
 */
using System.IO.IsolatedStorage;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields three items: the two captured attribute nodes, then the TotChrgAmtSTT amount
		/// found under the current node, formatted as a whole-number string.
		/// </summary>
		private class seq3672_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose ScheduleSTTC subtree supplies the third item; it is read on each
			/// enumeration, not in the constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public  seq3672_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked again from its first item, while all enumerators read the same captured
			/// fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext; nothing clears it, so after
				/// the end it still returns the last item.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so Position is 3 after the third item.
				/// </summary>
				private int pos;
				private seq3672_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first attribute; a value of 0
				/// stops the loop.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq3672_seq_ closure)
				{
					this.@closure = closure;
				}
				
				public void Reset()
				{
					this.@state = 0;
					this.@pos = 0;
				}
				public int Position
				{
					get
					{
						return this.@pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.@current;
					}
				}
				
				public bool MoveNext()
				{
					// The loop is left only through a return, and once state is 0 every further
					// call falls through to false without reading the document again.
					while (@state > 0)
					{
						switch (@state)
						{
							case 1:
								this.@state = 2;
								this.@current = @closure.@var1_create_attribute_qname;
								this.@pos++;
								return true;
							case 2:
								this.@state = 3;
								this.@current = @closure.@var2_create_attribute_qname;
								this.@pos++;
								return true;
							case 3:
								// State is set to 0 before the value is computed, so if the lookup
								// below throws, the next MoveNext returns false instead of
								// retrying.
								this.@state = 0;
								// Reads the first TotChrgAmtSTT under the first IncChrgSTT under
								// the first ScheduleSTTC of the current node, parses its text as a
								// decimal, takes DecimalToInteger of it, and passes it through a
								// signed 64-bit value and back before formatting. For example, the
								// text 2500 comes out as 2500. Any fractional digits are handled
								// by DecimalToInteger.
								this.@current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotChrgAmtSTT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncChrgSTT", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), @closure.@var3_current))))))))))));
								this.@pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// There is nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Walks the ITR6 children of the first node of the captured sequence and yields each one
		/// that has at least one ScheduleSTTC child, in the order FilterElements returns them.
		/// </summary>
		private class seq3673_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, through First; any later items are
			/// never visited.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public  seq3673_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3673_filter closure;
				/// <summary>
				/// Live enumerator over the ITR6 children. It stays open between calls so that
				/// filtering resumes where it stopped, and it is disposed and cleared when it runs
				/// out or when Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means scanning ITR6 children, 3 means exhausted and
				/// awaiting cleanup, and 0 means done.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq3673_filter closure)
				{
					this.@closure = closure;
				}
				
				public void Reset()
				{
					this.@state = 0;
					this.@pos = 0;
				}
				public int Position
				{
					get
					{
						return this.@pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.@current;
					}
				}
				
				public bool MoveNext()
				{
					while (@state > 0)
					{
						switch (@state)
						{
							// State 1 breaks out of the switch to open the ITR6 enumerator, while
							// states 2 and 3 jump back into the scan or the cleanup; this is how
							// the method resumes after each yield.
							case 1:
							break;
							case 2:
							goto loc_0;
							case 3:
							goto loc_1;
							default:
							continue;
						}
						this.@state = 2;
						// The ITR6 lookup runs on the first MoveNext, not when the sequence object
						// is built, so constructing a filter reads nothing.
						this.@var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(@closure.@var1_filter_elements_qname)).GetEnumerator();
						loc_0:;
						while (true)
						{
							this.@state = 2;
							// Running out of ITR6 children moves to the cleanup label instead of
							// returning at once, so the inner enumerator is released before false
							// is returned.
							if (!@var2_filter_elements_qname.MoveNext())
							{
								this.@state = 3;
								goto loc_1;
							}
							// Exists is true when ScheduleSTTC matches at least one child. For
							// example, with two ITR6 children where only the second has a
							// ScheduleSTTC, only the second is yielded.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) @var2_filter_elements_qname.Current)))
							{
								break;
							}
							this.@state = 2;
						}
						// State stays at 2, so the next call re-enters the scan at loc_0 and first
						// advances past this element before testing the next one.
						this.@current = @var2_filter_elements_qname.Current;
						this.@pos++;
						return true;
						loc_1:;
						this.@state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(@var2_filter_elements_qname);
						// Clearing the field drops the reference once the scan has ended.
						@var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					// Lets a consumer that stops before the end release the ITR6 enumerator; this
					// can also run after the scan has already cleared the field.
					Altova.Mapforce.MFEnumerator.Dispose(@var2_filter_elements_qname);
					@var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq3672_seq_, but the value is TaxPaySTTAvgRate, read directly
		/// under the first ScheduleSTTC and so one level shallower.
		/// </summary>
		private class seq3674_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public  seq3674_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3674_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3674_seq_ closure)
				{
					this.@closure = closure;
				}
				
				public void Reset()
				{
					this.@state = 0;
					this.@pos = 0;
				}
				public int Position
				{
					get
					{
						return this.@pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.@current;
					}
				}
				
				public bool MoveNext()
				{
					while (@state > 0)
					{
						switch (@state)
						{
							case 1:
								this.@state = 2;
								this.@current = @closure.@var1_create_attribute_qname;
								this.@pos++;
								return true;
							case 2:
								this.@state = 3;
								this.@current = @closure.@var2_create_attribute_qname;
								this.@pos++;
								return true;
							case 3:
								this.@state = 0;
								// Converts through an unsigned 64-bit value instead of a signed
								// one. Text such as 18 is emitted as 18, while what a negative
								// amount becomes depends on DecimalToULong.
								this.@current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxPaySTTAvgRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), @closure.@var3_current))))))))));
								this.@pos++;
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
		/// An independent copy of the ITR6 filter that requires a ScheduleSTTC child; its
		/// enumerators share no state with those of seq3673_filter.
		/// </summary>
		private class seq3675_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public  seq3675_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3675_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq3675_filter closure)
				{
					this.@closure = closure;
				}
				
				public void Reset()
				{
					this.@state = 0;
					this.@pos = 0;
				}
				public int Position
				{
					get
					{
						return this.@pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.@current;
					}
				}
				
				public bool MoveNext()
				{
					while (@state > 0)
					{
						switch (@state)
						{
							case 1:
							break;
							case 2:
							goto loc_0;
							case 3:
							goto loc_1;
							default:
							continue;
						}
						this.@state = 2;
						// Every enumerator made by GetEnumerator repeats this lookup, so
						// enumerating the sequence twice reads the ITR6 children twice.
						this.@var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(@closure.@var1_filter_elements_qname)).GetEnumerator();
						loc_0:;
						while (true)
						{
							this.@state = 2;
							if (!@var2_filter_elements_qname.MoveNext())
							{
								this.@state = 3;
								goto loc_1;
							}
							// Elements without a ScheduleSTTC child are skipped inside this loop
							// without yielding, so one MoveNext can step over many ITR6 children.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) @var2_filter_elements_qname.Current)))
							{
								break;
							}
							this.@state = 2;
						}
						this.@current = @var2_filter_elements_qname.Current;
						this.@pos++;
						return true;
						loc_1:;
						this.@state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(@var2_filter_elements_qname);
						@var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(@var2_filter_elements_qname);
					@var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose value is the STTPaid child of the first ScheduleSTTC of the
		/// current node.
		/// </summary>
		private class seq3676_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public  seq3676_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3676_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3676_seq_ closure)
				{
					this.@closure = closure;
				}
				
				public void Reset()
				{
					this.@state = 0;
					this.@pos = 0;
				}
				public int Position
				{
					get
					{
						return this.@pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.@current;
					}
				}
				
				public bool MoveNext()
				{
					while (@state > 0)
					{
						switch (@state)
						{
							case 1:
								this.@state = 2;
								this.@current = @closure.@var1_create_attribute_qname;
								this.@pos++;
								return true;
							case 2:
								this.@state = 3;
								this.@current = @closure.@var2_create_attribute_qname;
								this.@pos++;
								return true;
							case 3:
								this.@state = 0;
								// For example, the text 1200.00 parses to 1200, goes through the
								// unsigned conversion unchanged, and is emitted as 1200.
								this.@current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STTPaid", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), @closure.@var3_current))))))))));
								this.@pos++;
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
		/// A third copy of the ITR6 filter that requires a ScheduleSTTC child, with the same states
		/// and the same cleanup.
		/// </summary>
		private class seq3677_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public  seq3677_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3677_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq3677_filter closure)
				{
					this.@closure = closure;
				}
				
				public void Reset()
				{
					this.@state = 0;
					this.@pos = 0;
				}
				public int Position
				{
					get
					{
						return this.@pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.@current;
					}
				}
				
				public bool MoveNext()
				{
					while (@state > 0)
					{
						switch (@state)
						{
							case 1:
							break;
							case 2:
							goto loc_0;
							case 3:
							goto loc_1;
							default:
							continue;
						}
						this.@state = 2;
						this.@var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(@closure.@var1_filter_elements_qname)).GetEnumerator();
						loc_0:;
						while (true)
						{
							this.@state = 2;
							if (!@var2_filter_elements_qname.MoveNext())
							{
								this.@state = 3;
								goto loc_1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) @var2_filter_elements_qname.Current)))
							{
								break;
							}
							this.@state = 2;
						}
						this.@current = @var2_filter_elements_qname.Current;
						this.@pos++;
						return true;
						loc_1:;
						this.@state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(@var2_filter_elements_qname);
						@var2_filter_elements_qname = null;
						return false;
					}
					// Reached only when state is already 0. A call made after the sequence has
					// ended returns false here and never touches the cleared inner enumerator.
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(@var2_filter_elements_qname);
					@var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose value is RebateUs88E under the first ScheduleSTTC of the
		/// current node.
		/// </summary>
		private class seq3678_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public  seq3678_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3678_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3678_seq_ closure)
				{
					this.@closure = closure;
				}
				
				public void Reset()
				{
					this.@state = 0;
					this.@pos = 0;
				}
				public int Position
				{
					get
					{
						return this.@pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.@current;
					}
				}
				
				public bool MoveNext()
				{
					while (@state > 0)
					{
						switch (@state)
						{
							case 1:
								this.@state = 2;
								this.@current = @closure.@var1_create_attribute_qname;
								this.@pos++;
								return true;
							case 2:
								this.@state = 3;
								this.@current = @closure.@var2_create_attribute_qname;
								this.@pos++;
								return true;
							case 3:
								this.@state = 0;
								// Like the other ScheduleSTTC amounts, this becomes a whole-number
								// string; the only difference from the STTPaid sequence is the
								// element name.
								this.@current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RebateUs88E", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSTTC", "http://incometaxindiaefiling.gov.in/Corpmaster"), @closure.@var3_current))))))))));
								this.@pos++;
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
		/// Same ITR6 filter, except that the child it requires is ScheduleSI, the schedule that
		/// seq3680_join reads from.
		/// </summary>
		private class seq3679_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public  seq3679_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.@var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3679_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq3679_filter closure)
				{
					this.@closure = closure;
				}
				
				public void Reset()
				{
					this.@state = 0;
					this.@pos = 0;
				}
				public int Position
				{
					get
					{
						return this.@pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.@current;
					}
				}
				
				public bool MoveNext()
				{
					while (@state > 0)
					{
						switch (@state)
						{
							case 1:
							break;
							case 2:
							goto loc_0;
							case 3:
							goto loc_1;
							default:
							continue;
						}
						this.@state = 2;
						this.@var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(@closure.@var1_filter_elements_qname)).GetEnumerator();
						loc_0:;
						while (true)
						{
							this.@state = 2;
							if (!@var2_filter_elements_qname.MoveNext())
							{
								this.@state = 3;
								goto loc_1;
							}
							// The test checks only that ScheduleSI is present; its content is not
							// examined here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) @var2_filter_elements_qname.Current)))
							{
								break;
							}
							this.@state = 2;
						}
						this.@current = @var2_filter_elements_qname.Current;
						this.@pos++;
						return true;
						loc_1:;
						this.@state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(@var2_filter_elements_qname);
						@var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(@var2_filter_elements_qname);
					@var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Emits an attribute whose value is SPInc, then a first element built from seq3681_seq_,
		/// then one element for each SplCodeRateTax entry under the current node's first
		/// ScheduleSI.
		/// </summary>
		private class seq3680_join: System.Collections.IEnumerable
		{
			/// <summary>
			/// Names the attribute that carries the SPInc text.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Element name used for every element this sequence emits, both the first element and
			/// each per-entry element.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			/// <summary>
			/// Node whose first ScheduleSI is searched for SplCodeRateTax entries.
			/// </summary>
			private Altova.Mapforce.IMFNode var9_current;
			/// <summary>
			/// Passed only to the per-entry content sequences, not to seq3681_seq_.
			/// </summary>
			private Altova.Types.QName var11_create_qname;
			
			public  seq3680_join(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_current, Altova.Types.QName var11_create_qname)
			{
				this.@var1_create_qname = var1_create_qname;
				this.@var2_create_qname = var2_create_qname;
				this.@var3_create_qname = var3_create_qname;
				this.@var4_create_attribute_qname = var4_create_attribute_qname;
				this.@var5_create_attribute_qname = var5_create_attribute_qname;
				this.@var6_create_attribute_qname = var6_create_attribute_qname;
				this.@var7_create_attribute_qname = var7_create_attribute_qname;
				this.@var8_create_attribute_qname = var8_create_attribute_qname;
				this.@var9_current = var9_current;
				this.@var11_create_qname = var11_create_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3680_join closure;
				/// <summary>
				/// Enumerator over the SplCodeRateTax elements. It is opened only when the third
				/// item is requested and released at the end or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var10_filter_elements_qname;
				/// <summary>
				/// States 1 and 2 yield the fixed items, 3 opens the entry enumerator, 4 yields
				/// entries, 5 cleans up, and 0 means done.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq3680_join closure)
				{
					this.@closure = closure;
				}
				
				public void Reset()
				{
					this.@state = 0;
					this.@pos = 0;
				}
				public int Position
				{
					get
					{
						return this.@pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.@current;
					}
				}
				
				public bool MoveNext()
				{
					while (@state > 0)
					{
						switch (@state)
						{
							case 1:
								this.@state = 2;
								// The attribute value is the constant text SPInc, boxed into a
								// runtime value.
								this.@current = Altova.Functions.Core.CreateAttribute(@closure.@var1_create_qname, Altova.Functions.Core.Box("SPInc"));
								this.@pos++;
								return true;
							case 2:
								this.@state = 3;
								// The new seq3681_seq_ is handed to CreateElement as its content,
								// so its items are produced only when that content is enumerated.
								this.@current = Altova.Functions.Core.CreateElement(@closure.@var2_create_qname, new seq3681_seq_(@closure.@var3_create_qname, @closure.@var4_create_attribute_qname, @closure.@var5_create_attribute_qname, @closure.@var6_create_attribute_qname, @closure.@var7_create_attribute_qname, @closure.@var8_create_attribute_qname));
								this.@pos++;
								return true;
							case 3:
							break;
							case 4:
							goto loc_0;
							case 5:
							goto loc_1;
							default:
							continue;
						}
						this.@state = 4;
						// Only the first ScheduleSI is searched, so SplCodeRateTax elements under
						// any later ScheduleSI are not visited.
						this.@var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SplCodeRateTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), @closure.@var9_current))).GetEnumerator();
						loc_0:;
						this.@state = 4;
						// With no SplCodeRateTax entries the sequence ends after two items, the
						// attribute and the first element. With three entries it yields five items
						// in all.
						if (!@var10_filter_elements_qname.MoveNext())
						{
							this.@state = 5;
						}
						else
						{
							// Each entry node goes into a new seq3686_seq_. Here var5 is passed
							// before var4, the reverse of the order used for seq3681_seq_, so
							// reordering these arguments changes which node fills which slot.
							this.@current = Altova.Functions.Core.CreateElement(@closure.@var2_create_qname, new seq3686_seq_(@closure.@var3_create_qname, @closure.@var5_create_attribute_qname, @closure.@var4_create_attribute_qname, (Altova.Mapforce.IMFNode) @var10_filter_elements_qname.Current, @closure.@var6_create_attribute_qname, @closure.@var11_create_qname, @closure.@var7_create_attribute_qname, @closure.@var8_create_attribute_qname));
							this.@pos++;
							return true;
						}
						loc_1:;
						this.@state = 0;
						// Cleanup is reached either by falling through after the last entry or by
						// jumping here from state 5, and both paths release the entry enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(@var10_filter_elements_qname);
						@var10_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(@var10_filter_elements_qname);
					@var10_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Emits four elements that share the name var1. Each one's content starts with var2 and
		/// then takes one of var3 to var6, in that order.
		/// </summary>
		private class seq3681_seq_: System.Collections.IEnumerable
		{
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			
			public  seq3681_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname)
			{
				this.@var1_create_qname = var1_create_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
				this.@var3_create_attribute_qname = var3_create_attribute_qname;
				this.@var4_create_attribute_qname = var4_create_attribute_qname;
				this.@var5_create_attribute_qname = var5_create_attribute_qname;
				this.@var6_create_attribute_qname = var6_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3681_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3681_seq_ closure)
				{
					this.@closure = closure;
				}
				
				public void Reset()
				{
					this.@state = 0;
					this.@pos = 0;
				}
				public int Position
				{
					get
					{
						return this.@pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.@current;
					}
				}
				
				public bool MoveNext()
				{
					while (@state > 0)
					{
						switch (@state)
						{
							case 1:
								this.@state = 2;
								// The same var2 reference is passed to all four content sequences;
								// only the second node differs between them.
								this.@current = Altova.Functions.Core.CreateElement(@closure.@var1_create_qname, new seq3682_seq_(@closure.@var2_create_attribute_qname, @closure.@var3_create_attribute_qname));
								this.@pos++;
								return true;
							case 2:
								this.@state = 3;
								this.@current = Altova.Functions.Core.CreateElement(@closure.@var1_create_qname, new seq3683_seq_(@closure.@var2_create_attribute_qname, @closure.@var4_create_attribute_qname));
								this.@pos++;
								return true;
							case 3:
								this.@state = 4;
								this.@current = Altova.Functions.Core.CreateElement(@closure.@var1_create_qname, new seq3684_seq_(@closure.@var2_create_attribute_qname, @closure.@var5_create_attribute_qname));
								this.@pos++;
								return true;
							case 4:
								// Setting state to 0 on the fourth item limits the sequence to
								// four elements.
								this.@state = 0;
								this.@current = Altova.Functions.Core.CreateElement(@closure.@var1_create_qname, new seq3685_seq_(@closure.@var2_create_attribute_qname, @closure.@var6_create_attribute_qname));
								this.@pos++;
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
		/// Yields the two captured nodes followed by the literal text SecCode as content.
		/// </summary>
		private class seq3682_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public  seq3682_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3682_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3682_seq_ closure)
				{
					this.@closure = closure;
				}
				
				public void Reset()
				{
					this.@state = 0;
					this.@pos = 0;
				}
				public int Position
				{
					get
					{
						return this.@pos;
					}
				}
				
				public object Current
				{
					get
					{
						return this.@current;
					}
				}
				
				public bool MoveNext()
				{
					while (@state > 0)
					{
						switch (@state)
						{
							case 1:
								this.@state = 2;
								this.@current = @closure.@var1_create_attribute_qname;
								this.@pos++;
								return true;
							case 2:
								this.@state = 3;
								this.@current = @closure.@var2_create_attribute_qname;
								this.@pos++;
								return true;
							case 3:
								this.@state = 0;
								// This item is a string rather than an IMFNode, so the sequence
								// mixes nodes and text, and consumers must not cast every item to
								// a node.
								this.@current = "SecCode";
								this.@pos++;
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
		private partial class seq3683_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the node that seq3681_seq_ shares across its four elements, followed by the
			/// second of its four extra nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public  seq3683_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.@var1_create_attribute_qname = var1_create_attribute_qname;
				this.@var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call creates a new Enumerator bound to this instance, so the two stored nodes
			/// are read through it.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
