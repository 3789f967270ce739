using System.Collections;
using Altova;
using Altova.Mapforce;
using Xlsx = Altova.Functions.Xlsx;
using core = Altova.Functions.Core;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3: Altova.TraceProvider
	{
		private partial class seq1506_seq_ : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three items in fixed order: the attribute node held by the closure, an
				/// attribute whose value is "n", and the truncated carry-forward amount. Consumers
				/// read these by position, so changing the case order changes which value lands
				/// where.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// Each case sets the next state before returning, so the following
								// MoveNext resumes at the next item. State 0 ends the sequence.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The amount is read from the first ScheduleCFL, then its first
								// LossCFFromPrev2ndYearFromAY, then its first CarryFwdLossDetail,
								// then its first OthSrcLossRaceHorseCF. Later siblings at any
								// level are never read. The text is parsed as a decimal and
								// truncated to an integer, so "1234.75" becomes 1234. It then goes
								// through unsigned long and back to decimal, then to double, and
								// is written as "1234". A negative amount is outside the unsigned
								// range, so its result depends on that conversion.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, after the last item has been produced.
					return false;
				}
				#region IEnumerator Members

				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Yields the ITR3 elements passed on by seq1508_filter whose first ScheduleCFL child has
		/// at least one LossCFFromPrevYrToAY child. Source order is kept and nothing is buffered.
		/// </summary>
		private class seq1507_filter : IEnumerable
		{
			IEnumerable			var1_filter_elements_qname;

			public seq1507_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new seq1507_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object					current;
				int						pos;
				seq1507_filter			closure;
				IEnumerator				var2_filter;
				int						state = 1;

				public Enumerator(seq1507_filter closure)
				{
					this.closure = closure;
					/*This implementation does not evaluate parameters until they are required.
					This would be more elegant in a C++ or Java implementation, but we can't do this in C#
					because to do so we would have to break out the MoveNext() code into its own method.
					C# does not permit yield return to appear in a try-catch.*/
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The inner sequence is built on the first MoveNext rather than in
								// the constructor, so no XML is touched until enumeration starts.
								var2_filter = new seq1508_filter(closure.var1_filter_elements_qname).GetEnumerator();
								// Falls straight through to the search, so the first call already
								// returns a match rather than an empty step.
								goto case 2;
							case 2:
							{
								state = 2;
								// Skips non-matching elements without returning. Only a match
								// leaves the loop through the break, and exhaustion leaves through
								// case 3.
								while (true)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Only the first ScheduleCFL is tested. A return whose second
									// ScheduleCFL carries the entry does not pass.
									if(core.Exists(core.FilterElements(core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
										break;
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as it runs dry. The field
								// is cleared so the later Dispose call does not hand the same
								// enumerator over a second time.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				#region IEnumerator Members

				public void Reset()
				{
					// Sets the terminal state, so MoveNext after Reset returns false rather than
					// restarting.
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
				/// Covers a caller that stops before the sequence is exhausted, when case 3 never
				/// ran.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Innermost filter: takes the first node of the input and yields its ITR3 children in the
		/// ITR3 namespace that contain at least one ScheduleCFL in the master namespace.
		/// </summary>
		private class seq1508_filter : IEnumerable
		{
			IEnumerable			var1_filter_elements_qname;

			public seq1508_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new seq1508_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object					current;
				int						pos;
				seq1508_filter			closure;
				IEnumerator				var2_filter_elements_qname;
				int						state = 1;

				public Enumerator(seq1508_filter closure)
				{
					this.closure = closure;
					/*This implementation does not evaluate parameters until they are required.
					This would be more elegant in a C++ or Java implementation, but we can't do this in C#
					because to do so we would have to break out the MoveNext() code into its own method.
					C# does not permit yield return to appear in a try-catch.*/
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Only the first input node is searched. Further nodes in the
								// input sequence are ignored.
								var2_filter_elements_qname = core.FilterElements(core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Namespaces differ by level: ITR3 sits in the ITR3 namespace,
									// while ScheduleCFL and everything below it sits in the master
									// namespace. A name in the wrong namespace never matches.
									if(core.Exists(core.FilterElements(core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				#region IEnumerator Members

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

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Like seq1506_seq_, but it yields four items: the closure's attribute node, "n", an extra
		/// attribute f with value "d", and the filing date as a number. The extra attribute is the
		/// only structural difference from the amount sequences.
		/// </summary>
		private class seq1509_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1509_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new seq1509_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object				current;
				int					pos;
				seq1509_seq_		closure;
				int					state = 1;

				public Enumerator(seq1509_seq_ closure)
				{
					this.closure = closure;
					/*This implementation does not evaluate parameters until they are required.
					This would be more elegant in a C++ or Java implementation, but we can't do this in C#
					because to do so we would have to break out the MoveNext() code into its own method.
					C# does not permit yield return to appear in a try-catch.*/
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 4;
								// The attribute name has an empty namespace, so it is created
								// unqualified.
								current = core.CreateAttribute(core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos++;
								return true;
							case 4:
								state = 0;
								// Reads DateOfFiling under the first ScheduleCFL, then the first
								// LossCFFromPrevYrToAY, then the first CarryFwdLossDetail. The
								// text is parsed as a date and turned into a spreadsheet date
								// serial, a day count held in a double, which is then written as
								// text. A value that does not parse as a date fails here, when
								// this item is requested, and not when the sequence is built.
								current = Altova.CoreTypes.DoubleToString(Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("DateOfFiling", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IEnumerator Members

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

				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Chains onto seq1511_filter and keeps only returns whose first ScheduleCFL, first
		/// LossCFFromPrevYrToAY and first CarryFwdLossDetail hold an HPLossCF. This checks the same
		/// path that seq1513_seq_ reads, so the amount read there has its element present.
		/// </summary>
		private class seq1510_filter : IEnumerable
		{
			IEnumerable			var1_filter_elements_qname;

			public seq1510_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new seq1510_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object					current;
				int						pos;
				seq1510_filter			closure;
				IEnumerator				var2_filter;
				int						state = 1;

				public Enumerator(seq1510_filter closure)
				{
					this.closure = closure;
					/*This implementation does not evaluate parameters until they are required.
					This would be more elegant in a C++ or Java implementation, but we can't do this in C#
					because to do so we would have to break out the MoveNext() code into its own method.
					C# does not permit yield return to appear in a try-catch.*/
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Each enumeration builds a fresh chain, so two enumerations of
								// one instance do not share position.
								var2_filter = new seq1511_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									if(core.Exists(core.FilterElements(core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
										break;
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				#region IEnumerator Members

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

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Same test as seq1507_filter on its own chain: passes ITR3 elements whose first
		/// ScheduleCFL has a LossCFFromPrevYrToAY.
		/// </summary>
		private class seq1511_filter : IEnumerable
		{
			IEnumerable			var1_filter_elements_qname;

			public seq1511_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new seq1511_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object					current;
				int						pos;
				seq1511_filter			closure;
				IEnumerator				var2_filter;
				int						state = 1;

				public Enumerator(seq1511_filter closure)
				{
					this.closure = closure;
					/*This implementation does not evaluate parameters until they are required.
					This would be more elegant in a C++ or Java implementation, but we can't do this in C#
					because to do so we would have to break out the MoveNext() code into its own method.
					C# does not permit yield return to appear in a try-catch.*/
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The three-level chain (seq1512, seq1511, seq1510) applies its
								// tests from the outermost element inward. Each level only adds a
								// narrower condition.
								var2_filter = new seq1512_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									if(core.Exists(core.FilterElements(core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
										break;
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				#region IEnumerator Members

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

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Same as seq1508_filter: yields ITR3 children of the first input node that contain a
		/// ScheduleCFL.
		/// </summary>
		private class seq1512_filter : IEnumerable
		{
			IEnumerable			var1_filter_elements_qname;

			public seq1512_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new seq1512_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object					current;
				int						pos;
				seq1512_filter			closure;
				IEnumerator				var2_filter_elements_qname;
				int						state = 1;

				public Enumerator(seq1512_filter closure)
				{
					this.closure = closure;
					/*This implementation does not evaluate parameters until they are required.
					This would be more elegant in a C++ or Java implementation, but we can't do this in C#
					because to do so we would have to break out the MoveNext() code into its own method.
					C# does not permit yield return to appear in a try-catch.*/
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = core.FilterElements(core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									if(core.Exists(core.FilterElements(core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				#region IEnumerator Members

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

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Amount sequence for HPLossCF under LossCFFromPrevYrToAY. The order and conversions match
		/// seq1506_seq_.
		/// </summary>
		private class seq1513_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1513_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new seq1513_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object				current;
				int					pos;
				seq1513_seq_		closure;
				int					state = 1;

				public Enumerator(seq1513_seq_ closure)
				{
					this.closure = closure;
					/*This implementation does not evaluate parameters until they are required.
					This would be more elegant in a C++ or Java implementation, but we can't do this in C#
					because to do so we would have to break out the MoveNext() code into its own method.
					C# does not permit yield return to appear in a try-catch.*/
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same truncation chain as the race-horse amount:
								// "5000.9" yields "5000". Only the first element at each level of
								// the path is read.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				#region IEnumerator Members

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

				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Chains onto seq1515_filter and keeps returns whose first path down to CarryFwdLossDetail
		/// holds a BusLossOthThanSpecLossCF.
		/// </summary>
		private class seq1514_filter : IEnumerable
		{
			IEnumerable			var1_filter_elements_qname;

			public seq1514_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new seq1514_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object					current;
				int						pos;
				seq1514_filter			closure;
				IEnumerator				var2_filter;
				int						state = 1;

				public Enumerator(seq1514_filter closure)
				{
					this.closure = closure;
					/*This implementation does not evaluate parameters until they are required.
					This would be more elegant in a C++ or Java implementation, but we can't do this in C#
					because to do so we would have to break out the MoveNext() code into its own method.
					C# does not permit yield return to appear in a try-catch.*/
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								var2_filter = new seq1515_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									// Tests existence only. The element's text is not checked
									// here, so an empty element passes this filter and is parsed
									// later by the reader of that value.
									if(core.Exists(core.FilterElements(core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
										break;
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				#region IEnumerator Members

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

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Middle level of this chain: keeps ITR3 elements whose first ScheduleCFL has a
		/// LossCFFromPrevYrToAY.
		/// </summary>
		private class seq1515_filter : IEnumerable
		{
			IEnumerable			var1_filter_elements_qname;

			public seq1515_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new seq1515_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object					current;
				int						pos;
				seq1515_filter			closure;
				IEnumerator				var2_filter;
				int						state = 1;

				public Enumerator(seq1515_filter closure)
				{
					this.closure = closure;
					/*This implementation does not evaluate parameters until they are required.
					This would be more elegant in a C++ or Java implementation, but we can't do this in C#
					because to do so we would have to break out the MoveNext() code into its own method.
					C# does not permit yield return to appear in a try-catch.*/
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								var2_filter = new seq1516_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if(!var2_filter.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									if(core.Exists(core.FilterElements(core.CreateQName("LossCFFromPrevYrToAY", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)core.First(core.FilterElements(core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
										break;
									state = 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							}
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				#region IEnumerator Members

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

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}

		/// <summary>
		/// Innermost level of this chain: ITR3 children of the first input node that contain a
		/// ScheduleCFL.
		/// </summary>
		private class seq1516_filter : IEnumerable
		{
			IEnumerable			var1_filter_elements_qname;

			public seq1516_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new seq1516_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object					current;
				int						pos;
				seq1516_filter			closure;
				IEnumerator				var2_filter_elements_qname;
				int						state = 1;

				public Enumerator(seq1516_filter closure)
				{
					this.closure = closure;
					/*This implementation does not evaluate parameters until they are required.
					This would be more elegant in a C++ or Java implementation, but we can't do this in C#
					because to do so we would have to break out the MoveNext() code into its own method.
					C# does not permit yield return to appear in a try-catch.*/
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								var2_filter_elements_qname = core.FilterElements(core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										goto case 3;
									}
									if(core.Exists(core.FilterElements(core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
										break;
									state = 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				#region IEnumerator Members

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

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
		}

		private partial class seq1517_seq_ : IEnumerable
		{
			/// <summary>
			/// These three fields stay fixed for every enumerator created from this instance. Each
			/// enumerator keeps only its own state and position.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1517_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new seq1517_seq_.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object				current;
				int					pos;
				seq1517_seq_		closure;
				int					state = 1;

				public Enumerator(seq1517_seq_ closure)
				{
					this.closure = closure;
					/*This implementation does not evaluate parameters until they are required.
					This would be more elegant in a C++ or Java implementation, but we can't do this in C#
					because to do so we would have to break out the MoveNext() code into its own method.
					C# does not permit yield return to appear in a try-catch.*/
				}
				#region IEnumerator Members

				/// <summary>
				/// Sets the terminal state like the other enumerators, so a reset enumerator yields
				/// nothing further.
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

				#endregion
			}
		}
	}
}
