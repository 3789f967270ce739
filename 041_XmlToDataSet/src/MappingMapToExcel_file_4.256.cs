/*
 * Builds lazily evaluated node sequences over a tax-return XML tree, in four groups that each pair
 * an outer filter, an inner filter and a sequence class. The inner filter takes the first item of
 * its input, lists that item's ITR4 elements and keeps those with a ScheduleDPM child. The outer
 * filter scans the inner one and keeps items whose first ScheduleDPM's first PlantMachinery has a
 * Rate80 child. Each sequence class yields two attribute nodes it was given, then a string read
 * from the tree; the three shown enumerators differ only in the last element of that path. Every
 * enumerator is a hand-written state machine that reads no XML until the first MoveNext, and each
 * GetEnumerator call starts a fresh pass.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Resources;
using System.Security.Cryptography;
using Altova.Mapforce;
using System.Web;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{

		private partial class seq2947_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores only the input sequence; all filtering is deferred to the enumerator, so
			/// building this object does no XML work.
			/// </summary>
			public seq2947_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			/// <summary>
			/// Each call returns an independent enumerator starting in state 1, so two loops over
			/// the same object run separate scans, and each must be disposed on its own.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State machine: 1 builds the inner enumerator, 2 scans it for the next match, 3
			/// releases it and reports the end, and 0 means finished. The outer while loop lets
			/// state 1 fall straight into state 2 within a single MoveNext call.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				/// <summary>
				/// Count of items returned so far, exposed as Position; it is 0 before the first
				/// match and 1 right after it.
				/// </summary>
				int pos;
				seq2947_filter closure;

				/// <summary>
				/// Starts at 1 so that the first MoveNext creates the inner enumerator; only
				/// MoveNext and Reset change it.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Inner enumerator over seq2948_filter's output. It is created in state 1 and set
				/// to null once released, so it is null before the first MoveNext and after the
				/// end.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq2947_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Setting state to 0 makes every later MoveNext return false without touching the
				/// inner enumerator, which is not released here; a new pass needs a new enumerator
				/// from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Reports how many matches have been returned, not an index into the inner
				/// sequence; skipped items are not counted.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Holds the last matched node; it is null before the first successful MoveNext and
				/// still holds the last match after MoveNext returns false.
				/// </summary>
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
							// Runs on the first call only. The inner filter is built here rather
							// than in the constructor so that no XML is read until enumeration
							// starts; break leaves the switch, and the while loop re-enters at
							// state 2.
							case 1:
								state = 2;
								var2_filter = new seq2948_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									// When the inner sequence runs out, state 3 is set before
									// leaving the loop so that the check below can tell exhaustion
									// apart from a match.
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Keeps an item only if its first ScheduleDPM child's first
									// PlantMachinery child has at least one Rate80 child. Because
									// First picks a single element at each level, an ITR4 whose
									// Rate80 sits only under a second PlantMachinery is skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)((IMFNode)var2_filter.Current)))))))))))))
									{
										break;
									}

								}
								// State 3 here means the inner sequence is exhausted. Breaking the
								// switch lets the while loop run case 3 in the same call, so the
								// caller gets false without another MoveNext.
								if (state == 3)
									break;
								// State stays 2, so the next MoveNext resumes the scan with the
								// following inner item instead of restarting it; the ITR4 node
								// itself is returned.
								current = var2_filter.Current;
								this.pos++;
								return true;
							// Releases the inner enumerator at the natural end and sets state 0,
							// so any further MoveNext skips the while loop and returns false.
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator; after the natural
				/// end, the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

				}
			}
		}
		/// <summary>
		/// Inner half of the seq2947 pair: selects the ITR4 elements of the first input item and
		/// keeps those holding a ScheduleDPM element.
		/// </summary>
		private class seq2948_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is ever read, so any later items are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2948_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Same four-state machine as the outer filter, with state 2 scanning the ITR4 elements
			/// directly instead of another filter.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2948_filter closure;

				int state = 1;

				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2948_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					this.pos = 0;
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
								// Only the first input item is used as the parent. For an input of
								// three document nodes, ITR4 elements under the second and third
								// are never visited.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((IMFNode)(Altova.Functions.Core.First(this.closure.var1_filter_elements_qname))))).GetEnumerator();
								break;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// The ITR4 element needs at least one ScheduleDPM child; what
									// lies inside ScheduleDPM is checked by the outer filter, not
									// here.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)((IMFNode)var2_filter_elements_qname.Current)))))
									{
										break;
									}

								}
								if (state == 3)
									break;
								// Returns the ITR4 element itself, not its ScheduleDPM child, so
								// the outer filter can walk its own path from the same node.
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
			}
		}




		/// <summary>
		/// Three-item sequence: the two stored attribute nodes, then a string read from the tree
		/// under var3_current. The order is fixed by states 1, 2 and 3.
		/// </summary>
		private class seq2949_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Start node for the value lookup in the third item; the path begins with its
			/// ScheduleDPM children.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// Keeps the three nodes as given; the lookup under var3_current is deferred until the
			/// third MoveNext, and it is repeated on every pass.
			/// </summary>
			public seq2949_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Unlike the filter enumerators, this one holds no inner enumerator, so it has nothing
			/// to release and needs no scanning loop.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2949_seq_ closure;

				int state = 1;

				public Enumerator(seq2949_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					this.pos = 0;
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
				/// No loop is needed because each state yields exactly one item. State 0, which
				/// Reset also sets, falls through to return false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						// Position rises to 1, 2 and 3 as the three items are returned.
						case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						// The second attribute node always follows the first, so consumers can
						// rely on position 2 being var2_create_attribute_qname.
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						// State 0 is set before the value is computed, so if the lookup below
						// throws, later MoveNext calls return false instead of retrying.
						case 3:
							state = 0;
							// Follows the first ScheduleDPM, PlantMachinery, Rate80,
							// DepreciationDetail and DepreciationAtHalfRate elements in turn, then
							// takes the text and parses it as a decimal. The value passes through
							// integer, unsigned long, decimal and double before it becomes a
							// string again. For the text 5000, every step keeps 5000. This item is
							// a string, not a node like the first two.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))))))))))));
							this.pos++;
							return true;
					}
					// Reached once the three items have been returned, or after Reset.
					return false;
				}

				/// <summary>
				/// Empty because this enumerator creates nothing that needs releasing.
				/// </summary>
				public void Dispose()
				{

				}
			}
		}





		/// <summary>
		/// Outer filter of the second group: the same Rate80 test as seq2947_filter, applied to the
		/// output of seq2951_filter.
		/// </summary>
		private class seq2950_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2950_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2950_filter closure;

				int state = 1;

				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq2950_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					this.pos = 0;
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
								// Ties this outer filter to its own inner filter class; the path
								// test below is repeated in each outer filter, so changing one
								// copy leaves the others as they are.
								var2_filter = new seq2951_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Same first-ScheduleDPM, first-PlantMachinery, Rate80 test as
									// seq2947_filter; the ITR4 node passes through unchanged.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)((IMFNode)var2_filter.Current)))))))))))))
									{
										break;
									}

								}
								if (state == 3)
									break;
								current = var2_filter.Current;
								this.pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

				}
			}
		}
		/// <summary>
		/// Inner filter for seq2950_filter, with the same ITR4 selection and ScheduleDPM test as
		/// seq2948_filter.
		/// </summary>
		private class seq2951_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2951_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2951_filter closure;

				int state = 1;

				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2951_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					this.pos = 0;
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
								// As in seq2948_filter, only the first input item is the parent of
								// the scanned ITR4 elements.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((IMFNode)(Altova.Functions.Core.First(this.closure.var1_filter_elements_qname))))).GetEnumerator();
								break;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)((IMFNode)var2_filter_elements_qname.Current)))))
									{
										break;
									}

								}
								if (state == 3)
									break;
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
			}
		}




		/// <summary>
		/// Same three-item shape as seq2949_seq_; only the element read for the third item differs.
		/// </summary>
		private class seq2952_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			private IMFNode var3_current;

			public seq2952_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2952_seq_ closure;

				int state = 1;

				public Enumerator(seq2952_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					this.pos = 0;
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
					switch (state)
					{
						case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Reads AddlnDeprOnGT180DayAdditions under the same ScheduleDPM,
							// PlantMachinery, Rate80, DepreciationDetail path. It applies the same
							// decimal, integer, unsigned long, decimal, double and string chain as
							// seq2949_seq_, so a text of 5000 again yields a string for 5000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{

				}
			}
		}





		/// <summary>
		/// Outer filter of the third group: the same Rate80 test, scanning the output of
		/// seq2954_filter.
		/// </summary>
		private class seq2953_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2953_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2953_filter closure;

				int state = 1;

				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq2953_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					this.pos = 0;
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
								// Each pass builds its own seq2954_filter, so the input is
								// filtered again for every enumerator.
								var2_filter = new seq2954_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)((IMFNode)var2_filter.Current)))))))))))))
									{
										break;
									}

								}
								if (state == 3)
									break;
								current = var2_filter.Current;
								this.pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

				}
			}
		}
		/// <summary>
		/// Inner filter of the third group, with the same ITR4 selection and ScheduleDPM test.
		/// </summary>
		private class seq2954_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2954_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2954_filter closure;

				int state = 1;

				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2954_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					this.pos = 0;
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
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((IMFNode)(Altova.Functions.Core.First(this.closure.var1_filter_elements_qname))))).GetEnumerator();
								break;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									// An ITR4 with no ScheduleDPM child is skipped here and never
									// reaches the outer Rate80 test.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)((IMFNode)var2_filter_elements_qname.Current)))))
									{
										break;
									}

								}
								if (state == 3)
									break;
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
			}
		}




		/// <summary>
		/// Third sequence class; its third item reads AddlnDeprOnLessThan180DayAdditions.
		/// </summary>
		private class seq2955_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			private IMFNode var3_current;

			public seq2955_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2955_seq_ closure;

				int state = 1;

				public Enumerator(seq2955_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					this.pos = 0;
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
					switch (state)
					{
						case 1:
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						case 3:
							state = 0;
							// Same path and conversion chain as seq2949_seq_, ending at
							// AddlnDeprOnLessThan180DayAdditions. The value is recomputed on each
							// pass, because nothing is cached between enumerators.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddlnDeprOnLessThan180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))))))))))));
							this.pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{

				}
			}
		}





		/// <summary>
		/// Outer filter of the fourth group, built on seq2957_filter with the same Rate80 test.
		/// </summary>
		private class seq2956_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2956_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2956_filter closure;

				int state = 1;

				System.Collections.IEnumerator var2_filter;

				public Enumerator(seq2956_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					this.pos = 0;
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
								var2_filter = new seq2957_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter.MoveNext())
									{
										state = 3;
										break;
									}
									// Same nested First chain as the other outer filters, so only
									// the first ScheduleDPM and first PlantMachinery of each ITR4
									// are examined.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)((IMFNode)var2_filter.Current)))))))))))))
									{
										break;
									}

								}
								if (state == 3)
									break;
								current = var2_filter.Current;
								this.pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;

				}
			}
		}
		/// <summary>
		/// Inner filter of the fourth group: ITR4 elements of the first input item that hold a
		/// ScheduleDPM child.
		/// </summary>
		private class seq2957_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq2957_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;

			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq2957_filter closure;

				int state = 1;

				System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq2957_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					this.pos = 0;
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
								// The FilterElements call is made only when the first MoveNext
								// reaches state 1, not when GetEnumerator is called.
								var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((IMFNode)(Altova.Functions.Core.First(this.closure.var1_filter_elements_qname))))).GetEnumerator();
								break;
							case 2:
								state = 2;
								while (true)
								{
									state = 2;
									if (!var2_filter_elements_qname.MoveNext())
									{
										state = 3;
										break;
									}
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)((IMFNode)var2_filter_elements_qname.Current)))))
									{
										break;
									}

								}
								if (state == 3)
									break;
								// Pos counts only matches, so Position can stay well below the
								// number of ITR4 elements scanned.
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;

				}
			}
		}




		private partial class seq2958_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the same fields as the earlier sequence classes: two attribute nodes stored as
			/// given.
			/// </summary>
			private IMFNode var1_create_attribute_qname;

			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Start node for a value lookup, as in seq2949_seq_.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// Stores the three nodes unchanged; no XML is read during construction.
			/// </summary>
			public seq2958_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;

			}
		}
	}
}
