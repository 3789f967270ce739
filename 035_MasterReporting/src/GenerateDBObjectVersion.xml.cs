using System.IO;

// The other half of the object-version page, which no file holds: generateXML, that its button calls with the connection
// strings of the databases ticked, sends the objects' versions of each (CompAndSync.Create_Xml_for_Obj_Version, as the
// version list's download does) as one zip.
public partial class Master_Forms_GenerateDBObjectVersion
{
    private void generateXML(string[] connectionStrings)
    {
        if (connectionStrings.Length == 0)
            return;
        MemoryStream ms = (MemoryStream)CalriMex.CompAndSync.CompAndSync.Create_Xml_for_Obj_Version(connectionStrings);
        Response.Clear();
        Response.ContentType = "application/x-zip-compressed";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"ObjectVersions.zip\"");
        Response.BinaryWrite(ms.ToArray());
        Response.End();
    }
}
