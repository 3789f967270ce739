// Stand-in for the Shell32 COM type library ("Microsoft Shell Controls And Automation", Interop.Shell32), which no
// registry serves: the members PelriTo calls to read a shortcut's arguments, handed on at run time to the
// Shell.Application COM object of Windows. Where COM is not there (Mono on Linux) `new Shell()` throws
// PlatformNotSupportedException.
using System;

namespace Shell32
{
    public class Shell
    {
        readonly dynamic shell;

        public Shell()
        {
            Type t = Type.GetTypeFromProgID("Shell.Application");
            if (t == null) throw new PlatformNotSupportedException("The Windows shell (Shell.Application) is not available.");
            shell = Activator.CreateInstance(t);
        }

        public Folder NameSpace(object dir) { return new Folder(shell.NameSpace(dir)); }
    }

    public class Folder
    {
        readonly dynamic folder;
        internal Folder(dynamic f) { folder = f; }
        public FolderItems Items() { return new FolderItems(folder.Items()); }
    }

    public class FolderItems
    {
        readonly dynamic items;
        internal FolderItems(dynamic i) { items = i; }
        public FolderItem Item(object index) { return new FolderItem(items.Item(index)); }
    }

    public class FolderItem
    {
        readonly dynamic item;
        internal FolderItem(dynamic i) { item = i; }
        public object GetLink { get { return new ShellLinkObject(item.GetLink); } }
    }

    public class ShellLinkObject
    {
        readonly dynamic link;
        internal ShellLinkObject(dynamic l) { link = l; }
        public string Arguments { get { return link.Arguments; } set { link.Arguments = value; } }
    }
}
