/*
 * Nested enumerable classes that walk an XML node tree lazily and either keep or build nodes and
 * values as each item is requested. The filter classes take a sequence of nodes, enumerate the
 * ITR3 child elements of its first node, and yield only those whose PartB-TI child holds at least
 * one ProfBusGain or CapGain element. The seq classes yield three items in turn: an attribute node
 * handed in, a new attribute whose value is "n", and the text of one amount read from a fixed
 * element path below a given node. Each enumerator is a small state machine: MoveNext runs one
 * step per call, state 0 means finished, and the enumerable object that made it serves as a
 * read-only closure for its inputs.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq188_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields three items over three calls. On the fourth call state is already 0, so
				/// the loop is skipped and false is returned.
				/// </summary>
				public virtual bool MoveNext()
				{
					// The loop only repeats when a case breaks instead of returning; every case
					// here returns, so each call runs one case.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The next state is set before returning, so the following call
								// resumes at the next case.
								this.state = 2;
								// First item: the attribute node given to the closure, passed on
								// unchanged.
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								// Second item: a new attribute named by the closure's QName, with
								// the boxed string "n" as its value.
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// State 0 is set before the value is built, so this is the last
								// item even if building it throws.
								this.state = 0;
								// Third item: the text of the first ProfGainSpecBus under the
								// first ProfBusGain under the first PartB-TI below var3_current,
								// converted from text to decimal, integer, unsigned long, decimal,
								// double and back to text. For the text 1500 every step carries
								// the value 1500 before it becomes text again.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfGainSpecBus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, after the third item or after Reset.
					return false;
				}
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public virtual void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Lazily keeps the ITR3 elements under the first input node whose PartB-TI child holds at
		/// least one ProfBusGain.
		/// </summary>
		private class seq189_filter : IEnumerable
		{
			/// <summary>
			/// Only the first node of this sequence is used; it is read once, on the first
			/// MoveNext.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq189_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call builds a new enumerator with its own state and position, sharing only this
			/// object as its closure.
			/// </summary>
			public virtual IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq189_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item yielded; kept unchanged after the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position.
				/// </summary>
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq189_filter closure;
				/// <summary>
				/// Enumerator over the candidate ITR3 elements; set in state 1 and dropped in state
				/// 3 or Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator.
				/// </summary>
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq189_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, so a later MoveNext returns false at once instead of starting
				/// over.
				/// </summary>
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items returned so far, counted from 1 after the first successful
				/// MoveNext.
				/// </summary>
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Three states: 1 opens the inner enumerator, 2 scans it for the next match, 3
				/// releases it and ends.
				/// </summary>
				public virtual bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								this.state = 2;
								// The ITR3 children of the first input node become the candidates
								// scanned in state 2.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								// Break instead of return lets the while loop go straight on to
								// state 2 in the same call, so the first call can already yield a
								// match.
								break;
							case 2:
								// The inner enumerator keeps its place between calls, so each call
								// resumes after the element yielded last.
								while (var2_filter_elements_qname.MoveNext())
								{
									// Keeps the candidate only when the first PartB-TI child holds
									// at least one ProfBusGain; elements without one are skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										// The matching ITR3 element itself is yielded, not the
										// ProfBusGain found under it.
										this.current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Once no candidates are left, state 3 runs in the same call and
								// ends the sequence.
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								// Releases the inner enumerator at the normal end and clears the
								// field, then reports no more items.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when the caller stops early; after a normal end
				/// the field is already null.
				/// </summary>
				public virtual void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item sequence as seq188_seq_, reading the ProfGainSpecifiedBus amount
		/// instead.
		/// </summary>
		private class seq190_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item, with value "n".
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// Node under which the PartB-TI path for the third item is read.
			/// </summary>
			private IMFNode var3_current;
			public seq190_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A new enumerator per call, so the sequence can be walked more than once from one
			/// object.
			/// </summary>
			public virtual IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq190_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq190_seq_ closure;
				/// <summary>
				/// Starts at 1; 1, 2 and 3 yield the three items and 0 means done.
				/// </summary>
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq190_seq_ closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// One item per call, as in seq188_seq_; the fourth call returns false.
				/// </summary>
				public virtual bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Same chain as seq188_seq_, but the amount comes from
								// ProfGainSpecifiedBus under PartB-TI and ProfBusGain.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfGainSpecifiedBus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// No inner enumerator is held, so Dispose has nothing to release.
				/// </summary>
				public virtual void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same filter as seq189_filter: ITR3 elements whose PartB-TI holds a ProfBusGain.
		/// </summary>
		private class seq191_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq191_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public virtual IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq191_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq191_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq191_filter closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								this.state = 2;
								// Candidates are the ITR3 children of the first node in the
								// closure's sequence.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Exists checks only for at least one ProfBusGain; its content
									// is not read here.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										this.current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								// Inner enumerator released at the end of the scan, before
								// returning false.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public virtual void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the TotProfBusGain amount under PartB-TI and
		/// ProfBusGain.
		/// </summary>
		private class seq192_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq192_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public virtual IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq192_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq192_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq192_seq_ closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								this.state = 0;
								// For the text 250 the chain yields the text of 250 after the
								// integer, unsigned long, decimal and double steps.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public virtual void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Filter variant that keeps ITR3 elements whose PartB-TI holds at least one CapGain rather
		/// than ProfBusGain.
		/// </summary>
		private class seq193_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq193_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public virtual IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq193_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq193_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq193_filter closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								this.state = 2;
								// As in the other filters, only the first node of the input
								// sequence is searched.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// The test looks for CapGain under the first PartB-TI; ITR3
									// elements without one are skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										this.current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public virtual void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the TotalCapGains amount under PartB-TI and
		/// CapGain.
		/// </summary>
		private class seq194_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq194_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public virtual IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq194_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq194_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq194_seq_ closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Same conversion chain as the ProfBusGain readers, along the path
								// PartB-TI, CapGain, TotalCapGains.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalCapGains", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public virtual void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same CapGain filter as seq193_filter.
		/// </summary>
		private class seq195_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq195_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public virtual IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq195_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq195_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq195_filter closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								this.state = 2;
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Yields the ITR3 element when its PartB-TI holds a CapGain.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										this.current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public virtual void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the ShortTermUs111A amount under PartB-TI,
		/// CapGain and ShortTerm.
		/// </summary>
		private class seq196_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq196_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public virtual IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq196_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq196_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq196_seq_ closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Unlike the readers above, this chain goes through a signed long
								// instead of an unsigned long. For the text 300 the value stays
								// 300 through each step before it is turned back into text.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermUs111A", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing is held between calls, so there is nothing to dispose.
				/// </summary>
				public virtual void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same CapGain filter as seq193_filter and seq195_filter.
		/// </summary>
		private class seq197_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq197_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public virtual IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq197_filter.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq197_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq197_filter closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								this.state = 2;
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Keeps ITR3 elements whose first PartB-TI holds at least one
									// CapGain.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))))
									{
										this.current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public virtual void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence whose third item is the ShortTermOther amount under PartB-TI,
		/// CapGain and ShortTerm.
		/// </summary>
		private class seq198_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq198_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public virtual IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq198_seq_.Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq198_seq_ closure;
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq198_seq_ closure)
				{
					this.closure = closure;
				}
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
				public virtual bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Same signed-long chain as seq196_seq_, but it ends at
								// ShortTermOther.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermOther", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTerm", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CapGain", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release; the values are read straight from the closure's nodes.
				/// </summary>
				public virtual void Dispose()
				{
				}
			}
		}

		private partial class seq199_filter : IEnumerable
		{
			/// <summary>
			/// Input nodes; the enumerator's work starts from the first of them.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Stores the sequence only; nothing is enumerated until an enumerator is requested and
			/// moved.
			/// </summary>
			public seq199_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call gives an enumerator with fresh state, bound to this object for its input.
			/// </summary>
			public virtual IEnumerator GetEnumerator()
			{
				return new XmlToDataSet.MappingMapToExcel_file_3.seq199_filter.Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Object that made this enumerator, read for its input sequence.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_3.seq199_filter closure;
				/// <summary>
				/// Enumerator over candidate elements, held between MoveNext calls.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, the first step of the state machine; 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq199_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0 and the count back to 0, which leaves the enumerator finished
				/// rather than back at the start.
				/// </summary>
				public virtual void Reset()
				{
					state = 0;
					pos = 0;
				}
				public virtual int Position
				{
					get
					{
						return pos;
					}
				}
				public virtual object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
}
