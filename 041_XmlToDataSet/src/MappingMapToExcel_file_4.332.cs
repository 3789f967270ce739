/*
 * Lazily builds sequences of element nodes with small state-machine enumerators. The seq3719
 * enumerator yields six elements that share one name, and each element's content comes from one of
 * seq3720_seq_ to seq3725_seq_: two attribute nodes followed by a fixed string. The seq3726_join
 * enumerator makes six filter passes over one source, and for each node a pass yields it emits an
 * element whose content is two attribute nodes plus a value. In seq3728_seq_ that value is read
 * from inside the matched node. Every enumerator works the same way: state starts at 1, each
 * MoveNext sets the next state before it returns, state 0 means finished, and pos counts the items
 * yielded so far.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.XPath;
	using Altova;
	using Altova.Functions;
	using Altova.Types;
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq3719_seq_ : IEnumerable  // sequence
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator  // sequence
			{
				/// <summary>
				/// Each of the six states yields one element named closure.var1_create_qname.
				/// closure.var2_create_attribute_qname goes in as the first content item of every
				/// element, and var3 to var8 each go in as the second item of exactly one element,
				/// so the attributes must be set on the closure before enumeration starts.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so one call runs one case and the loop only ends once
					// state reaches 0; a call made after the sixth element falls straight through
					// to return false.
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							// The next state is stored before the element is built, so the
							// following call resumes at case 2 no matter what happens to current.
							state = 2;
							current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq3720_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							// pos is 1 after the first element and 6 after the last, which matches
							// the number of elements yielded.
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq3721_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq3722_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq3723_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq3724_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						case 6:
							// The sixth element sets state 0, so this call still returns true and
							// the next call returns false.
							state = 0;
							current = Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq3725_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Content for the first seq3719 element: its two attribute nodes, then the literal text
		/// STTNonSpecBus, which is also the element name that seq3728_seq_ reads under IncChrgSTT.
		/// </summary>
		private class seq3720_seq_ : IEnumerable  // sequence
		{
			/// <summary>
			/// Both nodes are stored by reference at construction and handed out unchanged by the
			/// enumerator.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq3720_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call makes a new enumerator that starts at state 1, so the same seq can be
			/// enumerated again after an earlier enumerator has finished.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator  // sequence
			{
				/// <summary>
				/// current stays null until the first successful MoveNext and keeps the last item
				/// after enumeration ends.
				/// </summary>
				object current;
				int pos = 0;
				seq3720_seq_ closure;
				/// <summary>
				/// 1 means nothing has been yielded yet; 2 and 3 mean one or two items have been
				/// yielded; 0 means done.
				/// </summary>
				int state = 1;
				public Enumerator(seq3720_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset puts the enumerator into the finished state with pos 0, so a MoveNext
				/// after Reset returns false rather than starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Position reports how many items have been yielded, so it is 1 while Current
				/// holds the first item.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three states yield, in order, the first attribute, the second attribute, and the
				/// fixed string, and the third state sets 0 so the fourth call returns false.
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
							// The verbatim literal is yielded as a plain string object, not as a
							// node, so the content mixes IMFNode items with a string.
							current = @"STTNonSpecBus";
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same three-item shape as seq3720_seq_; the fixed third item here is STTSpecBus and the
		/// class feeds the second seq3719 element.
		/// </summary>
		private class seq3721_seq_ : IEnumerable  // sequence
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq3721_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator  // sequence
			{
				object current;
				int pos = 0;
				seq3721_seq_ closure;
				int state = 1;
				public Enumerator(seq3721_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields attribute one, attribute two, then the literal, and state 0 after the
				/// third item ends the sequence.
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
							current = @"STTSpecBus";
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same three-item shape; the fixed text is TotChrgAmtSTT and the class feeds the third
		/// seq3719 element.
		/// </summary>
		private class seq3722_seq_ : IEnumerable  // sequence
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq3722_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator  // sequence
			{
				object current;
				int pos = 0;
				seq3722_seq_ closure;
				int state = 1;
				public Enumerator(seq3722_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// The order of the two attributes follows the constructor arguments, so swapping
				/// them at the call site changes the output order.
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
							current = @"TotChrgAmtSTT";
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same three-item shape; the fixed text is TaxPaySTTAvgRate and the class feeds the fourth
		/// seq3719 element.
		/// </summary>
		private class seq3723_seq_ : IEnumerable  // sequence
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq3723_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator  // sequence
			{
				object current;
				int pos = 0;
				seq3723_seq_ closure;
				int state = 1;
				public Enumerator(seq3723_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// The order is the same here: the two stored attribute nodes first, then the
				/// literal string, and then false.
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
							current = @"TaxPaySTTAvgRate";
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same three-item shape; the fixed text is STTPaid and the class feeds the fifth seq3719
		/// element.
		/// </summary>
		private class seq3724_seq_ : IEnumerable  // sequence
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq3724_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator  // sequence
			{
				object current;
				int pos = 0;
				seq3724_seq_ closure;
				int state = 1;
				public Enumerator(seq3724_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call advances exactly one state, and the third state sets state to 0 so the
				/// sequence ends after three items.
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
							current = @"STTPaid";
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same three-item shape; the fixed text is RebateUs88E and the class feeds the sixth and
		/// last seq3719 element.
		/// </summary>
		private class seq3725_seq_ : IEnumerable  // sequence
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq3725_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator  // sequence
			{
				object current;
				int pos = 0;
				seq3725_seq_ closure;
				int state = 1;
				public Enumerator(seq3725_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// The yield order is the same as in the sibling classes: two attributes, then the
				/// literal, then false.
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
							current = @"RebateUs88E";
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// The join makes six passes over var1_filter_elements_qname, and each pass uses a
		/// different filter class and a different first attribute. var3_create_qname names every
		/// element produced, and var5_create_attribute_qname is the shared second attribute in all
		/// six passes.
		/// </summary>
		private class seq3726_join : IEnumerable  // join
		{
			IEnumerable var1_filter_elements_qname;
			QName var3_create_qname;
			/// <summary>
			/// var4, var7, var9, var11, var13 and var15 are the first attributes for passes one to
			/// six, in that order.
			/// </summary>
			IMFNode var4_create_attribute_qname;
			IMFNode var5_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			public seq3726_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var15_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator  // join
			{
				object current;
				int pos = 0;
				seq3726_join closure;
				/// <summary>
				/// One field per pass holds that pass's filter enumerator. Only one is live at a
				/// time, because each is created when its pass starts and disposed when its pass
				/// ends.
				/// </summary>
				IEnumerator var2_filter;
				IEnumerator var6_filter;
				IEnumerator var8_filter;
				IEnumerator var10_filter;
				IEnumerator var12_filter;
				IEnumerator var14_filter;
				int state = 1;
				public Enumerator(seq3726_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// The states form six groups: 1/3/4, 6/8/9, 11/13/14, 16/18/19, 21/23/24 and
				/// 26/28/29, which are start, yield loop and cleanup. For example, if the first
				/// filter yields two nodes, call one goes from case 1 to case 3 and yields with pos
				/// 1. Call two yields again from case 3 with pos 2. Call three gets false from the
				/// filter, disposes it in case 4 and goes on to case 6.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 3;
							// If the source is empty, the pass is skipped without building a
							// filter. The source is the same for every pass, so an empty source
							// skips all six passes in one call and returns false at case 26.
							if (!Core.Exists(closure.var1_filter_elements_qname))
								{ state = 6; goto case 6; }
							var2_filter = new MappingMapToExcel_file_4.seq3727_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 3;
						case 3:
							// The state is set again to 3 so that the call after a yield comes
							// back into this same loop and pulls the filter's next node.
							state = 3;
							if (!var2_filter.MoveNext())
								state = 4;
							else
							{
								// Content of each element: the pass-specific attribute, the shared
								// var5 attribute, and the node the filter just yielded, which
								// seq3728_seq_ later reads its value from.
								current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3728_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter.Current));
								pos++;
								return true;
							}
							goto case 4;
						case 4:
							state = 6;
							// The finished filter is released before the next pass starts, and the
							// field is set to null so that the Dispose method below gets null for
							// it rather than the spent enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							goto case 6;
						case 6:
							state = 8;
							if (!Core.Exists(closure.var1_filter_elements_qname))
								{ state = 11; goto case 11; }
							var6_filter = new MappingMapToExcel_file_4.seq3729_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 8;
						case 8:
							state = 8;
							if (!var6_filter.MoveNext())
								state = 9;
							else
							{
								// Second pass, built like the first, but with seq3729_filter, var7
								// as the first attribute, and seq3730_seq_ for the content.
								current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3730_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter.Current));
								pos++;
								return true;
							}
							goto case 9;
						case 9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
							goto case 11;
						case 11:
							state = 13;
							if (!Core.Exists(closure.var1_filter_elements_qname))
								{ state = 16; goto case 16; }
							var8_filter = new MappingMapToExcel_file_4.seq3731_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 13;
						case 13:
							state = 13;
							if (!var8_filter.MoveNext())
								state = 14;
							else
							{
								// Third pass: the filter is seq3731_filter, the first attribute is
								// var9, and the content comes from seq3732_seq_.
								current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3732_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var8_filter.Current));
								pos++;
								return true;
							}
							goto case 14;
						case 14:
							state = 16;
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
							goto case 16;
						case 16:
							state = 18;
							if (!Core.Exists(closure.var1_filter_elements_qname))
								{ state = 21; goto case 21; }
							var10_filter = new MappingMapToExcel_file_4.seq3733_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 18;
						case 18:
							state = 18;
							if (!var10_filter.MoveNext())
								state = 19;
							else
							{
								// Fourth pass, with seq3733_filter, var11 and seq3734_seq_.
								current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3734_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var10_filter.Current));
								pos++;
								return true;
							}
							goto case 19;
						case 19:
							state = 21;
							Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
							goto case 21;
						case 21:
							state = 23;
							if (!Core.Exists(closure.var1_filter_elements_qname))
								{ state = 26; goto case 26; }
							var12_filter = new MappingMapToExcel_file_4.seq3735_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 23;
						case 23:
							state = 23;
							if (!var12_filter.MoveNext())
								state = 24;
							else
							{
								// Fifth pass, with seq3735_filter, var13 and seq3736_seq_.
								current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3736_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var12_filter.Current));
								pos++;
								return true;
							}
							goto case 24;
						case 24:
							state = 26;
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
							goto case 26;
						case 26:
							state = 28;
							if (!Core.Exists(closure.var1_filter_elements_qname))
								{ state = 0; return false; }
							var14_filter = new MappingMapToExcel_file_4.seq3737_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 28;
						case 28:
							state = 28;
							if (!var14_filter.MoveNext())
								state = 29;
							else
							{
								// Sixth pass, with seq3737_filter, var15 and seq3738_seq_; var5 is
								// again the second attribute.
								current = Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq3738_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var14_filter.Current));
								pos++;
								return true;
							}
							goto case 29;
						case 29:
							// This is the end of the last pass: state 0 is set before the final
							// filter is released, so any further call returns false.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// This covers an enumeration that is stopped partway through a pass, where a
				/// filter is still open. Fields for passes that have not started yet, or that have
				/// already been cleaned up, hold null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
				}
			}
		}
		/// <summary>
		/// Yields each ITR4 element found under the first item of the source that has at least one
		/// ScheduleSTTR element inside it; the join uses it for its first pass.
		/// </summary>
		private class seq3727_filter : IEnumerable  // filter
		{
			IEnumerable var1_filter_elements_qname;
			public seq3727_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator  // filter
			{
				object current;
				int pos = 0;
				seq3727_filter closure;
				/// <summary>
				/// Holds the enumerator over the ITR4 candidates from state 1 until it is
				/// exhausted, at which point case 3 releases it.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq3727_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first item of the source is searched, so any further items
							// in var1_filter_elements_qname have no effect on this filter.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							// Candidates without a ScheduleSTTR element are skipped inside this
							// loop, so a single MoveNext call may consume several candidates
							// before it yields one or ends.
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
									{ state = 3; goto case 3; }
								if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleSTTR", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
								state = 2;
							}
							// The matched ITR4 node itself is yielded, and state stays 2, so the
							// next call continues scanning from the following candidate.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the candidate enumerator if enumeration stops before case 3 has run.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Content for first-pass join elements: the two attributes, then a numeric string taken
		/// from the matched node by going down through ScheduleSTTR, IncChrgSTT and STTNonSpecBus,
		/// using the first match at each level.
		/// </summary>
		private class seq3728_seq_ : IEnumerable  // sequence
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// This is the ITR4 node yielded by seq3727_filter, and the third item is read from it.
			/// </summary>
			IMFNode var3_current;
			public seq3728_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator  // sequence
			{
				object current;
				int pos = 0;
				seq3728_seq_ closure;
				int state = 1;
				public Enumerator(seq3728_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// The first two states hand back the stored attribute nodes. The third state is
				/// the only one that reads the document, so that lookup happens when the third item
				/// is requested, not when the seq is built.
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
							// The element text is parsed as a decimal, converted to an integer and
							// then to an unsigned long, turned back into a decimal, and finally
							// into a string. For example, a text of 1500 is emitted as the string
							// 1500.
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"STTNonSpecBus", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"IncChrgSTT", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleSTTR", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Applies the same ITR4-with-ScheduleSTTR test as seq3727_filter to the first source item,
		/// and serves as the join's second pass.
		/// </summary>
		private class seq3729_filter : IEnumerable  // filter
		{
			IEnumerable var1_filter_elements_qname;
			public seq3729_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator  // filter
			{
				object current;
				int pos = 0;
				seq3729_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq3729_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// As before, only the first item of the source is searched for ITR4
							// elements.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
									{ state = 3; goto case 3; }
								// A candidate is yielded only if a ScheduleSTTR element exists
								// under it; any other candidate is skipped without returning.
								if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleSTTR", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releases the candidate enumerator once it is exhausted, so that the
							// join's second pass can end.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the candidate enumerator when the enumeration is stopped early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq3730_seq_ : IEnumerable  // sequence
		{
			/// <summary>
			/// Content holder for second-pass join elements. It keeps the second pass's own
			/// attribute, the shared var5 attribute, and the node yielded by seq3729_filter.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// This is the matched ITR4 node from the second pass, kept for reading the value.
			/// </summary>
			IMFNode var3_current;
			public seq3730_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator  // sequence
			{
				/// <summary>
				/// The fields match the sibling sequence enumerators: the last item, the count of
				/// items yielded, the owning seq, and a state that starts at 1.
				/// </summary>
				object current;
				int pos = 0;
				seq3730_seq_ closure;
				int state = 1;
				public Enumerator(seq3730_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				/// <summary>
				/// Current holds whichever item the most recent successful MoveNext stored.
				/// </summary>
				public object Current { get { return current; } }
			}
		}
	}
}
