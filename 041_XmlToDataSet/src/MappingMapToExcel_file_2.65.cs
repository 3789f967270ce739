/*
 * Builds lazy node sequences for a mapping by stacking filter enumerables and fixed-length item
 * sequences. The filters narrow the ITR2 children of the first input item: first to those with a
 * ScheduleCGFor23 child, then to those whose first ScheduleCGFor23 has AccruOrRecOfCG, and in one
 * chain also to those with Short-Term beneath that. Each outer filter opens the next inner
 * filter's enumerator on its first MoveNext and pulls from it. Each Enumerator is a small state
 * machine: 1 means not started, 2 means scanning, 3 means exhausted and 0 means finished. The seq
 * classes store constructor arguments and hand out a set number of attributes, nodes, computed
 * strings or newly created elements, one per MoveNext. Nothing is read or built until a caller
 * enumerates.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
	
		#region filter_elements ExpressionForEach (aggregate calculation)
		private partial class seq691_filter : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields only those items from seq692_filter, run over the closure's
				/// var1_filter_elements_qname, whose first ScheduleCGFor23 child has at least one
				/// AccruOrRecOfCG child. The state field records where to resume, so each call
				/// returns at most one match.
				/// </summary>
				public bool MoveNext()
				{
					// The loop body runs only while the state is nonzero. Once cleanup has set it
					// to 0, the method falls through to the final return false.
					while (state != 0)
					{
						switch (state)
						{
							// State 1 is the first call. It breaks out of the switch and drops
							// into the setup code below, which opens the inner enumerator.
							case 1: break;
							// State 2 means a previous call returned a match. Jumping back into
							// the scan makes the inner enumerator continue after that item instead
							// of starting over.
							case 2: goto var2_filter_iter;
							// State 3 means the inner source ran out, so control goes straight to
							// cleanup.
							case 3: goto var2_filter_end;
		
							default: continue;
						}
		
						state = 2;
						// The inner filter has already kept only ITR2 elements that have
						// ScheduleCGFor23, so this level adds just the AccruOrRecOfCG test.
						var2_filter = new seq692_filter(closure.var1_filter_elements_qname).GetEnumerator();
		
					var2_filter_iter:
						while (true)
						{
							// The state is set back to 2 on every pass, so a later call resumes
							// the scan no matter how this call exits.
							state = 2;
							if (!var2_filter.MoveNext())
							{
								// The exhausted state is recorded before the jump, so the state
								// stays correct even though cleanup follows at once.
								state = 3;
								goto var2_filter_end;
							}
							// Core.First looks only at the first ScheduleCGFor23 child. An
							// AccruOrRecOfCG under a later sibling does not make the item match,
							// and items that fail the test are skipped without being returned.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								break;
						}
		
						// pos counts returned matches, so Position is 1 after the first match and
						// 2 after the second.
						current = var2_filter.Current;
						pos++;
						return true;
		
					// Cleanup sets state 0, so every later MoveNext returns false. The inner
					// enumerator is released and nulled so that the later Dispose passes null
					// rather than the same enumerator again.
					var2_filter_end:
		
						state = 0;
		
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Dispose lets a caller stop early. It releases the inner enumerator even in the
				/// middle of a scan.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		
					var2_filter = null;
				}
			}
		
		}
		#endregion
				
		#region filter_elements ExpressionForEach (aggregate calculation)
		/// <summary>
		/// Yields the ITR2 children of the first item of var1_filter_elements_qname, keeping only
		/// those that have at least one ScheduleCGFor23 child. This is the innermost layer that
		/// seq691_filter reads from.
		/// </summary>
		private class seq692_filter : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the last returned item for Current. After the end it still holds the final
				/// match.
				/// </summary>
				object current;
				int pos;
				seq692_filter closure;
				public object Current { get { return current; } }
				/// <summary>
				/// Enumerator over the ITR2 children. It is opened on the first MoveNext and nulled
				/// at the end.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the source. It becomes 2 while
				/// scanning, 3 when the source is exhausted and 0 when finished.
				/// </summary>
				int state = 1;
		
				public Enumerator(seq692_filter closure) 
				{
					this.closure = closure;
				}
				/// <summary>
				/// Reset sets the state to 0 rather than 1, so a following MoveNext returns false
				/// at once. To iterate again, call GetEnumerator for a new Enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts matches returned so far. It starts at 0 before the first MoveNext.
				/// </summary>
				public int Position { get { return pos; } }
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto var2_filter_elements_qname_iter;
							case 3: goto var2_filter_elements_qname_end;
		
							default: continue;
						}
		
						state = 2;
						// Only the first item of the input is searched. For an input of [a, b],
						// the ITR2 children of b are never seen.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
		
					var2_filter_elements_qname_iter:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto var2_filter_elements_qname_end;
							}
							// An ITR2 element is kept if it has one or more ScheduleCGFor23
							// children. The others are passed over inside this loop.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
						}
		
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
		
					var2_filter_elements_qname_end:
		
						state = 0;
		
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		
					var2_filter_elements_qname = null;
				}
			}
			/// <summary>
			/// Stores the source without reading it. Nothing is enumerated until MoveNext.
			/// </summary>
			public seq692_filter(IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Every call returns a new Enumerator with its own state and position, so two passes
			/// over one instance do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			/// <summary>
			/// The input whose first item supplies the ITR2 children.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			
		}
		#endregion
				
		#region seq ExpressionForEach (aggregate calculation)
		/// <summary>
		/// Yields exactly three items in order: the stored attribute node, a new attribute named
		/// var2_create_qname with the text "n", and a string computed from the Up16Of12To15Of3
		/// value under var3_current.
		/// </summary>
		private class seq693_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq693_seq_ closure;
				public object Current { get { return current; } }
				int state = 1;
		
				public Enumerator(seq693_seq_ closure) 
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
		
				public bool MoveNext()
				{
		
					// There is no inner enumerator here. The state only selects which of the three
					// items comes next.
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The stored node is returned unchanged, as the first item.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
				
							case 2:
								state = 3;
								// A new attribute is created each time an enumerator reaches this
								// state.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
				
							case 3:
								
								// The state becomes 0 before the value is computed. If the
								// conversion throws, later MoveNext calls return false instead of
								// retrying.
								state = 0;
								// Reads the first element along the path ScheduleCGFor23,
								// AccruOrRecOfCG, Short-Term, DateRange, Up16Of12To15Of3. Its text
								// goes through decimal, integer, unsigned 64-bit, decimal and
								// double conversions before it becomes a string. For example, the
								// text 1500 keeps the value 1500 at every step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of12To15Of3", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)closure.var3_current)))))))))))))))));
								pos++;
								return true;
								
		
						}
					// Reached after the third item, so the sequence length is always three.
					return false;
				}
				/// <summary>
				/// Dispose has nothing to release, since this enumerator opens no inner source.
				/// </summary>
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// The three arguments are stored as they are, and nothing is computed until
			/// enumeration.
			/// </summary>
			public seq693_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node whose ScheduleCGFor23 subtree supplies the computed third item.
			/// </summary>
			IMFNode var3_current;
			
		}
		#endregion
				
		#region filter_elements ExpressionForEach (aggregate calculation)
		/// <summary>
		/// The outermost of three stacked filters. It reads from seq695_filter and keeps only items
		/// whose first ScheduleCGFor23 has a first AccruOrRecOfCG with at least one Short-Term
		/// child.
		/// </summary>
		private class seq694_filter : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq694_filter closure;
				public object Current { get { return current; } }
				IEnumerator var2_filter;
				int state = 1;
		
				public Enumerator(seq694_filter closure) 
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto var2_filter_iter;
							case 3: goto var2_filter_end;
		
							default: continue;
						}
		
						state = 2;
						// Opens the middle filter, which in turn opens seq696_filter. Each inner
						// layer is created only when its outer layer first needs an item.
						var2_filter = new seq695_filter(closure.var1_filter_elements_qname).GetEnumerator();
		
					var2_filter_iter:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto var2_filter_end;
							}
							// Short-Term is checked only under the first AccruOrRecOfCG of the
							// first ScheduleCGFor23. The inner layers have already ensured that
							// both exist.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
								break;
						}
		
						current = var2_filter.Current;
						pos++;
						// Returns with state 2, so the next call resumes at the scan label.
						return true;
		
					var2_filter_end:
		
						state = 0;
		
						// Releasing this enumerator happens once the source is exhausted; the
						// inner layers' cleanup is left to their own MoveNext and Dispose.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				/// <summary>
				/// Early Dispose releases only the directly held seq695_filter enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		
					var2_filter = null;
				}
			}
			/// <summary>
			/// Passes the same input down, unchanged, to the two inner layers.
			/// </summary>
			public seq694_filter(IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			IEnumerable var1_filter_elements_qname;
			
		}
		#endregion
				
		#region filter_elements ExpressionForEach (aggregate calculation)
		/// <summary>
		/// The middle layer. It keeps items from seq696_filter whose first ScheduleCGFor23 child
		/// has an AccruOrRecOfCG child, which is the same test seq691_filter applies.
		/// </summary>
		private class seq695_filter : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq695_filter closure;
				public object Current { get { return current; } }
				IEnumerator var2_filter;
				int state = 1;
		
				public Enumerator(seq695_filter closure) 
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto var2_filter_iter;
							case 3: goto var2_filter_end;
		
							default: continue;
						}
		
						state = 2;
						// A new seq696_filter is built each time this enumerator starts, so
						// separate passes re-read the input.
						var2_filter = new seq696_filter(closure.var1_filter_elements_qname).GetEnumerator();
		
					var2_filter_iter:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto var2_filter_end;
							}
							// An item with ScheduleCGFor23 but no AccruOrRecOfCG under the first
							// one is dropped here, and the scan continues.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								break;
						}
		
						current = var2_filter.Current;
						pos++;
						return true;
		
					var2_filter_end:
		
						state = 0;
		
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
		
					var2_filter = null;
				}
			}
			public seq695_filter(IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			IEnumerable var1_filter_elements_qname;
			
		}
		#endregion
				
		#region filter_elements ExpressionForEach (aggregate calculation)
		/// <summary>
		/// The innermost layer beneath seq695_filter. It keeps the ITR2 children of the input's
		/// first item that have a ScheduleCGFor23 child.
		/// </summary>
		private class seq696_filter : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq696_filter closure;
				public object Current { get { return current; } }
				IEnumerator var2_filter_elements_qname;
				int state = 1;
		
				public Enumerator(seq696_filter closure) 
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
		
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto var2_filter_elements_qname_iter;
							case 3: goto var2_filter_elements_qname_end;
		
							default: continue;
						}
		
						state = 2;
						// Only the first input item is consulted, so any later items in
						// var1_filter_elements_qname have no effect.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
		
					var2_filter_elements_qname_iter:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto var2_filter_elements_qname_end;
							}
							// This existence check is the one the outer layers rely on before they
							// take Core.First of ScheduleCGFor23.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								break;
						}
		
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
		
					var2_filter_elements_qname_end:
		
						state = 0;
		
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
		
					var2_filter_elements_qname = null;
				}
			}
			public seq696_filter(IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			IEnumerable var1_filter_elements_qname;
			
		}
		#endregion
				
		#region seq ExpressionForEach (aggregate calculation)
		/// <summary>
		/// Has the same three-item shape as seq693_seq_, but the third item is read from
		/// Up16Of3To31Of3 instead of Up16Of12To15Of3.
		/// </summary>
		private class seq697_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq697_seq_ closure;
				public object Current { get { return current; } }
				int state = 1;
		
				public Enumerator(seq697_seq_ closure) 
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
		
				public bool MoveNext()
				{
		
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the stored node, returned as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
				
							case 2:
								state = 3;
								// The second item is a new attribute with the text "n" under the
								// given name.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
				
							case 3:
								
								state = 0;
								// The path and the conversion chain match seq693_seq_ except for
								// the last element name. A value of 250 comes out with the value
								// 250.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Short-Term", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)closure.var3_current)))))))))))))))));
								pos++;
								return true;
								
		
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
			public seq697_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			IMFNode var3_current;
			
		}
		#endregion
				
		#region seq ExpressionForEach (aggregate calculation)
		/// <summary>
		/// Yields four items: an attribute with the text "LG", a stored element node, and two
		/// elements that share one name, var3_create_qname. The first of these elements gets its
		/// content from seq699_seq_ and the second from seq723_join.
		/// </summary>
		private class seq698_seq_ : IEnumerable
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq698_seq_ closure;
				public object Current { get { return current; } }
				int state = 1;
		
				public Enumerator(seq698_seq_ closure) 
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
		
				public bool MoveNext()
				{
		
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// The attribute comes first in the sequence, ahead of any element.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("LG"));
								pos++;
								return true;
				
							case 2:
								state = 3;
								// The stored element is returned unchanged.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
				
							case 3:
								state = 4;
								// Builds the content sequence from var4_create_qname and the 24
								// nodes var5 through var28, in that order, then wraps it in an
								// element named var3_create_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq699_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
				
							case 4:
								
								// The state becomes 0 before the element is built, so this is the
								// last item whether or not building succeeds.
								state = 0;
								// This call passes var29, var4, var6 and var30, then var7 through
								// var28, to seq723_join. var5 is not passed here, and var29 and
								// var30 are used only in this call.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq723_join(closure.var29_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var30_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
								
		
						}
					// Reached after four items, or at once after Reset.
					return false;
				}
				public void Dispose()
				{
				}
			}
			/// <summary>
			/// Stores all thirty values without evaluating any of them. They are read only when
			/// MoveNext reaches the state that uses them.
			/// </summary>
			public seq698_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IEnumerable var29_filter_elements_qname, Altova.Types.QName var30_create_qname) 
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
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_filter_elements_qname = var29_filter_elements_qname;
				this.var30_create_qname = var30_create_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Returned as the second item without being copied by this class.
			/// </summary>
			IMFNode var2_create_element_qname;
			/// <summary>
			/// Used as the name for both created elements.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Given to both the seq699_seq_ and the seq723_join content.
			/// </summary>
			Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Used only in the seq699_seq_ content.
			/// </summary>
			IMFNode var5_create_attribute_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var17_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
			IMFNode var19_create_attribute_qname;
			IMFNode var20_create_attribute_qname;
			IMFNode var21_create_attribute_qname;
			IMFNode var22_create_attribute_qname;
			IMFNode var23_create_attribute_qname;
			IMFNode var24_create_attribute_qname;
			IMFNode var25_create_attribute_qname;
			IMFNode var26_create_attribute_qname;
			IMFNode var27_create_attribute_qname;
			IMFNode var28_create_attribute_qname;
			/// <summary>
			/// The input for seq723_join, used only in the fourth item.
			/// </summary>
			IEnumerable var29_filter_elements_qname;
			/// <summary>
			/// Passed only to seq723_join.
			/// </summary>
			Altova.Types.QName var30_create_qname;
			
		}
		#endregion
				
		#region seq ExpressionForEach (aggregate calculation)
		private partial class seq699_seq_ : IEnumerable
		{
			/// <summary>
			/// Matches in type and position the var4_create_qname argument that seq698_seq_ passes
			/// as its first value.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			/// <summary>
			/// This field and the ones that follow line up, in order, with the 24 attribute nodes
			/// seq698_seq_ passes as var5 through var28.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			IMFNode var3_create_attribute_qname;
			IMFNode var4_create_attribute_qname;
			IMFNode var5_create_attribute_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var17_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
			IMFNode var19_create_attribute_qname;
			IMFNode var20_create_attribute_qname;
			IMFNode var21_create_attribute_qname;
			IMFNode var22_create_attribute_qname;
			IMFNode var23_create_attribute_qname;
			IMFNode var24_create_attribute_qname;
			IMFNode var25_create_attribute_qname;
		}
		#endregion
				
	}
}
