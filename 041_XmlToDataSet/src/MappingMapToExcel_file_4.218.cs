/*
 * Builds part of an XML-to-spreadsheet mapping as lazily evaluated sequences: small nested
 * IEnumerable classes each hold a few nodes captured at construction and yield them one at a time
 * through a hand-written state-machine enumerator. The seqNNNN_seq_ classes each yield two
 * captured attribute nodes followed by one value, which is either a fixed column-name literal or
 * text read from a child element of a source node. seq2502_join ties them together: on each step
 * it calls CreateElement with one shared element name and one of those three-item sequences, so
 * every yielded element gets two attributes and a value. Four of its elements are produced only
 * when the source node has the matching child element. Nothing runs until a caller enumerates, and
 * each call to GetEnumerator starts a fresh pass over the same captured nodes.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Altova.Types;
using Altova.Mapforce;
using System.Collections;
using System.Data.Common;
using System.Web;

namespace XmlToDataSet
{
	/// <summary>
	/// Summary description for MappingMapToExcel_file_4.
	/// </summary>
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq2497_seq_: IEnumerable
		{
			/// <summary>
			/// Yields the two attribute nodes passed here, then the literal "SaleQty", as a
			/// three-item sequence; the constructor only stores the nodes and does no work.
			/// </summary>
			public seq2497_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each MoveNext runs the step for the current state, sets the next state and returns
			/// true; state 0 means the sequence is finished, and the enclosing while loop exits
			/// when it reaches 0.
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently yielded item; it is null until the first successful
				/// MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Counts how many items have been yielded, so Position is 1 after the first item
				/// and 3 after the last.
				/// </summary>
				int pos;
				seq2497_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute; an enumerator is
				/// never reused from this state, because GetEnumerator builds a new one.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq2497_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
				/// Three calls return true, giving the two attributes and then the literal; every
				/// later call finds state 0, skips the loop and returns false without changing
				/// Current.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The order of cases is the order of output: both attributes come
							// before the value text.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// Because state was set to 0 just above, this literal is the last
								// item.
								current = "SaleQty";
								pos ++;
								return true;
						}
					}
					
					return false;
				} 
						
				#region IDisposable Members
	
				/// <summary>
				/// Holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			};	

			/// <summary>
			/// Each call returns an independent enumerator that starts at state 1, so the sequence
			/// can be walked more than once and the walks do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same three-step pattern as seq2497_seq_, with "ClosingStock" as the final value after
		/// the two captured attribute nodes.
		/// </summary>
		private class seq2498_seq_: IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2498_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2498_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2498_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// Last item of this sequence; the following MoveNext returns
								// false.
								current = "ClosingStock";
								pos ++;
								return true;
						}
					}
					
					return false;
				} 
						
				#region IDisposable Members
	
				public void Dispose()
				{
				}

				#endregion
			};	

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same three-step pattern, ending with the literal "YldFinisProd" after the two captured
		/// attributes.
		/// </summary>
		private class seq2499_seq_: IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2499_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2499_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2499_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// Final item, reached on the third MoveNext.
								current = "YldFinisProd";
								pos ++;
								return true;
						}
					}
					
					return false;
				} 
						
				#region IDisposable Members
	
				public void Dispose()
				{
				}

				#endregion
			};	

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same three-step pattern, ending with the literal "PercentYld".
		/// </summary>
		private class seq2500_seq_: IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2500_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2500_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2500_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// Final item of the sequence; state 0 stops any further output.
								current = "PercentYld";
								pos ++;
								return true;
						}
					}
					
					return false;
				} 
						
				#region IDisposable Members
	
				public void Dispose()
				{
				}

				#endregion
			};	

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same three-step pattern, ending with the literal "AnyShortExcess".
		/// </summary>
		private class seq2501_seq_: IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			public seq2501_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2501_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2501_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// Third and last item; later MoveNext calls return false.
								current = "AnyShortExcess";
								pos ++;
								return true;
						}
					}
					
					return false;
				} 
						
				#region IDisposable Members
	
				public void Dispose()
				{
				}

				#endregion
			};	

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Yields a run of created elements for one source record. Each element pairs the shared
		/// element name with one of the seq2503 to seq2513 sequences, so it gets two attribute
		/// nodes and a value read from the source node.
		/// </summary>
		private class seq2502_join: IEnumerable
		{
			/// <summary>
			/// Element name used for every element this sequence creates.
			/// </summary>
			QName var1_create_qname;
			/// <summary>
			/// First attribute of the first element only.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Second attribute shared by the first two elements.
			/// </summary>
			IMFNode var3_create_attribute_qname;
			/// <summary>
			/// Source node that every value is read from; it also decides the optional elements,
			/// based on whether it has the matching child.
			/// </summary>
			IMFNode var4_current;
			IMFNode var5_create_attribute_qname;
			IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Second attribute shared by every element from the third one on.
			/// </summary>
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			
			/// <summary>
			/// Only stores the captured values; no elements are built until enumeration, so the
			/// source node is read during MoveNext, not here.
			/// </summary>
			public seq2502_join(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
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
			}
			
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2502_join closure;
				int state = 1;
				
				public Enumerator(seq2502_join closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
				/// States run 1, 2, 3, 4, 5, 8, 11, 12, 13, 16, 19 and then 0; gaps in the
				/// numbering have no meaning. A step that yields returns at once, while a skipped
				/// optional step uses break to leave the switch, and the while loop goes straight
				/// on to the next state within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Unconditional: element built from seq2503_seq_, which carries the
							// ItemName text.
							case 1:
								state = 2;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2503_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos ++;
								return true;
							// Unconditional: uses its own first attribute but the same second
							// attribute as the element before it.
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2504_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos ++;
								return true;
							// Unconditional from here on, var7 is the second attribute for every
							// element.
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2505_seq_(closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
								pos ++;
								return true;
							// Unconditional, fourth element, carrying the PurchaseQty value.
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2506_seq_(closure.var8_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
								pos ++;
								return true;
							case 5:
								// Emits the PrevYrConsum element only when the source node has at
								// least one such child, so the value is not read from an absent
								// element.
								if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevYrConsum", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)) )
								{
									state = 8;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2507_seq_(closure.var9_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
									pos ++;
									return true;
								}
								else
								{
									// No matching child: move to state 8 and loop again, so the
									// caller still gets the next element from this same MoveNext
									// call.
									state = 8; break;
								}
							case 8:
								// Same optional rule for PrevyrManfact; both branches continue at
								// state 11.
								if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevyrManfact", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)) )
								{
									state = 11;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2508_seq_(closure.var10_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
									pos ++;
									return true;
								}
								else
								{
									// Skipped without yielding; pos does not advance, so Position
									// counts only the elements actually produced.
									state = 11; break;
								}
							// Unconditional, built from seq2509_seq_.
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2509_seq_(closure.var11_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
								pos ++;
								return true;
							// Unconditional, built from seq2510_seq_.
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2510_seq_(closure.var12_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
								pos ++;
								return true;
							case 13:
								// Optional: the child name checked here starts with a lower-case
								// y, and the result goes to seq2511_seq_.
								if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("yldFinisProd", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)) )
								{
									state = 16;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2511_seq_(closure.var13_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
									pos ++;
									return true;
								}
								else
								{
									state = 16; break;
								}
							case 16:
								// Optional PercentYld element. Example: a source node that lacks
								// both PrevYrConsum and PercentYld gives nine elements instead of
								// the full eleven.
								if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PercentYld", "http://incometaxindiaefiling.gov.in/master"), closure.var4_current)) )
								{
									state = 19;
									current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2512_seq_(closure.var14_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
									pos ++;
									return true;
								}
								else
								{
									state = 19; break;
								}
							// Always the last element; state 0 ends the sequence after it.
							case 19:
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2513_seq_(closure.var15_create_attribute_qname, closure.var7_create_attribute_qname, closure.var4_current));
								pos ++;
								return true;
						}
					}
					
					return false;
				} 
						
				#region IDisposable Members
	
				public void Dispose()
				{
				}

				#endregion
			};	

			/// <summary>
			/// Each enumeration runs CreateElement again, so walking the sequence twice creates new
			/// element objects each time.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Yields the two captured attributes and then the string value of the first ItemName child
		/// of the captured source node.
		/// </summary>
		private class seq2503_seq_: IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq2503_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2503_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2503_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// The value is the element's text as read, with no numeric
								// conversion, unlike the quantity sequences below.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ItemName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos ++;
								return true;
						}
					}
					
					return false;
				} 
						
				#region IDisposable Members
	
				public void Dispose()
				{
				}

				#endregion
			};	

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same shape as seq2503_seq_, but the third item is the first UnitOfMeasure child's text.
		/// </summary>
		private class seq2504_seq_: IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq2504_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2504_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2504_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// Taken as plain text; only the first matching child is used.
								current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("UnitOfMeasure", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								pos ++;
								return true;
						}
					}
					
					return false;
				} 
						
				#region IDisposable Members
	
				public void Dispose()
				{
				}

				#endregion
			};	

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Yields two attributes and then the OpeningStock value, normalised through a chain of
		/// numeric conversions.
		/// </summary>
		private class seq2505_seq_: IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq2505_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2505_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2505_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// From the innermost call outwards: the child's text is parsed as
								// a decimal, converted to integer, then to unsigned long, back to
								// decimal, then to double, and finally written out as the string
								// form of that double.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OpeningStock", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos ++;
								return true;
						}
					}
					
					return false;
				} 
						
				#region IDisposable Members
	
				public void Dispose()
				{
				}

				#endregion
			};	

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same shape as seq2505_seq_, applied to the first PurchaseQty child.
		/// </summary>
		private class seq2506_seq_: IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq2506_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2506_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2506_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// The same conversion chain as OpeningStock, so both quantities
								// come out formatted in the same way.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PurchaseQty", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos ++;
								return true;
						}
					}
					
					return false;
				} 
						
				#region IDisposable Members
	
				public void Dispose()
				{
				}

				#endregion
			};	

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Used only when the join has checked that a PrevYrConsum child exists, so the First call
		/// below has an element to read.
		/// </summary>
		private class seq2507_seq_: IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq2507_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2507_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2507_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// The same decimal-to-integer-to-unsigned-long-to-double chain,
								// applied to PrevYrConsum.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevYrConsum", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos ++;
								return true;
						}
					}
					
					return false;
				} 
						
				#region IDisposable Members
	
				public void Dispose()
				{
				}

				#endregion
			};	

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		/// <summary>
		/// Used only after the PrevyrManfact existence check in the join.
		/// </summary>
		private class seq2508_seq_: IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			public seq2508_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq2508_seq_ closure;
				int state = 1;
				
				public Enumerator(seq2508_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0; pos = 0;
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
								pos ++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos ++;
								return true;
							case 3:
								state = 0;
								// The same numeric conversion chain, applied to PrevyrManfact.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevyrManfact", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos ++;
								return true;
						}
					}
					
					return false;
				} 
						
				#region IDisposable Members
	
				public void Dispose()
				{
				}

				#endregion
			};	

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		
		private partial class seq2509_seq_: IEnumerable
		{
			/// <summary>
			/// The two attribute nodes and the source node captured for the element built in state
			/// 11 of the join.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			IMFNode var3_current;
			
			/// <summary>
			/// Stores the captured values only; reading from the source node is left to
			/// enumeration.
			/// </summary>
			public seq2509_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a fresh enumerator over the captured values on each call, as the other
			/// sequences here do.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
