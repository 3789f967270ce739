/*
 * Lazily builds a sequence of nodes: an attribute, a passed-in element, a header element, then one
 * element for each matching source element. Every item comes from a state-machine enumerator that
 * yields one item per MoveNext call. seq194_join's enumerator drives the path. It gets the header
 * content from seq195_seq_, whose nine child elements each carry a shared node, their own node and
 * a fixed label from seq196_seq_ to seq204_seq_. It then walks the DoneeWithPan elements under the
 * current source node and wraps each in an element whose content comes from seq205_seq_. Each
 * seqNNN class only stores its constructor arguments, and all nodes are created as the consumer
 * steps the enumerators.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		private partial class seq194_join : IEnumerable
		{

			#region Enumerator implementation
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Steps through six states. States 1 to 3 each yield one fixed item. State 4 opens
				/// the DoneeWithPan enumerator and falls into state 5, which yields one element per
				/// match. State 6 releases that enumerator and ends the sequence. Example: with two
				/// DoneeWithPan matches, MoveNext returns true five times and false on the sixth
				/// call, and pos grows by five.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks a finished sequence, so calls after the end return false
					// without touching the closure or the source nodes.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// First item: an attribute named by the closure's
								// var1_create_qname, whose value is the literal string boxed into
								// an object.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box(@"80G100"));
								++pos;
								return true;
							case 2:
								state = 3;
								// Second item is the element node held in the closure, yielded
								// directly from the field.
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							case 3:
								state = 4;
								// Third item is the header element named by var3_create_qname. Its
								// content comes from seq195_seq_, which takes var4 as the child
								// element name, var5 as the node shared by every child, and var6
								// through var14 as its var3 to var11.
								current = Core.CreateElement(closure.var3_create_qname, new seq195_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
								++pos;
								return true;
							case 4:
								state = 5;
								// Finds the matches by walking down from var15_current: the first
								// Schedule80G child, then that element's first Don100Percent
								// child, then every DoneeWithPan child of it. Only the last step
								// keeps all matches. Its enumerator is stored in a field so the
								// scan can resume across MoveNext calls.
								var16_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"DoneeWithPan", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Don100Percent", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Schedule80G", @"http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))).GetEnumerator();
								// Falls straight into state 5 so the first match, if any, is
								// returned on this same call.
								goto case 5;
							case 5:
								// State stays 5 while matches remain, so each later call resumes
								// the scan here.
								state = 5;
								if (var16_filter_elements_qname.MoveNext())
								{
									// One element per match. The arguments to seq205_seq_ are
									// ordered differently from the header's: var7 comes before
									// var5 and the match takes the fourth slot. As a result,
									// seq205 sees var7 as its var2, var5 as its shared var3 and
									// the matched node as var4_current.
									current = Core.CreateElement(closure.var3_create_qname, new seq205_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
									++pos;
									return true;
								}
								else
								{
									// No match left: move to the cleanup state and fall through,
									// so the enumerator is released on this same call instead of a
									// later one.
									state = 6;
								}
								goto case 6;
							case 6:
								state = 0;
								// Releasing here covers the case where the consumer reads to the
								// end, and Dispose covers one that stops early. The field is
								// nulled so that a later Dispose passes null instead of the
								// finished enumerator.
								MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
								return false;
						}
					}
					// Reached once state is 0, after the sequence has ended.
					return false;
				}
				/// <summary>
				/// Lets a consumer that stops before the end release the open DoneeWithPan
				/// enumerator, with the same release that state 6 performs.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}
			}
			#endregion
		}
		/// <summary>
		/// Header content: nine elements, all named var1_create_qname. Each holds the shared var2
		/// node, one of the nodes var3 to var11 and a fixed label. The labels run in the order
		/// Don_Type, DonName, DonPAN, Address, City, State, Pin, DonationAmt, EligibleDonationAmt.
		/// </summary>
		private class seq195_seq_ : IEnumerable
		{
			/// <summary>
			/// Name given to each of the nine child elements.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// Shared node placed first in the content of every child element.
			/// </summary>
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
			/// <summary>
			/// Only stores the arguments. Nodes are built when an enumerator is stepped, so each
			/// enumeration calls Core.CreateElement again for every child.
			/// </summary>
			public seq195_seq_(QName var1_create_qname,  IMFNode var2_create_attribute_qname,  IMFNode var3_create_attribute_qname,  IMFNode var4_create_attribute_qname,  IMFNode var5_create_attribute_qname,  IMFNode var6_create_attribute_qname,  IMFNode var7_create_attribute_qname,  IMFNode var8_create_attribute_qname,  IMFNode var9_create_attribute_qname,  IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname  =  var1_create_qname;
				this.var2_create_attribute_qname  =  var2_create_attribute_qname;
				this.var3_create_attribute_qname  =  var3_create_attribute_qname;
				this.var4_create_attribute_qname  =  var4_create_attribute_qname;
				this.var5_create_attribute_qname  =  var5_create_attribute_qname;
				this.var6_create_attribute_qname  =  var6_create_attribute_qname;
				this.var7_create_attribute_qname  =  var7_create_attribute_qname;
				this.var8_create_attribute_qname  =  var8_create_attribute_qname;
				this.var9_create_attribute_qname  =  var9_create_attribute_qname;
				this.var10_create_attribute_qname  =  var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a separate enumerator starting at state 1, so the same stored
			/// fields can be walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator() => new Enumerator(this);

			#region Enumerator implementation
			/// <summary>
			/// Yields the nine header children in a fixed order, one per MoveNext call.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded item, returned by Current. It keeps that value after the sequence
				/// ends, because finished calls never assign it.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the true results returned so far and is exposed through Position.
				/// </summary>
				int pos;
				/// <summary>
				/// The sequence object whose stored fields every state reads.
				/// </summary>
				seq195_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first child, while 0 means
				/// finished.
				/// </summary>
				int state = 1;
				public Enumerator(seq195_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, not 1, so a MoveNext after Reset takes the finished path and
				/// returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position => pos;
				public object Current => current;

				/// <summary>
				/// Each state makes one Core.CreateElement call. The content sequences differ only
				/// in which node comes second and which label the seq class adds. Example: the
				/// third call uses seq198_seq_ with var5, giving the child labelled DonPAN.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = Core.CreateElement(closure.var1_create_qname, new seq196_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								++pos;
								return true;
							case 2:
								state = 3;
								current = Core.CreateElement(closure.var1_create_qname, new seq197_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								++pos;
								return true;
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname, new seq198_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								++pos;
								return true;
							case 4:
								state = 5;
								current = Core.CreateElement(closure.var1_create_qname, new seq199_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								++pos;
								return true;
							case 5:
								state = 6;
								current = Core.CreateElement(closure.var1_create_qname, new seq200_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								++pos;
								return true;
							case 6:
								state = 7;
								current = Core.CreateElement(closure.var1_create_qname, new seq201_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								++pos;
								return true;
							case 7:
								state = 8;
								current = Core.CreateElement(closure.var1_create_qname, new seq202_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;
							case 8:
								state = 9;
								current = Core.CreateElement(closure.var1_create_qname, new seq203_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								++pos;
								return true;
							case 9:
								// The last child sets state 0 before returning true, so the ninth
								// call still yields an element and the tenth returns false.
								state = 0;
								current = Core.CreateElement(closure.var1_create_qname, new seq204_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								++pos;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no source enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
			#endregion
		}
		/// <summary>
		/// Content of the first header child: the shared node, the child's own node and the
		/// Don_Type label, three items in all.
		/// </summary>
		private class seq196_seq_ : IEnumerable
		{
			/// <summary>
			/// Shared node passed by seq195_seq_, yielded first.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq196_seq_(IMFNode var1_create_attribute_qname,  IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname  =  var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() => new Enumerator(this);

			#region Enumerator implementation
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq196_seq_ closure;
				int state = 1;
				public Enumerator(seq196_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position => pos;
				public object Current => current;

				/// <summary>
				/// Three states, one item each. State 3 sets state to 0, so the fourth call returns
				/// false. Example: read in full, it yields var1, var2 and then the string, and pos
				/// ends at 3.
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
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								// The label is yielded as a plain string, not a node.
								current = @"Don_Type";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			#endregion
		}
		/// <summary>
		/// Same three-item shape as seq196_seq_, ending with the DonName label, for the second
		/// header child.
		/// </summary>
		private class seq197_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq197_seq_(IMFNode var1_create_attribute_qname,  IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname  =  var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() => new Enumerator(this);

			#region Enumerator implementation
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq197_seq_ closure;
				int state = 1;
				public Enumerator(seq197_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position => pos;
				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = @"DonName";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			#endregion
		}
		/// <summary>
		/// Same three-item shape, ending with the DonPAN label, for the third header child.
		/// </summary>
		private class seq198_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq198_seq_(IMFNode var1_create_attribute_qname,  IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname  =  var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() => new Enumerator(this);

			#region Enumerator implementation
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq198_seq_ closure;
				int state = 1;
				public Enumerator(seq198_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position => pos;
				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = @"DonPAN";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			#endregion
		}
		/// <summary>
		/// Same three-item shape, ending with the Address label, for the fourth header child.
		/// </summary>
		private class seq199_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq199_seq_(IMFNode var1_create_attribute_qname,  IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname  =  var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() => new Enumerator(this);

			#region Enumerator implementation
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq199_seq_ closure;
				int state = 1;
				public Enumerator(seq199_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position => pos;
				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = @"Address";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			#endregion
		}
		/// <summary>
		/// Same three-item shape, ending with the City label, for the fifth header child.
		/// </summary>
		private class seq200_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq200_seq_(IMFNode var1_create_attribute_qname,  IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname  =  var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() => new Enumerator(this);

			#region Enumerator implementation
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq200_seq_ closure;
				int state = 1;
				public Enumerator(seq200_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position => pos;
				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = @"City";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			#endregion
		}
		/// <summary>
		/// Same three-item shape, ending with the State label, for the sixth header child.
		/// </summary>
		private class seq201_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq201_seq_(IMFNode var1_create_attribute_qname,  IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname  =  var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() => new Enumerator(this);

			#region Enumerator implementation
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq201_seq_ closure;
				int state = 1;
				public Enumerator(seq201_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position => pos;
				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = @"State";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			#endregion
		}
		/// <summary>
		/// Same three-item shape, ending with the Pin label, for the seventh header child.
		/// </summary>
		private class seq202_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq202_seq_(IMFNode var1_create_attribute_qname,  IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname  =  var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() => new Enumerator(this);

			#region Enumerator implementation
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq202_seq_ closure;
				int state = 1;
				public Enumerator(seq202_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position => pos;
				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = @"Pin";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			#endregion
		}
		/// <summary>
		/// Same three-item shape, ending with the DonationAmt label, for the eighth header child.
		/// </summary>
		private class seq203_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq203_seq_(IMFNode var1_create_attribute_qname,  IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname  =  var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() => new Enumerator(this);

			#region Enumerator implementation
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq203_seq_ closure;
				int state = 1;
				public Enumerator(seq203_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position => pos;
				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = @"DonationAmt";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			#endregion
		}
		/// <summary>
		/// Same three-item shape, ending with the EligibleDonationAmt label, for the ninth and last
		/// header child.
		/// </summary>
		private class seq204_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq204_seq_(IMFNode var1_create_attribute_qname,  IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname  =  var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() => new Enumerator(this);

			#region Enumerator implementation
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq204_seq_ closure;
				int state = 1;
				public Enumerator(seq204_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position => pos;
				public object Current => current;

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							case 3:
								state = 0;
								current = @"EligibleDonationAmt";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			#endregion
		}
		/// <summary>
		/// Content for one match: eight elements, all named var1_create_qname. Each is built by one
		/// of seq206_seq_ to seq213_seq_ from its own node, the shared var3 node and the matched
		/// element var4_current.
		/// </summary>
		private class seq205_seq_ : IEnumerable
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The matched DoneeWithPan element, passed unchanged to all eight child sequences.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			/// <summary>
			/// seq194_join's enumerator passes var5, the node shared by every header child, into
			/// var3 here, so the same node is shared in this sequence too. The matched element goes
			/// into var4_current.
			/// </summary>
			public seq205_seq_(QName var1_create_qname,  IMFNode var2_create_attribute_qname,  IMFNode var3_create_attribute_qname,  IMFNode var4_current,  IMFNode var5_create_attribute_qname,  IMFNode var6_create_attribute_qname,  IMFNode var7_create_attribute_qname,  IMFNode var8_create_attribute_qname,  IMFNode var9_create_attribute_qname,  IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname)
			{
				this.var1_create_qname  =  var1_create_qname;
				this.var2_create_attribute_qname  =  var2_create_attribute_qname;
				this.var3_create_attribute_qname  =  var3_create_attribute_qname;
				this.var4_current  =  var4_current;
				this.var5_create_attribute_qname  =  var5_create_attribute_qname;
				this.var6_create_attribute_qname  =  var6_create_attribute_qname;
				this.var7_create_attribute_qname  =  var7_create_attribute_qname;
				this.var8_create_attribute_qname  =  var8_create_attribute_qname;
				this.var9_create_attribute_qname  =  var9_create_attribute_qname;
				this.var10_create_attribute_qname  =  var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() => new Enumerator(this);

			#region Enumerator implementation
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq205_seq_ closure;
				int state = 1;
				public Enumerator(seq205_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position => pos;
				public object Current => current;

				/// <summary>
				/// Eight states. Unlike seq195_seq_, var2 appears only in the first child, and var3
				/// is the second argument of every child. Traced back through seq194_join, the
				/// first child gets the node the header pairs with DonName. The eighth gets the
				/// node paired with EligibleDonationAmt. The node paired with Don_Type is not
				/// passed here.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = Core.CreateElement(closure.var1_create_qname, new seq206_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 2:
								state = 3;
								// Each child after the first takes the next stored node as its
								// first argument, while the second and third arguments stay the
								// same.
								current = Core.CreateElement(closure.var1_create_qname, new seq207_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var1_create_qname, new seq208_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 4:
								state = 5;
								current = Core.CreateElement(closure.var1_create_qname, new seq209_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 5:
								state = 6;
								current = Core.CreateElement(closure.var1_create_qname, new seq210_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 6:
								state = 7;
								current = Core.CreateElement(closure.var1_create_qname, new seq211_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 7:
								state = 8;
								current = Core.CreateElement(closure.var1_create_qname, new seq212_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							case 8:
								state = 0;
								// The last child sets state 0 along with its item, so the ninth
								// call returns false.
								current = Core.CreateElement(closure.var1_create_qname, new seq213_seq_(closure.var11_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
			}
			#endregion
		}
		private partial class seq206_seq_ : IEnumerable
		{
			/// <summary>
			/// Node given only to the first per-match child.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Node shared by all eight per-match children.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The matched DoneeWithPan element from seq205_seq_.
			/// </summary>
			private IMFNode var3_current;
			public seq206_seq_(IMFNode var1_create_attribute_qname,  IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname  =  var1_create_attribute_qname;
				this.var2_create_attribute_qname  =  var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() => new Enumerator(this);

			#region Enumerator implementation
			private partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq206_seq_ closure;
				int state = 1;
				/// <summary>
				/// Keeps a reference to the sequence object, and its states read the three stored
				/// fields through it.
				/// </summary>
				public Enumerator(seq206_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// As in the other enumerators, Reset leaves state at 0 instead of 1.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position => pos;
				public object Current => current;
			}
			#endregion
		}
	}
}
