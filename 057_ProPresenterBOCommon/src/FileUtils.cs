/*
 * Windows ACL helpers. One grants the Everyone group (the World SID) full control of a file,
 * swallowing any failure. The other works out from a directory's ACL whether the current user may
 * list it.
 */
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;


namespace ProPresenter.BO.Common
{
    public class FileUtils
    {
        public static void SetAccessControlToEveryone(string filePath)
        {
            try
            {
                // Any exception, such as a missing file or lacking rights to change the ACL, is
                // caught and ignored, leaving the file unchanged.
                var sec = File.GetAccessControl(filePath);
                var everyone = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                var rule =
                    new FileSystemAccessRule(everyone,
                                             FileSystemRights.FullControl,
                                             AccessControlType.Allow);
                sec.SetAccessRule(rule);
                File.SetAccessControl(filePath, sec);
            }
            catch { }
        }

        public static bool HasRightToListDirectory(string directoryPath)
        {
            bool hasPermission = false, denied = false;

            // Unlike the file helper, exceptions from reading the ACL propagate to the caller.
            DirectorySecurity auth = Directory.GetAccessControl(directoryPath);
            AuthorizationRuleCollection authRule = auth.GetAccessRules(true, true, typeof(SecurityIdentifier));
            string me = WindowsIdentity.GetCurrent().Name;
            WindowsIdentity current = WindowsIdentity.GetCurrent();

            foreach (FileSystemAccessRule item in authRule)
            {
                // Only rules naming the current user's SID or one of their groups count; rules for
                // anyone else are skipped.
                if (!item.IdentityReference.Equals(current.User) &&
                    (current.Groups == null || !current.Groups.Contains(item.IdentityReference)))
                    continue;
                // ListDirectory is bit value 1, so the masked result is 1 exactly when the rule
                // covers listing.
                if ((((int)item.FileSystemRights) & (int)FileSystemRights.ListDirectory) == 1)
                {
                    if (item.AccessControlType == AccessControlType.Allow)
                        hasPermission = true;
                    else if (item.AccessControlType == AccessControlType.Deny)
                        denied = true;
                }
            }
            // A matching Deny outweighs any Allow. For example, Allow for the user's group plus
            // Deny for the user returns false, and no matching rule at all also returns false.
            return hasPermission && !denied;
        }
    }
}
