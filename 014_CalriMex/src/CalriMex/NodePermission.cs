using System;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Web;

namespace CalriMex
{
    /// <summary>
    /// The computers (nodes) that use this installation, each known by the id its desktop helper sends.
    /// A new node is let in only while fewer nodes are active than the licence allows (the largest user
    /// count of the installed licence; one node, the demo's, with no licence).
    /// </summary>
    public static class NodePermission
    {
        private static readonly object Sync = new object();
        private static DataTable nodes = NewList();
        private static int allowed = -1;

        private static DataTable NewList()
        {
            DataTable t = new DataTable("Nodes");
            t.Columns.Add("NodeNo", typeof(int));
            t.Columns.Add("NodeId", typeof(string));
            t.Columns.Add("NodeMac", typeof(string));
            t.Columns.Add("Active", typeof(bool));
            t.Columns.Add("LastSeen", typeof(DateTime));
            return t;
        }

        /// <summary>Forgets the nodes and the licence's allowance (after the licence is read again).</summary>
        public static void ResetNodes()
        {
            lock (Sync)
            {
                nodes = NewList();
                allowed = -1;
            }
        }

        /// <summary>Every node seen: NodeNo, NodeId, NodeMac, Active, LastSeen.</summary>
        public static DataTable NodeList
        {
            get { lock (Sync) return nodes.Copy(); }
        }

        public static int EntryNodes
        {
            get { lock (Sync) return nodes.Rows.Count; }
        }

        public static int ActiveNodes
        {
            get { lock (Sync) return nodes.Select("Active = true").Length; }
        }

        public static int AllowedNodes
        {
            get
            {
                if (allowed < 0)
                {
                    int users = 0;
                    try
                    {
                        users = UserPermission.UsersAllowed(0, DateTime.Now.Year.ToString());
                    }
                    catch
                    {
                    }
                    allowed = Math.Max(1, users);
                }
                return allowed;
            }
        }

        /// <summary>
        /// True if the node sNodeId may work: it is active, or it is new and a place is free (it then becomes
        /// active). NodeId and NodeNo of the node are handed back; a refused node stays in the list, inactive.
        /// </summary>
        public static bool IsAllowedNode(string sNodeId, ref string NodeId, ref int NodeNo)
        {
            int canHave = AllowedNodes;
            lock (Sync)
            {
                DataRow[] found = nodes.Select("NodeId = '" + (sNodeId ?? "").Replace("'", "''") + "'");
                DataRow dr = found.Length > 0 ? found[0] : null;
                if (dr == null)
                {
                    dr = nodes.Rows.Add(nodes.Rows.Count + 1, sNodeId, sNodeId, false, DateTime.Now);
                }
                if (!(bool)dr["Active"] && nodes.Select("Active = true").Length < canHave)
                    dr["Active"] = true;
                dr["LastSeen"] = DateTime.Now;
                NodeId = (string)dr["NodeId"];
                NodeNo = (int)dr["NodeNo"];
                return (bool)dr["Active"];
            }
        }

        /// <summary>The network addresses of this server, after SetServerMac.</summary>
        public static string ServerAddressList { get; private set; } = "";

        public static void SetServerMac()
        {
            ServerAddressList = string.Join(",", NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .Where(a => a != ""));
        }

        /// <summary>CRC32 of the text's ASCII bytes as 8 upper-case hex digits.</summary>
        public static string CRC32Hash(string sValue)
        {
            return Force.Crc32.Crc32Algorithm.Compute(Encoding.ASCII.GetBytes(sValue ?? "")).ToString("X8");
        }
    }
}
