/*
 * Builds a nested XML output tree lazily, through hand-written enumerator state machines that
 * yield one node per MoveNext call. The seq2920_seq_ enumerator yields an attribute, two prebuilt
 * nodes and then an element whose children come from seq2921_join. seq2921_join yields one fixed
 * element from seq2922_seq_ and then runs fifteen filter stages over the same source sequence,
 * yielding one element per node each stage lets through. The first stage shows the filter chain:
 * seq2924_filter picks ITR4 elements that have a ScheduleDPM child, and seq2923_filter keeps those
 * whose first ScheduleDPM, then first PlantMachinery, holds a Rate80 element. Each enumerator
 * keeps a state field that records where to resume, a pos count of yielded items, and a closure
 * reference to the captured values it reads.
 */
using Altova;
using Altova.Types;
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		#region LayoutNode classes
		/// <summary>
		/// seq_
		/// </summary>
		private partial class seq2920_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly four items, one per call: state goes 1, 2, 3, 4 and then 0. Each
				/// case sets the next state before returning, so the following call resumes at the
				/// next item. Once state is 0 the loop is skipped and the call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
						{
							case 1:
								state = 2;
								// Builds an attribute named by the captured QName, with the fixed
								// string "DPM80" boxed as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DPM80"));
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								current = closure.var3_create_element_qname;
								pos++;
								return true;
							case 4:
								state = 0;
								// The captured values are passed on positionally. closure.var5
								// becomes the join's element name, var6 and var7 become its first
								// two attribute nodes, var8 becomes the filter source, and var9
								// through var23 become the fifteen per-stage attributes, in that
								// order.
								current = Altova.Functions.Core.CreateElement(closure.var4_create_qname, new seq2921_join(closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_filter_elements_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname));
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
		/// join
		/// </summary>
		private class seq2921_join : IEnumerable
		{
			/// <summary>
			/// The parameter numbering skips from var4 to var6 and then climbs by two, but each
			/// parameter is stored in the field of the same name. The order of arguments must match
			/// the caller's list exactly, because all the IMFNode parameters share one type and a
			/// swap would still compile.
			/// </summary>
			public seq2921_join(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, global::System.Collections.IEnumerable var4_filter_elements_qname, IMFNode var6_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var34_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_filter_elements_qname = var4_filter_elements_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
			
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			/// <summary>
			/// Used as the element name for every element the join yields, the first one and every
			/// stage's output alike.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Passed as the second child of every element the join yields, so all of them share
			/// this one attribute node.
			/// </summary>
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Each stage reads this source again, first through Exists and then through a new
			/// filter, so it must give the same items each time it is enumerated.
			/// </summary>
			private global::System.Collections.IEnumerable var4_filter_elements_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var22_create_attribute_qname;
			private IMFNode var24_create_attribute_qname;
			private IMFNode var26_create_attribute_qname;
			private IMFNode var28_create_attribute_qname;
			private IMFNode var30_create_attribute_qname;
			private IMFNode var32_create_attribute_qname;
			private IMFNode var34_create_attribute_qname;
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2921_join  closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// State 1 means not started and 0 means finished. Each filter stage uses three
				/// states: a check state, a loop state and a dispose state. For example, stage one
				/// uses 2, 4 and 5, and stage two starts at 7. Numbers such as 3, 6 and 8 are never
				/// assigned.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Each of these fifteen fields holds the live enumerator of one stage between
				/// MoveNext calls. It is set when its stage starts and cleared once that stage runs
				/// dry.
				/// </summary>
				private IEnumerator  var5_filter;
				private IEnumerator  var7_filter;
				private IEnumerator  var9_filter;
				private IEnumerator  var11_filter;
				private IEnumerator  var13_filter;
				private IEnumerator  var15_filter;
				private IEnumerator  var17_filter;
				private IEnumerator  var19_filter;
				private IEnumerator  var21_filter;
				private IEnumerator  var23_filter;
				private IEnumerator  var25_filter;
				private IEnumerator  var27_filter;
				private IEnumerator  var29_filter;
				private IEnumerator  var31_filter;
				private IEnumerator  var33_filter;
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// pos starts at 0 and goes up once per yielded item. After the first element it is
				/// 1; if stage one then yields three elements, it is 4.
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
				/// Returns one element per call. The first call gives the fixed element. Later
				/// calls walk the stages in order: each stage checks that the source is non-empty,
				/// opens its filter, yields one element per filtered node, and then disposes the
				/// filter and falls through to the next stage. The goto jumps chain the stages
				/// inside a single call, so empty stages are skipped without returning.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
						{
							case 1:
								state = 2;
								// The first element's children come from seq2922_seq_, which holds
								// the two shared attribute nodes and a numeric text value.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2922_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								// State is set to the loop state first. If Exists finds the source
								// empty, the jump to case 7 overwrites it, and stage one is
								// skipped without creating a filter.
								state = 4;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var5_filter = new seq2923_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 4;
								}
								goto case 7;
							case 4:
								// The state stays at the loop state, so the next call resumes on
								// the same var5_filter enumerator instead of rebuilding the
								// filter.
								state = 4;
								if (var5_filter.MoveNext())
								{
									// Each element gets three children: this stage's own
									// attribute, the shared var3 attribute, and the filtered node
									// itself. The cast to IMFNode throws InvalidCastException if
									// the filter yields any other type.
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2925_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var5_filter.Current));
									pos++;
									return true;
								}
								goto case 5;
							case 5:
								state = 7;
								// Stage one's enumerator is released before stage two starts, so
								// at most one stage enumerator is open at a time during normal
								// iteration.
								MFEnumerator.Dispose(var5_filter);
								var5_filter = null;
								goto case 7;
							case 7:
								// Stages two to fifteen repeat stage one's pattern. Each uses its
								// own filter class and its own attribute field, but every stage
								// has the same element name, shared attribute and source.
								state = 9;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var7_filter = new seq2926_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 9;
								}
								goto case 12;
							case 9:
								state = 9;
								if (var7_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2928_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var7_filter.Current));
									pos++;
									return true;
								}
								goto case 10;
							case 10:
								state = 12;
								MFEnumerator.Dispose(var7_filter);
								var7_filter = null;
								goto case 12;
							case 12:
								state = 14;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var9_filter = new seq2929_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 14;
								}
								goto case 17;
							case 14:
								state = 14;
								if (var9_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2931_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var9_filter.Current));
									pos++;
									return true;
								}
								goto case 15;
							case 15:
								state = 17;
								MFEnumerator.Dispose(var9_filter);
								var9_filter = null;
								goto case 17;
							case 17:
								state = 19;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var11_filter = new seq2932_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 19;
								}
								goto case 22;
							case 19:
								state = 19;
								if (var11_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2934_seq_(closure.var12_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var11_filter.Current));
									pos++;
									return true;
								}
								goto case 20;
							case 20:
								state = 22;
								MFEnumerator.Dispose(var11_filter);
								var11_filter = null;
								goto case 22;
							case 22:
								state = 24;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var13_filter = new seq2935_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 24;
								}
								goto case 27;
							case 24:
								state = 24;
								if (var13_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2937_seq_(closure.var14_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var13_filter.Current));
									pos++;
									return true;
								}
								goto case 25;
							case 25:
								state = 27;
								MFEnumerator.Dispose(var13_filter);
								var13_filter = null;
								goto case 27;
							case 27:
								state = 29;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var15_filter = new seq2938_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 29;
								}
								goto case 32;
							case 29:
								state = 29;
								if (var15_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2940_seq_(closure.var16_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var15_filter.Current));
									pos++;
									return true;
								}
								goto case 30;
							case 30:
								state = 32;
								MFEnumerator.Dispose(var15_filter);
								var15_filter = null;
								goto case 32;
							case 32:
								state = 34;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var17_filter = new seq2941_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 34;
								}
								goto case 37;
							case 34:
								state = 34;
								if (var17_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2943_seq_(closure.var18_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var17_filter.Current));
									pos++;
									return true;
								}
								goto case 35;
							case 35:
								state = 37;
								MFEnumerator.Dispose(var17_filter);
								var17_filter = null;
								goto case 37;
							case 37:
								state = 39;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var19_filter = new seq2944_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 39;
								}
								goto case 42;
							case 39:
								state = 39;
								if (var19_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2946_seq_(closure.var20_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var19_filter.Current));
									pos++;
									return true;
								}
								goto case 40;
							case 40:
								state = 42;
								MFEnumerator.Dispose(var19_filter);
								var19_filter = null;
								goto case 42;
							case 42:
								state = 44;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var21_filter = new seq2947_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 44;
								}
								goto case 47;
							case 44:
								state = 44;
								if (var21_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2949_seq_(closure.var22_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var21_filter.Current));
									pos++;
									return true;
								}
								goto case 45;
							case 45:
								state = 47;
								MFEnumerator.Dispose(var21_filter);
								var21_filter = null;
								goto case 47;
							case 47:
								state = 49;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var23_filter = new seq2950_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 49;
								}
								goto case 52;
							case 49:
								state = 49;
								if (var23_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2952_seq_(closure.var24_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var23_filter.Current));
									pos++;
									return true;
								}
								goto case 50;
							case 50:
								state = 52;
								MFEnumerator.Dispose(var23_filter);
								var23_filter = null;
								goto case 52;
							case 52:
								state = 54;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var25_filter = new seq2953_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 54;
								}
								goto case 57;
							case 54:
								state = 54;
								if (var25_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2955_seq_(closure.var26_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var25_filter.Current));
									pos++;
									return true;
								}
								goto case 55;
							case 55:
								state = 57;
								MFEnumerator.Dispose(var25_filter);
								var25_filter = null;
								goto case 57;
							case 57:
								state = 59;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var27_filter = new seq2956_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 59;
								}
								goto case 62;
							case 59:
								state = 59;
								if (var27_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2958_seq_(closure.var28_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var27_filter.Current));
									pos++;
									return true;
								}
								goto case 60;
							case 60:
								state = 62;
								MFEnumerator.Dispose(var27_filter);
								var27_filter = null;
								goto case 62;
							case 62:
								state = 64;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var29_filter = new seq2959_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 64;
								}
								goto case 67;
							case 64:
								state = 64;
								if (var29_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2961_seq_(closure.var30_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var29_filter.Current));
									pos++;
									return true;
								}
								goto case 65;
							case 65:
								state = 67;
								MFEnumerator.Dispose(var29_filter);
								var29_filter = null;
								goto case 67;
							case 67:
								state = 69;
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var31_filter = new seq2962_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 69;
								}
								goto case 72;
							case 69:
								state = 69;
								if (var31_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2964_seq_(closure.var32_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var31_filter.Current));
									pos++;
									return true;
								}
								goto case 70;
							case 70:
								state = 72;
								MFEnumerator.Dispose(var31_filter);
								var31_filter = null;
								goto case 72;
							case 72:
								state = 74;
								// The last stage has no stage after it, so an empty source here
								// ends the sequence directly by setting state to 0.
								if (Altova.Functions.Core.Exists(closure.var4_filter_elements_qname))
								{
									var33_filter = new seq2965_filter(closure.var4_filter_elements_qname).GetEnumerator();
									goto case 74;
								}
								state = 0;
								goto case 0;
							case 74:
								state = 74;
								if (var33_filter.MoveNext())
								{
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2967_seq_(closure.var34_create_attribute_qname, closure.var3_create_attribute_qname, (IMFNode) var33_filter.Current));
									pos++;
									return true;
								}
								goto case 75;
							case 75:
								// State is set to 0 before the jump, so every later call returns
								// false straight from the while test.
								state = 0;
								MFEnumerator.Dispose(var33_filter);
								var33_filter = null;
								goto case 0;
							// This case is reached only by goto from within a call, because the
							// while loop never enters the switch with state 0.
							case 0:
								return false;
						}
					return false;
				}
				
				/// <summary>
				/// Releases every stage enumerator, so an enumeration abandoned midway still
				/// releases the stage that was in progress. Stages that finished normally already
				/// set their field to null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var5_filter);
					var5_filter = null;
					MFEnumerator.Dispose(var7_filter);
					var7_filter = null;
					MFEnumerator.Dispose(var9_filter);
					var9_filter = null;
					MFEnumerator.Dispose(var11_filter);
					var11_filter = null;
					MFEnumerator.Dispose(var13_filter);
					var13_filter = null;
					MFEnumerator.Dispose(var15_filter);
					var15_filter = null;
					MFEnumerator.Dispose(var17_filter);
					var17_filter = null;
					MFEnumerator.Dispose(var19_filter);
					var19_filter = null;
					MFEnumerator.Dispose(var21_filter);
					var21_filter = null;
					MFEnumerator.Dispose(var23_filter);
					var23_filter = null;
					MFEnumerator.Dispose(var25_filter);
					var25_filter = null;
					MFEnumerator.Dispose(var27_filter);
					var27_filter = null;
					MFEnumerator.Dispose(var29_filter);
					var29_filter = null;
					MFEnumerator.Dispose(var31_filter);
					var31_filter = null;
					MFEnumerator.Dispose(var33_filter);
					var33_filter = null;
				}
				
				/// <summary>
				/// Holds the item from the most recent successful MoveNext. Before the first call
				/// it is null.
				/// </summary>
				object  current;

				int pos;

				private seq2921_join closure;
			}

		}

		/// <summary>
		/// seq_1
		/// </summary>
		private class seq2922_seq_ : IEnumerable
		{
			/// <summary>
			/// Holds the two shared attribute nodes, which become the first two children of the
			/// join's first element.
			/// </summary>
			public seq2922_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2922_seq_  closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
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
				/// Yields three items, in this order: the two stored attribute nodes and then a
				/// computed string.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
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
								// Turns the decimal 80 into a double and then into its string
								// form, so the third child is text and not a number.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(80m));
								pos++;
								return true;
						}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				object  current;

				int pos;

				private seq2922_seq_ closure;
			}

		}

		/// <summary>
		/// seq
		/// </summary>
		private class seq2923_filter : IEnumerable
		{
			/// <summary>
			/// Wraps the source and keeps only the candidates that seq2924_filter yields and that
			/// pass the Rate80 test below.
			/// </summary>
			public seq2923_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2923_filter  closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
				private IEnumerator  var2_filter;
				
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
				/// The first call opens the inner seq2924_filter enumerator. Later calls resume its
				/// while loop from where the last match was returned, so each candidate is tested
				/// once. When the inner sequence runs out, it is disposed and the enumerator
				/// finishes.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch(state)
						{
							case 1:
								state = 2;
								// Stage one's candidates come from seq2924_filter, so only ITR4
								// elements that already have a ScheduleDPM child reach the Rate80
								// test.
								var2_filter = new seq2924_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								while (var2_filter.MoveNext())
								{
									// Tests the path from the candidate down through its first
									// ScheduleDPM, then its first PlantMachinery, to any Rate80
									// element. Only the first match at each of the first two
									// levels is examined. For example, if a candidate has two
									// PlantMachinery children and only the second holds Rate80,
									// the test fails.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
									{
										// The state is still 2 when this returns, so the next call
										// re-enters the same while loop and moves to the following
										// candidate.
										current = var2_filter.Current; pos++; return true; 
									}
								}
								goto case 3;
							case 3:
								state = 0;
								// The inner enumerator is released as soon as the candidates run
								// out, not only when Dispose is called.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								goto case 0;
							case 0:
								return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				object  current;

				int pos;

				private seq2923_filter closure;
			}

		}

		/// <summary>
		/// seq_2
		/// </summary>
		private class seq2924_filter : IEnumerable
		{
			/// <summary>
			/// Selects candidate elements from the first item of the source only; any later items
			/// in the source are never examined.
			/// </summary>
			public seq2924_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq2924_filter  closure)
				{
					this.closure = closure;
				}
				
				private int state = 1;
				
				private IEnumerator  var2_filter_elements_qname;
				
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
						switch(state)
						{
							case 1:
								state = 2;
								// Takes the first item of the source as the parent node and
								// enumerates its ITR4 child elements, matched by local name and
								// namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2;
								while (var2_filter_elements_qname.MoveNext())
								{
									// Keeps an ITR4 element only if it has at least one
									// ScheduleDPM child. The element itself is yielded, not the
									// ScheduleDPM child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current; pos++; return true; 
									}
								}
								goto case 3;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								goto case 0;
							case 0:
								return false;
						}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				object  current;

				int pos;

				private seq2924_filter closure;
			}

		}

		/// <summary>
		/// seq_
		/// </summary>
		private partial class seq2925_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
		}
		#endregion
	}
}
