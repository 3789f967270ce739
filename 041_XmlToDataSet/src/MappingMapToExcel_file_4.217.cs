/*
 * Builds lazy XML-node sequences that read ITR4 tax-return input and produce output elements for a
 * raw-material quantity table. Each nested class captures its inputs in fields, and its nested
 * Enumerator walks them through an integer state machine: state 1 is the start, state 0 means
 * finished, and every MoveNext returns at most one item. seq2488_filter and seq2487_filter chain
 * together to select ITR4 elements that have a PARTA_QD child whose first PARTA_QD holds a
 * ManfactrConcern child. seq2489_join then yields an attribute, a node, a header row built by
 * seq2490_seq_, and one row per QuantitDet element. Nothing is computed until an enumerator is
 * advanced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2486_seq_ : IEnumerable
		{
			/// <summary>
			/// Yields exactly three items: the two captured attribute nodes in order, then a string
			/// computed from the first AnyShortExces child of var3_current.
			/// </summary>
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2486_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext takes case 1; each case sets the next state
				/// before returning, and 0 marks the end.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2486_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 ends the sequence, so after Reset MoveNext returns false and
				/// does not start again; call GetEnumerator on the owning sequence for a fresh
				/// pass.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts the items yielded so far, so it is 1 after the first successful MoveNext
				/// and 3 after the last one here.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Holds the last yielded item; it is null before the first MoveNext and keeps the
				/// final item after the sequence ends.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// The loop only exits with false once state is 0; each case returns true right
				/// away, so the three items come out one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the nodes already held by the closure are yielded here, so
								// nothing is created or read while the first two steps run.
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
								// Takes the text of the first AnyShortExces element under
								// var3_current, parses it as a decimal, then passes it through
								// integer and long conversions before turning it into a double and
								// a string, so the output is a whole-number form of the parsed
								// value (for input "12.7" a whole number comes out, with the
								// rounding chosen by DecimalToInteger).
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AnyShortExces","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))));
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
		/// Keeps only those ITR4 elements from seq2488_filter whose first PARTA_QD child has at
		/// least one ManfactrConcern child.
		/// </summary>
		private class seq2487_filter : IEnumerable
		{
			public seq2487_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// The source sequence, which is passed on unchanged to seq2488_filter when enumeration
			/// begins.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2487_filter closure;
				/// <summary>
				/// Inner enumerator over seq2488_filter; it is created on the first MoveNext and
				/// released when the inner enumerator runs out or when Dispose is called.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq2487_filter closure)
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
				/// Cases 1 and 3 change state and, with break, fall back into the while loop, so
				/// one call can set up the inner enumerator and test several candidates before it
				/// yields or returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Creating the inner sequence here rather than in the constructor
								// keeps the input untouched until the first MoveNext.
								var2_filter = new seq2488_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter.MoveNext()))
								{
									state = 3;
									break;
								}
								// Only the first PARTA_QD child is checked; a ManfactrConcern
								// under a later PARTA_QD does not make the element pass.
								if (Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ManfactrConcern","http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_QD","http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter.Current))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// A rejected candidate leaves state at 2, so the loop goes on to
								// the next inner item within the same call.
								break;
							case 3:
								state = 0;
								// The inner enumerator is released as soon as it runs out, and the
								// field is cleared so a later Dispose does not release it again.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; after a normal end
				/// the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Takes only the first item of the source and yields those of its ITR4 children, in the
		/// ITR4 namespace, that have at least one PARTA_QD child in the master namespace.
		/// </summary>
		private class seq2488_filter : IEnumerable
		{
			public seq2488_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2488_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq2488_filter closure)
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Any later items in the source sequence are ignored, because only
								// First of it is searched for ITR4 children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!(var2_filter_elements_qname.MoveNext()))
								{
									state = 3;
									break;
								}
								// Exists is true when the PARTA_QD filter finds at least one
								// child, so an ITR4 element without PARTA_QD is skipped.
								if (Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_QD","http://incometaxindiaefiling.gov.in/master"),(IMFNode)var2_filter_elements_qname.Current))))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// As in seq2487_filter, the enumerator is released once it is done
								// and the field is set to null.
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
		/// Yields the content of a table element: an attribute with value QDRaw, a prebuilt node, a
		/// header row, and then one data row for each QuantitDet element found under var17_current.
		/// </summary>
		private class seq2489_join : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			/// <summary>
			/// The input element that is searched, as PARTA_QD, ManfactrConcern, RawMaterial,
			/// QuantitDet, to find the data rows.
			/// </summary>
			private IMFNode var17_current;
			private IMFNode var19_create_attribute_qname;
			
			/// <summary>
			/// All arguments are stored as given and nothing is read from them until enumeration
			/// starts; var19_create_attribute_qname is used only for data rows and not for the
			/// header row.
			/// </summary>
			public seq2489_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_current, IMFNode var19_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_current = var17_current;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2489_join closure;
				/// <summary>
				/// Enumerator over the QuantitDet elements; it is made in case 4 and released in
				/// case 6 or by Dispose.
				/// </summary>
				private IEnumerator var18_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq2489_join closure)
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
				/// Cases 1 to 3 yield one item each; case 4 opens the QuantitDet enumerator without
				/// yielding and falls through the loop into case 5, which yields one row per call
				/// until the elements run out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attribute is created anew each time this step runs, under
								// the name held in var1_create_qname and with the fixed text
								// QDRaw.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname,Altova.Functions.Core.Box("QDRaw"));
								pos++;
								return true;
							case 2:
								state = 3;
								// This node is yielded as it is, so each enumeration of this
								// sequence yields the same instance.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The header row is an element named var3_create_qname whose
								// children come from seq2490_seq_, which is given the cell name
								// and the twelve attribute nodes.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq2490_seq_(closure.var4_create_qname,closure.var5_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// At each level only the first PARTA_QD, ManfactrConcern and
								// RawMaterial element is followed, so QuantitDet elements under a
								// second RawMaterial are never reached.
								var18_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("QuantitDet","http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RawMaterial","http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ManfactrConcern","http://incometaxindiaefiling.gov.in/master"),(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_QD","http://incometaxindiaefiling.gov.in/master"),closure.var17_current))))))).GetEnumerator();
								break;
							case 5:
								if (!(var18_filter_elements_qname.MoveNext()))
								{
									state = 6;
									break;
								}
								// Data rows use the same element name as the header row;
								// seq2502_join is given var6 before var5 and gets var19 after
								// var8, so any change to its constructor must keep these positions
								// in step.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq2502_join(closure.var4_create_qname,closure.var6_create_attribute_qname,closure.var5_create_attribute_qname,(IMFNode)var18_filter_elements_qname.Current,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var19_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname,closure.var11_create_attribute_qname,closure.var12_create_attribute_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname,closure.var15_create_attribute_qname,closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 0;
								// Once no QuantitDet is left the enumerator is released and the
								// field cleared before returning false.
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
								var18_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
					var18_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields eleven elements with the same name var1_create_qname; each has
		/// var2_create_attribute_qname plus one of var3 through var13 and a fixed text label,
		/// through seq2491_seq_ to seq2501_seq_.
		/// </summary>
		private class seq2490_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			
			/// <summary>
			/// var2_create_attribute_qname is shared by every cell, and each of the other eleven
			/// attribute nodes goes to exactly one cell.
			/// </summary>
			public seq2490_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2490_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2490_seq_ closure)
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
				/// Each case builds one cell and returns it, so the cells are made only as the
				/// caller asks for them and always in this fixed order.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first cell carries the label ItemName; the ones after it
								// carry Unit, OpStock, Purchase, PreYrConsum, PreYrManufact and
								// the labels set in the later seq classes.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2491_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2492_seq_(closure.var2_create_attribute_qname,closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2493_seq_(closure.var2_create_attribute_qname,closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2494_seq_(closure.var2_create_attribute_qname,closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2495_seq_(closure.var2_create_attribute_qname,closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2496_seq_(closure.var2_create_attribute_qname,closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2497_seq_(closure.var2_create_attribute_qname,closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2498_seq_(closure.var2_create_attribute_qname,closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2499_seq_(closure.var2_create_attribute_qname,closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2500_seq_(closure.var2_create_attribute_qname,closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 0;
								// The last case sets state straight to 0, so the next MoveNext
								// returns false without going through any case.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq2501_seq_(closure.var2_create_attribute_qname,closure.var13_create_attribute_qname));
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
		/// Cell content: the shared attribute, the cell's own attribute, then the text ItemName,
		/// each yielded by one MoveNext.
		/// </summary>
		private class seq2491_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2491_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2491_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2491_seq_ closure)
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
				/// Attributes come before the text, which is the order an element's content is
				/// usually given when it is built.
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
								// A plain string is yielded here rather than a node, and it
								// becomes the cell's text when the element is created.
								current = "ItemName";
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
		/// Same three-step content as seq2491_seq_, with the text Unit.
		/// </summary>
		private class seq2492_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2492_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2492_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2492_seq_ closure)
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
								current = "Unit";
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
		/// Same three-step content as seq2491_seq_, with the text OpStock.
		/// </summary>
		private class seq2493_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2493_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2493_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2493_seq_ closure)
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
								current = "OpStock";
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
		/// Same three-step content as seq2491_seq_, with the text Purchase.
		/// </summary>
		private class seq2494_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2494_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2494_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2494_seq_ closure)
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
								current = "Purchase";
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
		/// Same three-step content as seq2491_seq_, with the text PreYrConsum.
		/// </summary>
		private class seq2495_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2495_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2495_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2495_seq_ closure)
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
								current = "PreYrConsum";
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
		/// Same three-step content as seq2491_seq_, with the text PreYrManufact.
		/// </summary>
		private class seq2496_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2496_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2496_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq2496_seq_ closure)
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
								current = "PreYrManufact";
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
		
		private partial class seq2497_seq_ : IEnumerable
		{
			/// <summary>
			/// The shared attribute and this cell's own attribute, filled in by seq2490_seq_ for
			/// the seventh header cell.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		}
	}
}
