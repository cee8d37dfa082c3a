// Stand-in for the outside library MetaTech.Library (DCOM security settings): DComSecurity writes the
// DCOM settings where DCOM reads them, in the registry (machine-wide under HKLM\SOFTWARE\Microsoft\Ole,
// or for one application under HKCR\AppID\{APPID}); launch/access rights are granted to Everyone.
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

namespace MetaTech.Library
{
    public enum ImpersonationLevel
    {
        Impersonate = 3,
    }

    public enum AuthenticationLevel
    {
        None = 1,
    }

    public enum DComPermission
    {
        LaunchLocal,
        LaunchRemote,
        AccessLocal,
        AccessRemote,
    }

    public class DComSecurity
    {
        private const string OleKey = @"SOFTWARE\Microsoft\Ole";

        // COM_RIGHTS_* access mask bits
        private const int ComRightsExecute = 1, ExecuteLocal = 2, ExecuteRemote = 4, ActivateLocal = 8, ActivateRemote = 16;

        public static ImpersonationLevel DefaultImpersonationLevel
        {
            set { SetOle("LegacyImpersonationLevel", (int)value, RegistryValueKind.DWord); }
        }

        public static bool EnableDCom
        {
            set { SetOle("EnableDCOM", value ? "Y" : "N", RegistryValueKind.String); }
        }

        /// <summary>The application the settings below apply to; null for the machine-wide defaults.</summary>
        public string APPID;

        public AuthenticationLevel AuthenticationLevel
        {
            set
            {
                if (APPID == null)
                    SetOle("LegacyAuthenticationLevel", (int)value, RegistryValueKind.DWord);
                else
                    using (RegistryKey key = AppIdKey())
                        if (key != null)
                            key.SetValue("AuthenticationLevel", (int)value, RegistryValueKind.DWord);
            }
        }

        /// <summary>Grants Everyone the permission in the launch or access security descriptor.</summary>
        public void AllowAccess(DComPermission permission)
        {
            bool launch = permission == DComPermission.LaunchLocal || permission == DComPermission.LaunchRemote;
            int mask;
            switch (permission)
            {
                case DComPermission.LaunchLocal: mask = ComRightsExecute | ExecuteLocal | ActivateLocal; break;
                case DComPermission.LaunchRemote: mask = ComRightsExecute | ExecuteRemote | ActivateRemote; break;
                case DComPermission.AccessLocal: mask = ComRightsExecute | ExecuteLocal; break;
                default: mask = ComRightsExecute | ExecuteRemote; break;
            }
            string valueName = APPID == null
                ? (launch ? "DefaultLaunchPermission" : "DefaultAccessPermission")
                : (launch ? "LaunchPermission" : "AccessPermission");
            using (RegistryKey key = APPID == null ? Microsoft.Win32.Registry.LocalMachine.CreateSubKey(OleKey) : AppIdKey())
            {
                if (key == null)
                    return;
                byte[] old = key.GetValue(valueName) as byte[];
                SecurityIdentifier admins = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null);
                RawSecurityDescriptor sd = old != null
                    ? new RawSecurityDescriptor(old, 0)
                    : new RawSecurityDescriptor(ControlFlags.DiscretionaryAclPresent | ControlFlags.SelfRelative,
                        admins, admins, null, new RawAcl(GenericAcl.AclRevision, 1));
                Grant(sd, new SecurityIdentifier(WellKnownSidType.WorldSid, null), mask);
                byte[] binary = new byte[sd.BinaryLength];
                sd.GetBinaryForm(binary, 0);
                key.SetValue(valueName, binary, RegistryValueKind.Binary);
            }
        }

        private static void Grant(RawSecurityDescriptor sd, SecurityIdentifier sid, int mask)
        {
            RawAcl acl = sd.DiscretionaryAcl;
            for (int i = 0; i < acl.Count; i++)
            {
                CommonAce ace = acl[i] as CommonAce;
                if (ace != null && ace.AceQualifier == AceQualifier.AccessAllowed && ace.SecurityIdentifier == sid)
                {
                    ace.AccessMask |= mask;
                    sd.DiscretionaryAcl = acl;
                    return;
                }
            }
            acl.InsertAce(acl.Count, new CommonAce(AceFlags.None, AceQualifier.AccessAllowed, mask, sid, false, null));
            sd.DiscretionaryAcl = acl;
        }

        private RegistryKey AppIdKey()
        {
            return Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"AppID\" + APPID, true);
        }

        private static void SetOle(string name, object value, RegistryValueKind kind)
        {
            using (RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(OleKey))
                key.SetValue(name, value, kind);
        }
    }
}
