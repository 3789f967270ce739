namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3512_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Position is the count of items produced so far: MoveNext adds one to pos just
				/// before each true return, so it reads 1 after the first item and 3 after the
				/// third.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Current is typed object because this sequence mixes two attribute nodes with a
				/// string literal.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// MoveNext steps through a fixed three-state machine: state 1 yields the first
				/// stored attribute node, state 2 the second, state 3 the literal string, and state
				/// 0 ends the sequence. One call advances one step, so a full pass gives three
				/// items and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state)
						{
						case 1:
							// The next state is stored before returning, so the following call
							// resumes at the second item.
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
							// State becomes 0 before the last item is returned, so the next call
							// matches no case and falls through to return false.
							state = 0;
							current = "DeductColdChainUs80_IB_11";
							pos++;
							return true;
						}
						// Reached for state 0 or any other unmatched value, and the enumerator
						// stays finished on every later call.
						return false;
					}
				}

				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence: the two attribute nodes given to the constructor, then a fixed
		/// string. Every GetEnumerator call starts a new, independent pass over these fields.
		/// </summary>
		private class seq3513_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The enumerator reads these through its closure reference on each MoveNext, not when
			/// it is created.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3513_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator in state 1, so two passes over the same
				// sequence do not share a position.
				return new XmlToDataSet.MappingMapToExcel_file_6.seq3513_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// State 1 is before the first item, 2 and 3 come after the first and second items,
				/// and 0 means finished.
				/// </summary>
				private int state;
				private object current;
				private int pos;
				/// <summary>
				/// Back-reference to the owning sequence, whose fields supply the items.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_6.seq3513_seq_ closure;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq3513_seq_ closure)
				{
					this.closure = closure;
					// Starting in state 1 makes the first MoveNext yield the first attribute node.
					state = 1;
				}

				/// <summary>
				/// Reset sets the finished state 0 and zeroes Position, so a MoveNext after Reset
				/// returns false rather than the first item.
				/// </summary>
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
				/// Same three-step walk: for example, four calls return true, true, true and false,
				/// with Current set to the first node, the second node, the string, and left on the
				/// string.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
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
							// The third item is a string literal, not a node, which is why current
							// is declared as object.
							current = "DeductFruitVegUs80_IB_11A";
							pos++;
							return true;
						}
						return false;
					}
				}

				/// <summary>
				/// No inner enumerators are held, so disposing has nothing to do.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-item shape as the other sequence classes: two attribute nodes, then a fixed
		/// string. Only the string differs.
		/// </summary>
		private class seq3514_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3514_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call keeps separate passes independent.
				return new XmlToDataSet.MappingMapToExcel_file_6.seq3514_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state;
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq3514_seq_ closure;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq3514_seq_ closure)
				{
					this.closure = closure;
					// State 1 is the start; 0 is the finished state.
					state = 1;
				}

				public void Reset()
				{
					// After Reset the enumerator is finished, not rewound: the next MoveNext
					// returns false.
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
				/// Yields the first node, the second node, then the literal, and afterwards returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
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
							// State 0 is set before the final item is returned, so the call after
							// this one ends the sequence.
							current = "DeductFoodGrainUs80_IB_11A";
							pos++;
							return true;
						}
						return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Two attribute nodes followed by a fixed string, in that order.
		/// </summary>
		private class seq3515_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3515_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each pass gets its own state and position.
				return new XmlToDataSet.MappingMapToExcel_file_6.seq3515_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state;
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq3515_seq_ closure;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq3515_seq_ closure)
				{
					this.closure = closure;
					state = 1;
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
				/// Three true returns, one per state 1, 2 and 3, and then false on every later
				/// call.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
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
							// The final, string-valued item of this sequence.
							current = "DeductRurHospUs80_IB_11B";
							pos++;
							return true;
						}
						return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Two attribute nodes followed by a fixed string. The structure is the same as the
		/// preceding sequence classes.
		/// </summary>
		private class seq3516_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3516_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator in state 1 per call.
				return new XmlToDataSet.MappingMapToExcel_file_6.seq3516_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state;
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq3516_seq_ closure;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq3516_seq_ closure)
				{
					this.closure = closure;
					state = 1;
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
				/// State 1 gives the first node, state 2 the second, state 3 the string, and state
				/// 0 reports no more items.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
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
							// Last item, after which the state is already 0.
							current = "TotSchedule80_IB";
							pos++;
							return true;
						}
						return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Concatenates fourteen groups of created elements in fixed order. Each group checks that
		/// the input is non-empty, runs its own filter class over the input, and wraps every node
		/// the filter keeps in a new element named var3_create_qname. That element's content is a
		/// three-part sequence: the group's attribute node, var5_create_qname, and the kept node.
		/// </summary>
		private class seq3517_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input shared by all fourteen groups. Each group tests it with Exists and hands
			/// it to a new filter, so it is enumerated again for every group.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The name used for every element created here, in all groups.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute for the first group (seq3518_filter / seq3519_seq_). var7 through var31
			/// below belong to groups two to fourteen, in the same order as their filters.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// QName passed as the middle part of every group's content sequence.
			/// </summary>
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;

			/// <summary>
			/// The constructor only stores references. Nothing is filtered or created until an
			/// enumerator is advanced.
			/// </summary>
			public seq3517_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_6.seq3517_join.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state;
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq3517_join closure;
				/// <summary>
				/// Inner enumerator of the group currently running. Each group disposes and nulls
				/// its filter before the next group opens one, so during normal iteration at most
				/// one of these fields is non-null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter;
				private System.Collections.IEnumerator var22_filter;
				private System.Collections.IEnumerator var24_filter;
				private System.Collections.IEnumerator var26_filter;
				private System.Collections.IEnumerator var28_filter;
				private System.Collections.IEnumerator var30_filter;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq3517_join closure)
				{
					this.closure = closure;
					// State 1 opens the first group. The states then run in steps of five per
					// group: open (1, 6, ..., 66), pull (3, 8, ..., 68) and close (4, 9, ..., 69).
					state = 1;
				}

				public void Reset()
				{
					// Reset marks the enumerator finished and zeroes Position. It does not touch
					// the inner filter fields.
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
				/// Each call resumes from the state left by the previous call. It returns after
				/// producing one element, or after running through every remaining group and
				/// finding nothing. Empty groups are skipped inside a single call, so one MoveNext
				/// may pass through many states.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state)
						{
						case 1:
							// The pull state is stored first. If the input is empty it is
							// overwritten with 6, the open state of the next group, and continue
							// re-dispatches the switch without creating this group's filter.
							state = 3;
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 6;
								continue;
							}
							// The filter is built only after Exists has confirmed the input has an
							// item, which the filter's use of First relies on.
							var2_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3518_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							// Jumping straight to the pull state delivers the group's first
							// element in this same call.
							goto case 3;
						case 3:
							// Restating the pull state means a return from here resumes in this
							// case on the next call.
							state = 3;
							// When the filter has no more nodes, the next pass of the loop
							// disposes it in state 4.
							if ((!(var2_filter.MoveNext()))) {
								state = 4;
								continue;
							}
							// For example, if the filter yields nodes A and B, calls one and two
							// return elements whose content is (var4, var5, A) and (var4, var5,
							// B). Call three finds the filter exhausted, closes it and moves on to
							// group two in the same call.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3519_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var2_filter.Current));
							// Position counts created elements across all groups, not per group.
							pos++;
							return true;
						case 4:
							// The next group's open state is stored before disposal, so the
							// machine continues at group two.
							state = 6;
							// The finished filter is released before the next group's filter is
							// created.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto case 6;
						case 6:
							state = 8;
							// Group two repeats the existence test on the same input and uses its
							// own filter, attribute var7 and content class.
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 11;
								continue;
							}
							var6_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3520_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 8;
						case 8:
							state = 8;
							if ((!(var6_filter.MoveNext()))) {
								state = 9;
								continue;
							}
							// The element name and the middle QName are shared by every group.
							// Only the attribute and the filtered node differ.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3521_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var6_filter.Current));
							pos++;
							return true;
						case 9:
							state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							goto case 11;
						case 11:
							state = 13;
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 16;
								continue;
							}
							// Group three: seq3522_filter over the same input, with attribute
							// var9.
							var8_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3522_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 13;
						case 13:
							state = 13;
							if ((!(var8_filter.MoveNext()))) {
								state = 14;
								continue;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3523_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var8_filter.Current));
							pos++;
							return true;
						case 14:
							state = 16;
							Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							goto case 16;
						case 16:
							state = 18;
							// Group four follows the same open, pull and close pattern with states
							// 16, 18 and 19.
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 21;
								continue;
							}
							var10_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3524_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 18;
						case 18:
							state = 18;
							if ((!(var10_filter.MoveNext()))) {
								state = 19;
								continue;
							}
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3525_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var10_filter.Current));
							pos++;
							return true;
						case 19:
							state = 21;
							Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
							var10_filter = null;
							goto case 21;
						case 21:
							state = 23;
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 26;
								continue;
							}
							var12_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3526_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 23;
						case 23:
							state = 23;
							if ((!(var12_filter.MoveNext()))) {
								state = 24;
								continue;
							}
							// Group five pairs filter seq3526_filter with attribute var13.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3527_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var12_filter.Current));
							pos++;
							return true;
						case 24:
							state = 26;
							Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
							var12_filter = null;
							goto case 26;
						case 26:
							state = 28;
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 31;
								continue;
							}
							var14_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3528_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 28;
						case 28:
							state = 28;
							if ((!(var14_filter.MoveNext()))) {
								state = 29;
								continue;
							}
							// Group six uses attribute var15 with the nodes from seq3528_filter.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3529_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var14_filter.Current));
							pos++;
							return true;
						case 29:
							state = 31;
							Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
							var14_filter = null;
							goto case 31;
						case 31:
							state = 33;
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 36;
								continue;
							}
							var16_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3530_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 33;
						case 33:
							state = 33;
							if ((!(var16_filter.MoveNext()))) {
								state = 34;
								continue;
							}
							// Group seven uses attribute var17.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3531_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var16_filter.Current));
							pos++;
							return true;
						case 34:
							state = 36;
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
							var16_filter = null;
							goto case 36;
						case 36:
							state = 38;
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 41;
								continue;
							}
							var18_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3532_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 38;
						case 38:
							state = 38;
							if ((!(var18_filter.MoveNext()))) {
								state = 39;
								continue;
							}
							// Group eight uses attribute var19.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3533_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var18_filter.Current));
							pos++;
							return true;
						case 39:
							state = 41;
							Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
							var18_filter = null;
							goto case 41;
						case 41:
							state = 43;
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 46;
								continue;
							}
							var20_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3534_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 43;
						case 43:
							state = 43;
							if ((!(var20_filter.MoveNext()))) {
								state = 44;
								continue;
							}
							// Group nine uses attribute var21.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3535_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var20_filter.Current));
							pos++;
							return true;
						case 44:
							state = 46;
							Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
							var20_filter = null;
							goto case 46;
						case 46:
							state = 48;
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 51;
								continue;
							}
							var22_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3536_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 48;
						case 48:
							state = 48;
							if ((!(var22_filter.MoveNext()))) {
								state = 49;
								continue;
							}
							// Group ten uses attribute var23.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3537_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var22_filter.Current));
							pos++;
							return true;
						case 49:
							state = 51;
							Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
							var22_filter = null;
							goto case 51;
						case 51:
							state = 53;
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 56;
								continue;
							}
							var24_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3538_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 53;
						case 53:
							state = 53;
							if ((!(var24_filter.MoveNext()))) {
								state = 54;
								continue;
							}
							// Group eleven uses attribute var25.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3539_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var24_filter.Current));
							pos++;
							return true;
						case 54:
							state = 56;
							Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
							var24_filter = null;
							goto case 56;
						case 56:
							state = 58;
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 61;
								continue;
							}
							var26_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3540_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 58;
						case 58:
							state = 58;
							if ((!(var26_filter.MoveNext()))) {
								state = 59;
								continue;
							}
							// Group twelve uses attribute var27.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3541_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var26_filter.Current));
							pos++;
							return true;
						case 59:
							state = 61;
							Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
							var26_filter = null;
							goto case 61;
						case 61:
							state = 63;
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 66;
								continue;
							}
							var28_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3542_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 63;
						case 63:
							state = 63;
							if ((!(var28_filter.MoveNext()))) {
								state = 64;
								continue;
							}
							// Group thirteen uses attribute var29.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3543_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var28_filter.Current));
							pos++;
							return true;
						case 64:
							state = 66;
							Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
							var28_filter = null;
							goto case 66;
						case 66:
							state = 68;
							// In the last group an empty input goes straight to state 0, since no
							// group follows.
							if ((!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))) {
								state = 0;
								continue;
							}
							var30_filter = (new XmlToDataSet.MappingMapToExcel_file_6.seq3544_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 68;
						case 68:
							state = 68;
							if ((!(var30_filter.MoveNext()))) {
								state = 69;
								continue;
							}
							// Group fourteen uses attribute var31 and filter seq3544_filter.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new XmlToDataSet.MappingMapToExcel_file_6.seq3545_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var30_filter.Current));
							pos++;
							return true;
						case 69:
							// After the last group the machine is finished, so every later call
							// returns false.
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
							var30_filter = null;
							// break leaves the switch for the return false below, which ends the
							// whole join.
							break;
						}
						// Reached after the final break, or for state 0 and any unmatched state.
						return false;
					}
				}

				/// <summary>
				/// Releases whichever inner filter is still open when the caller stops before the
				/// end. All fourteen fields are disposed because the code keeps no record of which
				/// group is active, and each is nulled so no reference is kept.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
				}
			}
		}
		/// <summary>
		/// Reads only the first item of its input as a node and enumerates the elements
		/// FilterElements returns for the name ITR6 under it. It keeps just those candidates that
		/// contain at least one element named Schedule80_IB in the second namespace, yielding them
		/// in the order FilterElements gives them.
		/// </summary>
		private class seq3518_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence. Only its first item is used.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3518_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_6.seq3518_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private int state;
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq3518_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 candidates. It is opened in state 1 and released in
				/// state 3, or in Dispose if iteration stops early.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq3518_filter closure)
				{
					this.closure = closure;
					// State 1 opens the candidate enumerator; state 2 tests candidates; state 3
					// closes and finishes.
					state = 1;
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
				/// Each call keeps pulling candidates until one passes the test or they run out.
				/// Rejected candidates never end a call by themselves.
				/// </summary>
				public bool MoveNext()
				{
					while (true) {
						switch (state)
						{
						case 1:
							state = 2;
							// The first input item is cast to a node. Any further items in the
							// input are ignored.
							var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							// Goes straight into testing, so the first kept candidate is returned
							// by the first call.
							goto case 2;
						case 2:
							state = 2;
							// Once no candidates are left, state 3 disposes the enumerator and
							// ends the sequence.
							if ((!(var2_filter_elements_qname.MoveNext()))) {
								state = 3;
								continue;
							}
							{
								// A candidate without a matching child is skipped by staying in
								// state 2. For example, with three ITR6 candidates where only the
								// second qualifies, the first call returns the second candidate.
								// The next call rejects the third, moves to state 3 and returns
								// false.
								if ((!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))))
								{
									state = 2;
									continue;
								}
								// The kept candidate itself is returned, not the matching
								// Schedule80_IB element.
								current = var2_filter_elements_qname.Current;
								// Position counts kept candidates only; rejected ones do not
								// advance it.
								pos++;
								return true;
							}
						case 3:
							state = 0;
							// Releases the candidate enumerator as soon as it is exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							// break exits the switch, and the return false below ends the
							// sequence.
							break;
						}
						return false;
					}
				}

				/// <summary>
				/// Releases the candidate enumerator if the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq3519_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node supplied by the join for the group using this sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The QName the join passes as the middle part of the content.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node kept by the group's filter, which this sequence ends with.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the join group's attribute, the shared QName and the filtered node. The join
			/// passes a new instance as the content of each element it creates.
			/// </summary>
			public seq3519_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a new pass over the three stored parts.
				return new XmlToDataSet.MappingMapToExcel_file_6.seq3519_seq_.Enumerator(this);
			}
		}
	}
}
