/*
 * Selects and extracts values from nested XML elements and yields them as short sequences of
 * attribute nodes and formatted numbers. The filter classes come in pairs. The inner one takes the
 * first item of a source sequence and keeps its ITR6 child elements that contain a ScheduleDPM
 * child. The outer one narrows those to elements whose ScheduleDPM/PlantMachinery path contains a
 * Rate40 child. Each "seq" class holds an attribute node, an attribute name and a context node.
 * Its enumerator yields exactly three items: the given attribute, a new attribute with value "n",
 * and a number read from ScheduleDPM/PlantMachinery/Rate40/DepreciationDetail under the context
 * node. Every enumerator is a state machine driven only by MoveNext.
 */
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using System.Data.OleDb;
using System.Web;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1498_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members

				/// <summary>
				/// Yields three items in a fixed order, one per call: the stored attribute node, a
				/// newly created attribute, then a numeric string. The fourth call finds state 0
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks the end of the sequence. Every case that yields sets the next
					// state before returning, so a later call resumes at the right step.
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
							// The attribute takes its name from the stored qualified name and
							// always gets the boxed string "n" as its value, whatever the context
							// node holds.
							current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Walks down from the context node through ScheduleDPM,
							// PlantMachinery, Rate40 and DepreciationDetail to TotalDepreciation,
							// taking the first match at each level. It then converts that node's
							// text through decimal, integer, unsigned long, decimal and double
							// before formatting it as text. For example, text 1250 parses to
							// decimal 1250, stays 1250 through the integer and unsigned steps, and
							// is formatted from the double 1250.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Outer filter of a pair. It consumes the elements produced by seq1500_filter over the
		/// same source and passes on only those that also have a Rate40 element under their first
		/// ScheduleDPM and first PlantMachinery.
		/// </summary>
		private class seq1499_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence handed unchanged to the inner seq1500_filter. Only its first item is
			/// read, and that happens inside the inner filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1499_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable Members
			/// <summary>
			/// Each call builds a new enumerator over this same object, so separate passes keep
			/// separate state and position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1499_filter.Enumerator(this);
			}
			#endregion
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last element yielded. Its value is only meaningful after MoveNext has returned
				/// true.
				/// </summary>
				object current;
				/// <summary>
				/// Count of elements yielded so far. After the first successful MoveNext it is 1.
				/// </summary>
				int pos = 0;

				seq1499_filter closure;
				public Enumerator(seq1499_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				/// <summary>
				/// Puts the enumerator straight into the finished state. A following MoveNext
				/// returns false instead of starting over, and pos is cleared to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports how many items have been yielded, which is the 1-based position of
				/// Current.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// 1 means not started, 2 means pulling candidates from the inner enumerator, 3
				/// means releasing it, and 0 means finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Inner enumerator over the ITR6 elements that already passed the ScheduleDPM
				/// test. It is created on the first MoveNext and cleared when the sequence ends.
				/// </summary>
				System.Collections.IEnumerator var2_filter = null;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Building the inner filter lazily means nothing is read from the
							// source until the first MoveNext call.
							var2_filter = new seq1500_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;

						case 2:
							// Skips rejected candidates within a single call. The first accepted
							// one breaks out and is yielded, and the next call resumes this loop
							// at state 2.
							while (true)
							{
								state = 2;
								// An exhausted inner enumerator moves the machine to state 3,
								// which releases it and reports the end.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// A candidate is kept only if Rate40 exists under the first
								// PlantMachinery of its first ScheduleDPM. Later ScheduleDPM or
								// PlantMachinery siblings are never checked.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									break;
								}
								state = 2;
							}
							// The candidate element itself is yielded, not the Rate40 element that
							// was found under it.
							current = var2_filter.Current;
							pos++;
							return true;

						case 3:
							state = 0;
							// Releases the inner enumerator as soon as it runs dry, so a caller
							// that never calls Dispose still frees it.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a caller stop early and still release the inner enumerator, whatever state
				/// the machine is in.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
		}


		/// <summary>
		/// Inner filter of a pair. It reads only the first item of its source, lists that item's
		/// ITR6 children (in the ITR6 namespace) and keeps those that have at least one ScheduleDPM
		/// child.
		/// </summary>
		private class seq1500_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1500_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable Members
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1500_filter.Enumerator(this);
			}
			#endregion
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq1500_filter closure;
				public Enumerator(seq1500_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first source item is examined. Any further items in the
							// source sequence are ignored, so only one parent's ITR6 children are
							// ever produced.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;

						case 2:
							while (true)
							{
								state = 2;
								// When no ITR6 children remain, the machine moves to state 3 and
								// ends the sequence.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// An ITR6 element with no ScheduleDPM child is skipped, so the
								// outer filter never sees it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							// The matching ITR6 element is yielded, and the enumerator keeps its
							// place for the next call.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;

						case 3:
							state = 0;
							// The child enumerator is released as soon as it is exhausted, and the
							// field is cleared so that a later Dispose does not reuse it.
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
				#endregion
			}
		}

		/// <summary>
		/// Three-item sequence like seq1498_seq_, except that its number comes from
		/// ExpdrOnTrforSaleAsset instead of TotalDepreciation.
		/// </summary>
		private class seq1501_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node that is yielded first, exactly as given to the constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute created on the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context element that the ScheduleDPM lookup on the third step starts from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1501_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			#region IEnumerable Members
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1501_seq_.Enumerator(this);
			}
			#endregion
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq1501_seq_ closure;
				public Enumerator(seq1501_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// First step: hands back the stored attribute node, and pos becomes 1.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Second step: creates the attribute with the fixed value "n", and pos
							// becomes 2.
							current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Third step: reads the first ExpdrOnTrforSaleAsset under
							// ScheduleDPM/PlantMachinery/Rate40/DepreciationDetail. It passes the
							// text through decimal, integer, unsigned long, decimal and double to
							// a string, and sets state 0 so the next call returns false.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Outer filter paired with seq1503_filter. It applies the same Rate40 test as
		/// seq1499_filter to the elements that filter yields.
		/// </summary>
		private class seq1502_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1502_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable Members
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1502_filter.Enumerator(this);
			}
			#endregion
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq1502_filter closure;
				public Enumerator(seq1502_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				System.Collections.IEnumerator var2_filter = null;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Wraps the same source in a new seq1503_filter, so this pair reads
							// the source independently of any other pair.
							var2_filter = new seq1503_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;

						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The test is the same as in seq1499_filter: Rate40 must exist
								// under the first PlantMachinery of the first ScheduleDPM.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;

						case 3:
							state = 0;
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
				#endregion
			}
		}


		/// <summary>
		/// Inner filter paired with seq1502_filter. It keeps the ITR6 children of the source's
		/// first item that have a ScheduleDPM child.
		/// </summary>
		private class seq1503_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1503_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable Members
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1503_filter.Enumerator(this);
			}
			#endregion
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq1503_filter closure;
				public Enumerator(seq1503_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first source item is examined. Any further items in the
							// source sequence are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;

						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// An element is accepted only if it has at least one ScheduleDPM
								// child. A single match is enough.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;

						case 3:
							state = 0;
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
				#endregion
			}
		}

		/// <summary>
		/// Three-item sequence that reads CapGainUs50 under the same
		/// ScheduleDPM/PlantMachinery/Rate40/DepreciationDetail path.
		/// </summary>
		private class seq1504_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1504_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			#region IEnumerable Members
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1504_seq_.Enumerator(this);
			}
			#endregion
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq1504_seq_ closure;
				public Enumerator(seq1504_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				int state = 1;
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
							current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Unlike the other sequences here, this conversion passes through a
							// signed long rather than an unsigned one. For example, text 300
							// becomes decimal 300, integer 300 and long 300 before it is formatted
							// from the double 300.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Outer filter paired with seq1506_filter. It keeps the ITR6 elements whose first
		/// ScheduleDPM/PlantMachinery contains a Rate40 element.
		/// </summary>
		private class seq1505_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1505_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable Members
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1505_filter.Enumerator(this);
			}
			#endregion
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq1505_filter closure;
				public Enumerator(seq1505_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				System.Collections.IEnumerator var2_filter = null;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner filter is built from the same source field on the first
							// MoveNext call.
							var2_filter = new seq1506_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;

						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Candidates that fail the Rate40 test are skipped inside the same
								// call, so one MoveNext may pass over several elements.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter.Current;
							pos++;
							return true;

						case 3:
							state = 0;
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
				#endregion
			}
		}


		/// <summary>
		/// Inner filter paired with seq1505_filter. It keeps the ITR6 children of the first source
		/// item that contain ScheduleDPM.
		/// </summary>
		private class seq1506_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1506_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			#region IEnumerable Members
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1506_filter.Enumerator(this);
			}
			#endregion
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq1506_filter closure;
				public Enumerator(seq1506_filter closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first item of the source is examined.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;

						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Elements without a ScheduleDPM child are skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									break;
								}
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;

						case 3:
							state = 0;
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
				#endregion
			}
		}

		/// <summary>
		/// Three-item sequence whose third item comes from WDVLastDay under
		/// ScheduleDPM/PlantMachinery/Rate40/DepreciationDetail, converted through the unsigned
		/// long chain.
		/// </summary>
		private class seq1507_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1507_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			#region IEnumerable Members
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1507_seq_.Enumerator(this);
			}
			#endregion
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos = 0;

				seq1507_seq_ closure;
				public Enumerator(seq1507_seq_ closure)
				{
					this.closure = closure;
				}

				#region IMFEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				#endregion

				#region IEnumerator Members

				public object Current
				{
					get { return current; }
				}

				int state = 1;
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
							current = Altova.Functions.Core.CreateAttribute((Altova.Types.QName)closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Each level takes only its first matching child, so the value comes
							// from the first DepreciationDetail under the first Rate40, even when
							// several exist.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("Rate40", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements((Altova.Types.QName)Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
				#endregion
			}
		}
		private partial class seq1508_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The fields mix qualified names, element and attribute nodes, and one sequence, and
			/// they are kept in the order of their numeric suffixes.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// The only field here that holds a whole sequence rather than a single node or name.
			/// </summary>
			private System.Collections.IEnumerable var4_filter_elements_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Types.QName var7_create_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
		}
	}

}
