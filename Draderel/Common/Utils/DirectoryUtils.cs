/*
 * Adds an allow rule that gives the Everyone group full control of a folder, inherited by its
 * subfolders and files.
 */
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Draderel.Common.Utils
{
    public static class DirectoryUtils
    {
        /// <summary>Lets everyone read and write the folder and what is in it.</summary>
        public static void GrandFullAccessToEveryone(string folder)
        {
            var directory = new DirectoryInfo(folder);
            DirectorySecurity security = directory.GetAccessControl();
            security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl,
                InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, AccessControlType.Allow));
            // The rule is only in the in-memory copy until it is written back here; without this
            // call nothing changes on disk.
            directory.SetAccessControl(security);
        }
    }
}
