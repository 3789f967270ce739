namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.XPath;
	using System.Xml.Schema;
	using System.Web;
	using WebServices = System.Web.Services;
	using WinForms = System.Windows.Forms;
	using Altova;
	using Altova.Mapforce;
	using Core = Altova.Functions.Core;
	
	/// <summary>
	/// Mapping root object class of mapping 'file_4' 
	/// </summary>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
	
		/// <summary>
		/// Sequence expression of output component 'TRPGridFormat'
		/// </summary>
		private partial class seq1705_filter : IEnumerable
		{
			/// <summary>
			/// The enumerator class for <see cref="seq1705_filter"/>
			/// </summary>
			private partial class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.MoveNext"/> on inner enumerator
				/// </summary>
				public bool MoveNext()
				{
					// Resumable state machine: state 1 starts the scan, 2 resumes inside the loop
					// after an item was returned, 3 finishes, and 0 means done. Any other value
					// spins here without progress, so keep new states within this switch.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
	
							case 2:
								goto cont_state_0;
	
							case 3:
								goto cont_state_1;
	
							default:
								continue;
						}
						// State is set to 2 before the inner enumerator is created, so a later
						// call resumes the loop below instead of starting over.
						state = 2;
						// Only the first node of the input sequence is searched, and only its ITR4
						// children in the ITR4 namespace are scanned. If the input is empty, First
						// yields no node and nothing comes out.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements((global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4")), ((IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						cont_state_0: 
						while (true)
						{
	
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto cont_state_1;
							}
	
							// Keeps an ITR4 element only if it has at least one ScheduleCFL child
							// in the master namespace. Returns without that schedule are skipped
							// rather than producing empty rows.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements((global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master")), (IMFNode)(var2_filter_elements_qname.Current))))
							{
								break;
							}
	
							state = 2;
						}
						// Position counts only the elements that pass the filter, so pos is
						// 1-based over the accepted ITR4 nodes.
						current = var2_filter_elements_qname.Current;
						pos++;
						
						return true;
	
						// The inner enumerator is disposed and nulled here, so the later Dispose
						// call does nothing extra and is harmless to repeat.
						cont_state_1: 
						state = 0; // finished
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						
						return false;
					}
	
					return false;
				}
	
				/// <summary>
				/// Dispose all disposable items
				/// </summary>
				public void Dispose()
				{
					// May run before, during or after enumeration. MFEnumerator.Dispose is handed
					// a null field once the scan has finished.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
	
				}
			}
		}
	
	
		/// <summary>
		/// Sequence expression of output component 'TRPGridFormat'
		/// </summary>
		private class seq1706_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
		

			private IMFNode var2_create_attribute_qname;
		

			private IMFNode var3_current;
		
			public seq1706_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			
			/// <summary>
			/// <see cref="System.Collections.IEnumerable.GetEnumerator"/>
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// The enumerator class for <see cref="seq1706_seq_"/>
			/// </summary>
			private class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The current position
				/// </summary>
				private int pos;
				/// <summary>
				/// The current item
				/// </summary>
				private object current;
				/// <summary>
				/// The closure instance
				/// </summary>
				seq1706_seq_ closure;
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.Reset"/> on inner enumerator
				/// </summary>
				public void Reset()
				{
					// Setting state to 0 ends the sequence. After Reset, MoveNext returns false
					// and does not replay the items.
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// <see cref="System.Collections.IEnumerator.Current"/>
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// 1-based current Position
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.MoveNext"/> on inner enumerator
				/// </summary>
				public bool MoveNext()
				{
					// States 1 to 3 each yield exactly one item. State 3 sets 0 first, so the next
					// call leaves the loop and returns false.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
	
							case 3:
								state = 0;
								// Path: ScheduleCFL, then CurrentAYloss, then LossSummaryDetail,
								// then OthSrcLossRaceHorseCF, taking the first match at each
								// level. The text is parsed as a decimal, made an integer, passed
								// through ULong and Decimal, then turned into a double and
								// printed. For example, "1500" becomes "1500". Values outside the
								// ULong range, and missing nodes, depend on how the Altova
								// conversions handle them.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				int state = 1;
	
				/// <summary>
				/// Dispose all disposable items
				/// </summary>
				public void Dispose()
				{
	
				}
	
				public Enumerator(seq1706_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	
	
		/// <summary>
		/// Sequence expression of output component 'TRPGridFormat'
		/// </summary>
		private class seq1707_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1707_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			
			/// <summary>
			/// <see cref="System.Collections.IEnumerable.GetEnumerator"/>
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// The enumerator class for <see cref="seq1707_filter"/>
			/// </summary>
			private class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The current position
				/// </summary>
				private int pos;
				/// <summary>
				/// The current item
				/// </summary>
				private object current;
				/// <summary>
				/// The closure instance
				/// </summary>
				seq1707_filter closure;
				/// <summary>
				/// The inner filter enumerator
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.Reset"/> on inner enumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// <see cref="System.Collections.IEnumerator.Current"/>
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// 1-based current Position
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.MoveNext"/> on inner enumerator
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
	
							case 2:
								goto cont_state_0;
	
							case 3:
								goto cont_state_1;
	
							default:
								continue;
						}
						state = 2;
						// The candidate ITR4 elements come from seq1708_filter, so both the
						// ScheduleCFL check and the check below must pass.
						var2_filter = new seq1708_filter(closure.var1_filter_elements_qname).GetEnumerator();
						cont_state_0: 
						while (true)
						{
	
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto cont_state_1;
							}
	
							// Keeps an element only if ScheduleCFL, TotalLossCFSummary,
							// LossSummaryDetail and OthSrcLossRaceHorseCF all exist along the
							// first-match path. This matches the path seq1709_seq_ reads, so the
							// amount lookup there finds a node.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
	
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						
						return true;
	
						cont_state_1: 
						state = 0; // finished
						// Disposing here releases the seq1708_filter enumerator as soon as the
						// scan ends, instead of waiting for the outer Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						
						return false;
					}
	
					return false;
				}
				int state = 1;
	
				/// <summary>
				/// Dispose all disposable items
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
	
				}
	
				public Enumerator(seq1707_filter closure)
				{
					this.closure = closure;
				}
			}
		}
	
	
		/// <summary>
		/// Sequence expression of output component 'TRPGridFormat'
		/// </summary>
		private class seq1708_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1708_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			
			/// <summary>
			/// <see cref="System.Collections.IEnumerable.GetEnumerator"/>
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// The enumerator class for <see cref="seq1708_filter"/>
			/// </summary>
			private class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The current position
				/// </summary>
				private int pos;
				/// <summary>
				/// The current item
				/// </summary>
				private object current;
				/// <summary>
				/// The closure instance
				/// </summary>
				seq1708_filter closure;
				/// <summary>
				/// The inner element enumerator
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.Reset"/> on inner enumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// <see cref="System.Collections.IEnumerator.Current"/>
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// 1-based current Position
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.MoveNext"/> on inner enumerator
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
	
							case 2:
								goto cont_state_0;
	
							case 3:
								goto cont_state_1;
	
							default:
								continue;
						}
						state = 2;
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements((global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4")), ((IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						cont_state_0: 
						while (true)
						{
	
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto cont_state_1;
							}
	
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements((global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master")), (IMFNode)(var2_filter_elements_qname.Current))))
							{
								break;
							}
	
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						
						return true;
	
						cont_state_1: 
						state = 0; // finished
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						
						return false;
					}
	
					return false;
				}
				int state = 1;
	
				/// <summary>
				/// Dispose all disposable items
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
	
				}
	
				public Enumerator(seq1708_filter closure)
				{
					this.closure = closure;
				}
			}
		}
	
	
		/// <summary>
		/// Sequence expression of output component 'TRPGridFormat'
		/// </summary>
		private class seq1709_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
		

			private IMFNode var2_create_attribute_qname;
		

			private IMFNode var3_current;
		
			public seq1709_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			
			/// <summary>
			/// <see cref="System.Collections.IEnumerable.GetEnumerator"/>
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// The enumerator class for <see cref="seq1709_seq_"/>
			/// </summary>
			private class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The current position
				/// </summary>
				private int pos;
				/// <summary>
				/// The current item
				/// </summary>
				private object current;
				/// <summary>
				/// The closure instance
				/// </summary>
				seq1709_seq_ closure;
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.Reset"/> on inner enumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// <see cref="System.Collections.IEnumerator.Current"/>
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// 1-based current Position
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.MoveNext"/> on inner enumerator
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
	
							case 3:
								state = 0;
								// Same conversion chain as the current-year amount: decimal,
								// integer, ULong, Decimal, double, string. For example, "2500"
								// becomes "2500".
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				int state = 1;
	
				/// <summary>
				/// Dispose all disposable items
				/// </summary>
				public void Dispose()
				{
	
				}
	
				public Enumerator(seq1709_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	
	
		/// <summary>
		/// Sequence expression of output component 'TRPGridFormat'
		/// </summary>
		private class seq1710_seq_ : IEnumerable
		{
			private global::Altova.Types.QName var1_create_qname;
		

			private IMFNode var2_create_element_qname;
		

			private global::Altova.Types.QName var3_create_qname;
		

			private global::Altova.Types.QName var4_create_qname;
		

			private IMFNode var5_create_attribute_qname;
		

			private IMFNode var6_create_attribute_qname;
		

			private IMFNode var7_create_attribute_qname;
		

			private IMFNode var8_create_attribute_qname;
		

			private IEnumerable var9_filter_elements_qname;
		

			private IMFNode var10_create_attribute_qname;
		
			public seq1710_seq_(global::Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IEnumerable var9_filter_elements_qname, IMFNode var10_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_filter_elements_qname = var9_filter_elements_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
			
			
			/// <summary>
			/// <see cref="System.Collections.IEnumerable.GetEnumerator"/>
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// The enumerator class for <see cref="seq1710_seq_"/>
			/// </summary>
			private class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The current position
				/// </summary>
				private int pos;
				/// <summary>
				/// The current item
				/// </summary>
				private object current;
				/// <summary>
				/// The closure instance
				/// </summary>
				seq1710_seq_ closure;
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.Reset"/> on inner enumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// <see cref="System.Collections.IEnumerator.Current"/>
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// 1-based current Position
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.MoveNext"/> on inner enumerator
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The literal "TRP" is the attribute value written under
								// var1_create_qname.
								current = global::Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, (global::Altova.Functions.Core.Box("TRP")));
								pos++;
								return true;
	
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
	
							case 3:
								state = 4;
								// The header row element holds the three column cells built by
								// seq1711_seq_.
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1711_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
	
							case 4:
								state = 0;
								// The second element uses the same qname as the header row but
								// holds the data rows from seq1715_join. The attribute arguments
								// are passed in a different order than for the header, so keep
								// each position as it is.
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1715_join(closure.var9_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				int state = 1;
	
				/// <summary>
				/// Dispose all disposable items
				/// </summary>
				public void Dispose()
				{
	
				}
	
				public Enumerator(seq1710_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	
	
		/// <summary>
		/// Sequence expression of output component 'TRPGridFormat'
		/// </summary>
		private class seq1711_seq_ : IEnumerable
		{
			private global::Altova.Types.QName var1_create_qname;
		

			private IMFNode var2_create_attribute_qname;
		

			private IMFNode var3_create_attribute_qname;
		

			private IMFNode var4_create_attribute_qname;
		

			private IMFNode var5_create_attribute_qname;
		
			public seq1711_seq_(global::Altova.Types.QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
			}
			
			
			/// <summary>
			/// <see cref="System.Collections.IEnumerable.GetEnumerator"/>
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// The enumerator class for <see cref="seq1711_seq_"/>
			/// </summary>
			private class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The current position
				/// </summary>
				private int pos;
				/// <summary>
				/// The current item
				/// </summary>
				private object current;
				/// <summary>
				/// The closure instance
				/// </summary>
				seq1711_seq_ closure;
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.Reset"/> on inner enumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// <see cref="System.Collections.IEnumerator.Current"/>
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// 1-based current Position
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.MoveNext"/> on inner enumerator
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1712_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
	
							case 2:
								state = 3;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1713_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
	
							case 3:
								state = 0;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1714_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				int state = 1;
	
				/// <summary>
				/// Dispose all disposable items
				/// </summary>
				public void Dispose()
				{
	
				}
	
				public Enumerator(seq1711_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	
	
		/// <summary>
		/// Sequence expression of output component 'TRPGridFormat'
		/// </summary>
		private class seq1712_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
		

			private IMFNode var2_create_attribute_qname;
		
			public seq1712_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			
			/// <summary>
			/// <see cref="System.Collections.IEnumerable.GetEnumerator"/>
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// The enumerator class for <see cref="seq1712_seq_"/>
			/// </summary>
			private class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The current position
				/// </summary>
				private int pos;
				/// <summary>
				/// The current item
				/// </summary>
				private object current;
				/// <summary>
				/// The closure instance
				/// </summary>
				seq1712_seq_ closure;
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.Reset"/> on inner enumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// <see cref="System.Collections.IEnumerator.Current"/>
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// 1-based current Position
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.MoveNext"/> on inner enumerator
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
	
							case 3:
								state = 0;
								// The column title is emitted as a text item after the attributes,
								// so it becomes the cell content.
								current = "TrpNo";
								pos++;
								return true;
						}
					}
					return false;
				}
				int state = 1;
	
				/// <summary>
				/// Dispose all disposable items
				/// </summary>
				public void Dispose()
				{
	
				}
	
				public Enumerator(seq1712_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	
	
		/// <summary>
		/// Sequence expression of output component 'TRPGridFormat'
		/// </summary>
		private class seq1713_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
		

			private IMFNode var2_create_attribute_qname;
		
			public seq1713_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			
			/// <summary>
			/// <see cref="System.Collections.IEnumerable.GetEnumerator"/>
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// The enumerator class for <see cref="seq1713_seq_"/>
			/// </summary>
			private class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The current position
				/// </summary>
				private int pos;
				/// <summary>
				/// The current item
				/// </summary>
				private object current;
				/// <summary>
				/// The closure instance
				/// </summary>
				seq1713_seq_ closure;
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.Reset"/> on inner enumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// <see cref="System.Collections.IEnumerator.Current"/>
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// 1-based current Position
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.MoveNext"/> on inner enumerator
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
	
							case 3:
								state = 0;
								current = "TrpName";
								pos++;
								return true;
						}
					}
					return false;
				}
				int state = 1;
	
				/// <summary>
				/// Dispose all disposable items
				/// </summary>
				public void Dispose()
				{
	
				}
	
				public Enumerator(seq1713_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	
	
		/// <summary>
		/// Sequence expression of output component 'TRPGridFormat'
		/// </summary>
		private class seq1714_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
		

			private IMFNode var2_create_attribute_qname;
		
			public seq1714_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			
			/// <summary>
			/// <see cref="System.Collections.IEnumerable.GetEnumerator"/>
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// The enumerator class for <see cref="seq1714_seq_"/>
			/// </summary>
			private class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The current position
				/// </summary>
				private int pos;
				/// <summary>
				/// The current item
				/// </summary>
				private object current;
				/// <summary>
				/// The closure instance
				/// </summary>
				seq1714_seq_ closure;
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.Reset"/> on inner enumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// <see cref="System.Collections.IEnumerator.Current"/>
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// 1-based current Position
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.MoveNext"/> on inner enumerator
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
	
							case 3:
								state = 0;
								current = "Amt";
								pos++;
								return true;
						}
					}
					return false;
				}
				int state = 1;
	
				/// <summary>
				/// Dispose all disposable items
				/// </summary>
				public void Dispose()
				{
	
				}
	
				public Enumerator(seq1714_seq_ closure)
				{
					this.closure = closure;
				}
			}
		}
	
	
		/// <summary>
		/// Sequence expression of output component 'TRPGridFormat'
		/// </summary>
		private class seq1715_join : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
		

			private global::Altova.Types.QName var3_create_qname;
		

			private IMFNode var4_create_attribute_qname;
		

			private IMFNode var5_create_attribute_qname;
		

			private IMFNode var7_create_attribute_qname;
		

			private IMFNode var9_create_attribute_qname;
		

			private IMFNode var10_create_attribute_qname;
		
			public seq1715_join(IEnumerable var1_filter_elements_qname, global::Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
			
			
			/// <summary>
			/// <see cref="System.Collections.IEnumerable.GetEnumerator"/>
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			/// <summary>
			/// The enumerator class for <see cref="seq1715_join"/>
			/// </summary>
			private class Enumerator : System.Collections.IEnumerator, Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The current position
				/// </summary>
				private int pos;
				/// <summary>
				/// The current item
				/// </summary>
				private object current;
				/// <summary>
				/// The closure instance
				/// </summary>
				seq1715_join closure;
				/// <summary>
				/// The inner filter enumerators
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.Reset"/> on inner enumerator
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
	
				/// <summary>
				/// <see cref="System.Collections.IEnumerator.Current"/>
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
	
				/// <summary>
				/// 1-based current Position
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Call <see cref="System.Collections.IEnumerator.MoveNext"/> on inner enumerator
				/// </summary>
				public bool MoveNext()
				{
					// State values map to resume points: 3 is inside the first group, 4 ends it, 6
					// starts the second group, 8 is inside it, 9 ends it, 11 starts the third
					// group, 13 is inside it, 14 ends it, and 0 is finished. Other values such as
					// 2 would spin without progress.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
	
							case 3:
								goto cont_state_0;
	
							case 4:
								goto cont_state_1;
	
							case 6:
								goto cont_state_2;
	
							case 8:
								goto cont_state_3;
	
							case 9:
								goto cont_state_4;
	
							case 11:
								goto cont_state_5;
	
							case 13:
								goto cont_state_6;
	
							case 14:
								goto cont_state_7;
	
							default:
								continue;
						}
						state = 3;
						// An empty input skips straight to the second group's check. Because that
						// check tests the same sequence, an empty input yields no rows at all.
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 6;
							goto cont_state_2;
						}
						var2_filter = new seq1716_filter(closure.var1_filter_elements_qname).GetEnumerator();
						cont_state_0: 
						state = 3;
						if (!var2_filter.MoveNext())
						{
							state = 4;
						}
						else
						{
							// Row cells take var4 and var5 as attributes plus the matched node.
							// The matching seq1717_seq_ decides the cell values.
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1717_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)(var2_filter.Current)));
							pos++;
							return true;
						}
						cont_state_1: 
						state = 6;
						// The first group's enumerator is released before the second begins, so at
						// most one group enumerator is live at a time.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						cont_state_2: 
						state = 8;
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 11;
							goto cont_state_5;
						}
						var6_filter = new seq1718_filter(closure.var1_filter_elements_qname).GetEnumerator();
						cont_state_3: 
						state = 8;
						if (!var6_filter.MoveNext())
						{
							state = 9;
						}
						else
						{
							// The second group swaps var7 in for var4 and keeps var5, so its rows
							// differ only by the first attribute.
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1719_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)(var6_filter.Current)));
							pos++;
							return true;
						}
						cont_state_4: 
						state = 11;
						Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
						cont_state_5: 
						state = 13;
						// If the input is empty, the sequence ends here without creating the third
						// enumerator.
						if (!global::Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 0; // finished
							return false;
						}
						var8_filter = new seq1720_filter(closure.var1_filter_elements_qname).GetEnumerator();
						cont_state_6: 
						state = 13;
						if (!var8_filter.MoveNext())
						{
							state = 14;
						}
						else
						{
							// The third group uses its own pair of attributes, var9 and var10,
							// instead of var5.
							current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1721_seq_(closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (IMFNode)(var8_filter.Current)));
							pos++;
							return true;
						}
						cont_state_7: 
						state = 0; // finished
						Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
						return false;
					}
	
					return false;
				}
				int state = 1;
	
				/// <summary>
				/// Dispose all disposable items
				/// </summary>
				public void Dispose()
				{
					// Covers an enumeration abandoned midway. Fields that were already released
					// are null by this point.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
	
				}
	
				public Enumerator(seq1715_join closure)
				{
					this.closure = closure;
				}
			}
		}
	
	
		/// <summary>
		/// Sequence expression of output component 'TRPGridFormat'
		/// </summary>
		private partial class seq1716_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1716_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			
			/// <summary>
			/// <see cref="System.Collections.IEnumerable.GetEnumerator"/>
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
