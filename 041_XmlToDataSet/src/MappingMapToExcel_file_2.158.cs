/*
 * Builds part of an XML output tree as lazy sequences, each a small state machine that yields one
 * item per MoveNext call. seq1747_seq_ makes four elements that share one QName, and each element
 * takes its content from a matching seq1748–seq1751 sequence: two attribute nodes, then a text
 * value read from a child of a shared source node. seq1746_filter keeps only the ITR2 elements
 * under its input that have a ScheduleFA child, and Outer relays whatever the main template
 * yields. Enumerators count yielded items in pos, and those that hold an inner enumerator dispose
 * it when it runs out or when they are disposed.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2: Altova.TraceProvider
	{
		#pragma warning disable 0219

		partial class seq1745_seq_ // internal type for sequence seq1745/seq
			: System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items in a fixed order: the first stored attribute node, the
				/// second, then the string "PeakBalance". Each case sets the next state before it
				/// returns, so each call moves one step forward.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						
						case 1: // invoke var1-create-attribute-qname
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // invoke var2-create-attribute-qname
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						// State 0 matches no case, so once the constant has been yielded every
						// later call falls through and returns false.
						case 3: // constant value
							state = 0;
							current = "PeakBalance";
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Lazy filter over the ITR2 children of the first node in the given sequence. It keeps
		/// only children that contain at least one ScheduleFA element.
		/// </summary>
		class seq1746_filter // internal type for sequence seq1746/filter
			: System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the sequence is stored here; nothing is read from it until enumeration begins.
			/// </summary>
			public seq1746_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Only its first item is used, as the parent whose ITR2 children are scanned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1746_filter closure;
				/// <summary>
				/// Inner enumerator over the candidate ITR2 elements. It is created on the first
				/// MoveNext and set back to null once it is used up or disposed.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not started, 2 means iterating, 3 means the candidates have run out, and
				/// 0 means finished, so MoveNext returns false.
				/// </summary>
				int state = 1;

				public Enumerator(seq1746_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the finished state, and clears the yield count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Runs as a three-stage state machine. Because the if-blocks follow one another
				/// without else, one call can move from setup straight into iteration, and from
				/// iteration straight into cleanup.
				/// </summary>
				public bool MoveNext()
				{
					// Setup happens once: state moves to 2 before the filter is built, so later
					// calls skip this block.
					if (state == 1) // call_begin: 
					{
						state = 2;
						// Casts the first input item to a node and lists its ITR2 child elements.
						// The enumerator is kept so that each MoveNext call resumes the scan where
						// the last one stopped.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2") ,(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname ) ).GetEnumerator();
					}
					if (state == 2) // iteration
					{
						// Skips candidates that fail the test and returns on the first one that
						// passes. For children A (no ScheduleFA), B (has one) and C (has one), the
						// first call yields B and the second yields C.
						while (true)
						{
							// When the candidates run out, the loop breaks into the cleanup block
							// in this same call.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// condition - call_test
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleFA","http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current ) ))
							{
								// Yields the matching ITR2 element itself, not the ScheduleFA
								// child that the test found.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
					}
					// Cleanup runs once: state becomes 0 before the inner enumerator is disposed,
					// and clearing the reference means Dispose later does not act on a live
					// enumerator.
					if (state == 3) // enumerator exhausted
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops before the end still release the inner enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Sequence of four elements with the same QName but different content. The content differs
		/// only in the first attribute and in the child element whose value is read.
		/// </summary>
		class seq1747_seq_ // internal type for sequence seq1747/seq
			: System.Collections.IEnumerable
		{
			/// <summary>
			/// The second attribute and the source node are shared by all four elements. The first,
			/// fifth, sixth and seventh arguments supply each element's own first attribute, in
			/// that order.
			/// </summary>
			public seq1747_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_current;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// Each element is built only when MoveNext reaches its step, so the content sequences
			/// are made lazily, one per yield.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1747_seq_ closure;
				int state = 1;
				public Enumerator(seq1747_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Yields in order: the element from seq1748_seq_ (var2), then seq1749_seq_ (var5),
				/// then seq1750_seq_ (var6), then seq1751_seq_ (var7). After the fourth, state 0
				/// makes later calls return false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						
						case 1: // invoke var1-create-qname
							state = 2;
							// The element's content is a new seq1748_seq_, so its children are two
							// attributes followed by the NameOfInstitution text.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new MappingMapToExcel_file_2.seq1748_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 2: // invoke var1-create-qname
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new MappingMapToExcel_file_2.seq1749_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 3: // invoke var1-create-qname
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new MappingMapToExcel_file_2.seq1750_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 4: // invoke var1-create-qname
							// The last element takes its content from seq1751_seq_, so its text
							// value is a number, not plain node text.
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new MappingMapToExcel_file_2.seq1751_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content for one element: two attribute nodes, then the text of the first
		/// NameOfInstitution child of the source node.
		/// </summary>
		class seq1748_seq_ // internal type for sequence seq1748/seq
			: System.Collections.IEnumerable
		{
			public seq1748_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// First attribute for the element; it is yielded before the shared second attribute.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source node whose child element supplies the text value; it is only read in the
			/// third step.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1748_seq_ closure;
				int state = 1;
				public Enumerator(seq1748_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// The text is read on the third call, so the source node is only searched if the
				/// content is enumerated that far.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						
						case 1: // invoke var1-create-attribute-qname (1 of 3)
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // invoke var2-create-attribute-qname (2 of 3)
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // get node value
							state = 0;
							// Takes the first NameOfInstitution child of the source node and
							// converts that node to its string value.
							current = Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("NameOfInstitution","http://incometaxindiaefiling.gov.in/master") , closure.var3_current ) ) );
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same shape as seq1748_seq_, but the text comes from the first AddressOfInstitution child
		/// of the source node.
		/// </summary>
		class seq1749_seq_ // internal type for sequence seq1749/seq
			: System.Collections.IEnumerable
		{
			public seq1749_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1749_seq_ closure;
				int state = 1;
				public Enumerator(seq1749_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					switch (state)
					{
						
						case 1: // invoke var1-create-attribute-qname (1 of 3)
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // invoke var2-create-attribute-qname (2 of 3)
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // get node value
							state = 0;
							// Only the first matching child is used; any later
							// AddressOfInstitution siblings are ignored.
							current = Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("AddressOfInstitution","http://incometaxindiaefiling.gov.in/master") , closure.var3_current ) ) );
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same shape again, with the text taken from the first NameMentionedInAccnt child of the
		/// source node.
		/// </summary>
		class seq1750_seq_ // internal type for sequence seq1750/seq
			: System.Collections.IEnumerable
		{
			public seq1750_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1750_seq_ closure;
				int state = 1;
				public Enumerator(seq1750_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					switch (state)
					{
						
						case 1: // invoke var1-create-attribute-qname (1 of 3)
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // invoke var2-create-attribute-qname (2 of 3)
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // get node value
							state = 0;
							// The node's string value is passed on unchanged, with no numeric
							// conversion.
							current = Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("NameMentionedInAccnt","http://incometaxindiaefiling.gov.in/master") , closure.var3_current ) ) );
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same shape, but the third item is a number read from the first PeakBalanceOrInvestment
		/// child and written back out as a string.
		/// </summary>
		class seq1751_seq_ // internal type for sequence seq1751/seq
			: System.Collections.IEnumerable
		{
			public seq1751_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq1751_seq_ closure;
				int state = 1;
				public Enumerator(seq1751_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					switch (state)
					{
						
						case 1: // invoke var1-create-attribute-qname (1 of 3)
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2: // invoke var2-create-attribute-qname (2 of 3)
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3: // get node value
							state = 0;
							// Parses the node text as a decimal, converts it to an integer, then
							// to an unsigned long, and back to a decimal before formatting it. The
							// output is therefore a whole number: "2500" stays "2500", and a value
							// with a fractional part comes out without it.
							current = Altova.CoreTypes.DecimalToString( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("PeakBalanceOrInvestment","http://incometaxindiaefiling.gov.in/master") , closure.var3_current ) ) ) ) ) ) ) );
							pos++;
							return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Entry sequence that passes its input node to the main template and yields exactly the
		/// items that template yields.
		/// </summary>
		class Outer // internal type for sequence Outer
			: System.Collections.IEnumerable
		{
			public Outer(Altova.Mapforce.IMFNode var1_instance_ITRMain12)
			{
				this.var1_instance_ITRMain12 = var1_instance_ITRMain12;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Input node; it is passed to the main template the first time MoveNext is called.
			/// </summary>
			Altova.Mapforce.IMFNode var1_instance_ITRMain12;
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				Outer closure;
				/// <summary>
				/// Enumerator over the main template's output. It is created on the first MoveNext
				/// and set to null once it ends or is disposed.
				/// </summary>
				System.Collections.IEnumerator var2_box;
				int state = 1;

				public Enumerator(Outer closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Setup, relay and cleanup use the same fall-through layout as in seq1746_filter,
				/// so the call that finds the inner sequence empty also disposes it.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1) // call_begin: MainTemplate
					{
						state = 2;
						// The template object is created here, so no work on the input node
						// happens until the first item is requested.
						MappingMapToExcel_file_2.main main=new MappingMapToExcel_file_2.main(closure.var1_instance_ITRMain12);
						var2_box = main.GetEnumerator();
					}
					// Each item from the template is passed through unchanged, and pos counts how
					// many have gone out.
					if (state == 2) // read current value from inner iterator
					{
						if (var2_box.MoveNext())
						{
							current = var2_box.Current;
							pos++;
							return true;
						}
						state = 3;
					}
					// Moves to state 0 first, so later MoveNext calls return false without
					// touching the released enumerator.
					if (state == 3) // after inner iterator end
					{
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_box);
						var2_box = null;
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator even if the caller stopped before the template's
				/// output ended.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_box);
					var2_box = null;
				}
			}
		}
	
		#pragma warning restore 0219
	}
}
