/*
 * Builds lazy node sequences for a mapping: each class is an IEnumerable whose nested Enumerator
 * is a hand-written state machine that does its work only inside MoveNext. The four ITR6 filters
 * (seq1432, seq1435, seq1438, seq1441) take the first node of their input and yield its ITR6
 * children that have at least one ScheduleDPM child. seq1434, seq1437 and seq1440 each run one of
 * these filters and keep only the ITR6 elements whose first ScheduleDPM's first PlantMachinery has
 * a Rate30 child. seq1433, seq1436 and seq1439 yield three items: a given attribute node, a new
 * attribute with the string value "n", and one numeric leaf under
 * ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail, reformatted as a string. The filters
 * dispose their inner enumerator when it runs out or when they are disposed.
 */
using System;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{

		/// <summary>
		/// Yields the ITR6 children of the first node of the source that contain a ScheduleDPM
		/// child. Nothing is read until an enumerator is stepped, and each GetEnumerator call
		/// starts a fresh, independent pass.
		/// </summary>
		private class seq1432_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence. Only its first item is used, and it is cast to IMFNode, so that
			/// item must be a node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1432_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new state machine over this instance. The instance acts as the closure and
			/// is never changed by enumeration.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1432_filter.Enumerator(this);
			}

			/// <summary>
			/// State machine states: 1 means not started, 2 means scanning the ITR6 children, 3
			/// means exhausted and must clean up, and 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so Position is 1 after the first successful
				/// MoveNext.
				/// </summary>
				private int pos;

				private MappingMapToExcel_file_6.seq1432_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children. It is created on the first MoveNext and
				/// released in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1432_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the state to 0, the finished state, so a later MoveNext returns false
				/// without rescanning. A new pass has to come from GetEnumerator. The inner
				/// enumerator is left as it is.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Loops over states until one of them returns. Setup in state 1 falls through to
				/// the scan in state 2 within the same call, so the first call can already return
				/// an item.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								// The state is advanced before the inner enumerator is built, so
								// setup runs once per enumerator.
								this.state = 2;
								// ITR6 is looked up in its own namespace. ScheduleDPM and every
								// element below it use a second, shared namespace, and a QName
								// only matches when both name and namespace agree.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								// The state stays at 2 while this loop returns items, so each
								// later MoveNext resumes the same inner enumerator where it
								// stopped.
								while (this.var2_filter_elements_qname.MoveNext())
								{
									// Exists is true if at least one ScheduleDPM child is present.
									// An ITR6 element with none is skipped silently.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										this.current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								// The inner enumerator is exhausted, so control moves to cleanup
								// on the next pass of the outer loop.
								this.state = 3;
								break;

							case 3:
								// State 0 ends the outer loop, so every later MoveNext returns
								// false through the final return.
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with the state already at 0, either
					// after exhaustion or after Reset.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if enumeration is stopped early. Once state 3 has
				/// run, the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items in a fixed order: the attribute node passed in, a new
		/// attribute named by the given QName with value "n", and a string holding
		/// RealizationPeriodDuringYear read from the given node.
		/// </summary>
		private class seq1433_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the path ScheduleDPM/PlantMachinery/Rate30/DepreciationDetail is
			/// followed, taking the first match at each step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1433_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1433_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq1433_seq_ closure;

				/// <summary>
				/// 1, 2 and 3 each mark the next item to yield, and 0 means done. This enumerator
				/// holds no inner enumerator.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1433_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Trace: the first call yields the attribute node and sets pos to 1. The second
				/// yields the new attribute and sets pos to 2. The third yields the string, sets
				/// pos to 3 and sets the state to 0. The fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The node is yielded exactly as passed in, and no copy is made
								// here.
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								// A fresh attribute is created on every call that reaches this
								// state. Its QName comes from the constructor and its value is the
								// boxed string "n".
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;

							case 3:
								this.state = 0;
								// The leaf's text is parsed as a decimal and passed through
								// DecimalToInteger, DecimalToULong, ULongToDecimal and
								// DecimalToDouble before DoubleToString formats the result. Every
								// step of the path takes the first matching child only, so later
								// siblings are never read. The conversions run only when the third
								// item is requested.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationPeriodDuringYear", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								this.pos++;
								return true;
						}
					}
					// Reached only once the state is 0, after all three items or after Reset.
					return false;
				}

				/// <summary>
				/// Nothing to release, because every item is computed directly from the closure
				/// fields.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Runs seq1435_filter over the same source and keeps each ITR6 element whose first
		/// ScheduleDPM's first PlantMachinery child has a Rate30 child.
		/// </summary>
		private class seq1434_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1434_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1434_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq1434_filter closure;
				/// <summary>
				/// Enumerator over seq1435_filter's output, created on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1434_filter closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Each enumerator builds its own inner filter, so two passes never
								// share inner state.
								this.var2_filter = new MappingMapToExcel_file_6.seq1435_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								while (this.var2_filter.MoveNext())
								{
									// The inner filter only yields ITR6 elements that have a
									// ScheduleDPM child, so the first ScheduleDPM is present. Only
									// the first ScheduleDPM and its first PlantMachinery are
									// checked. For example, if the first PlantMachinery lacks
									// Rate30 but a second one has it, the element is rejected.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										this.current = var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;

							case 3:
								this.state = 0;
								// Disposing the inner filter's enumerator in turn releases that
								// filter's own ITR6 enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Stopping early still releases the whole chain through the inner filter's
				/// Dispose.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same logic as seq1432_filter: it yields the ITR6 children of the source's first node
		/// that have a ScheduleDPM child, and serves as the source for seq1434_filter.
		/// </summary>
		private class seq1435_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1435_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1435_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq1435_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1435_filter closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								while (this.var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										this.current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;

							case 3:
								this.state = 0;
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
		/// Same three-item sequence as seq1433_seq_, except that the third item comes from
		/// HalfRateDeprAmt under the same path.
		/// </summary>
		private class seq1436_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1436_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1436_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq1436_seq_ closure;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1436_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;

							case 3:
								this.state = 0;
								// The path and conversion chain are identical to seq1433_seq_.
								// Only the final element name differs, and again only the first
								// match at each level is read.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HalfRateDeprAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								this.pos++;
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
		/// Same filtering as seq1434_filter, with seq1438_filter as its source.
		/// </summary>
		private class seq1437_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1437_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1437_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq1437_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1437_filter closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Builds a new seq1438_filter enumerator per pass from the same
								// source sequence.
								this.var2_filter = new MappingMapToExcel_file_6.seq1438_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								while (this.var2_filter.MoveNext())
								{
									// This test is identical to seq1434_filter's: the first
									// ScheduleDPM, then its first PlantMachinery, must have a
									// Rate30 child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										this.current = var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;

							case 3:
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same logic as seq1432_filter, used as the source for seq1437_filter.
		/// </summary>
		private class seq1438_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1438_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1438_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq1438_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1438_filter closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								while (this.var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										this.current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;

							case 3:
								this.state = 0;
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
		/// Same three-item sequence as seq1433_seq_, with DepreciationAtFullRate as the leaf read
		/// for the third item.
		/// </summary>
		private class seq1439_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1439_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1439_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq1439_seq_ closure;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1439_seq_ closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;

							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;

							case 3:
								this.state = 0;
								// The third item uses the same first-match path and the same
								// conversion chain as seq1433_seq_, ending at
								// DepreciationAtFullRate.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								this.pos++;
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
		/// Same filtering as seq1434_filter, with seq1441_filter as its source.
		/// </summary>
		private class seq1440_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1440_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1440_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq1440_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1440_filter closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Each enumerator builds its own seq1441_filter enumerator over
								// the shared source sequence.
								this.var2_filter = new MappingMapToExcel_file_6.seq1441_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								while (this.var2_filter.MoveNext())
								{
									// The item is kept only if the first PlantMachinery under the
									// first ScheduleDPM has at least one Rate30 child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate30", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
									{
										this.current = var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;

							case 3:
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same logic as seq1432_filter, used as the source for seq1440_filter.
		/// </summary>
		private class seq1441_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1441_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1441_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq1441_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1441_filter closure)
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
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								while (this.var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										this.current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;

							case 3:
								this.state = 0;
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

		private partial class seq1442_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same three closure values as the other _seq_ classes: an attribute node, a QName for
			/// a new attribute, and the context node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the arguments. Nothing is evaluated until an enumerator is stepped.
			/// </summary>
			public seq1442_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1442_seq_.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The last yielded item and the count of items yielded, exposed through Current
				/// and Position.
				/// </summary>
				private object current;
				private int pos;

				private MappingMapToExcel_file_6.seq1442_seq_ closure;

				/// <summary>
				/// Starts at 1, the same initial state the other _seq_ enumerators use for their
				/// first item.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1442_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves straight to state 0 and clears the count, matching the Reset of the other
				/// enumerators in this class.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Returns the count of items yielded so far.
				/// </summary>
				public int Position
				{
					get { return this.pos; }
				}

				public object Current
				{
					get { return this.current; }
				}
			}
		}
	}
}
