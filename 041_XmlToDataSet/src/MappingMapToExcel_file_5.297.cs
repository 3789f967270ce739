/*
 * Disposes the nested enumerator by handing its boxed inner enumerator to MFEnumerator.Dispose,
 * then clearing the field.
 */
using System.Collections;
using System.Xml.Xsl;
using System.Collections.Generic;

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_5 : global::Altova.TraceProvider
{
  private partial class Outer : System.Collections.IEnumerable {
    private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator {
      public void  Dispose() {
        global::Altova.Mapforce.MFEnumerator.Dispose(var2_box);
        // Drops the reference once the inner enumerator has been disposed.
        var2_box = null;
      }
    }
  }
}
}
