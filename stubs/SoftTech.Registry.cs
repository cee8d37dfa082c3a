// Stand-in for the outside library SoftTech.Registry: RegistrySettings.Execute applies (install) or
// removes (uninstall) the registry keys that an XML registry script names, through
// Microsoft.Win32.Registry (which Mono keeps in files).
//
// Script format (UTF-8 XML):
//
//   <RegistryScript>
//     <Key Name="HKEY_CLASSES_ROOT\AppID\%AppId%">
//       <Value Name="">%AppName%</Value>
//       <Key Name="Sub\Key" NoRemove="true">
//         <Value Name="LocalService">%AppName%</Value>
//       </Key>
//     </Key>
//   </RegistryScript>
//
// - A top-level <Key> Name starts with the hive HKEY_CLASSES_ROOT; a nested <Key> Name is relative to
//   its parent key. A name may hold several levels separated by '\'.
// - <Value Name="..."> sets a string value; Name="" (or no Name) is the key's default value.
// - %Name% anywhere in a Name or in a value's data is replaced by vars["Name"]; %% stands for one %.
//   A %Name% missing from vars is an error.
// - Install creates every key and sets every value. Uninstall deletes each key with all it holds,
//   except keys marked NoRemove="true" (shared keys such as HKCR\CLSID): there only the values the
//   script names are deleted and the nested keys are handled in the same way.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Microsoft.Win32;

namespace SoftTech.Registry
{
    public static class RegistrySettings
    {
        /// <summary>Applies (install = true) or removes (install = false) the keys of the script.</summary>
        public static void Execute(Stream script, bool install, Dictionary<string, string> vars)
        {
            if (script == null)
                throw new ArgumentNullException("script");
            XmlDocument doc = new XmlDocument();
            doc.Load(script);
            foreach (XmlElement key in doc.DocumentElement.SelectNodes("Key"))
            {
                string path = Substitute(key.GetAttribute("Name"), vars);
                int slash = path.IndexOf('\\');
                RegistryKey hive = Hive(slash < 0 ? path : path.Substring(0, slash));
                string subPath = slash < 0 ? "" : path.Substring(slash + 1);
                if (install)
                    Install(hive, subPath, key, vars);
                else
                    Uninstall(hive, subPath, key, vars);
            }
        }

        private static void Install(RegistryKey parent, string name, XmlElement element, Dictionary<string, string> vars)
        {
            RegistryKey key = name.Length == 0 ? parent : parent.CreateSubKey(name);
            try
            {
                foreach (XmlElement value in element.SelectNodes("Value"))
                {
                    string valueName = Substitute(value.GetAttribute("Name"), vars);
                    string data = Substitute(value.InnerText, vars);
                    key.SetValue(valueName, data, RegistryValueKind.String);
                }
                foreach (XmlElement child in element.SelectNodes("Key"))
                    Install(key, Substitute(child.GetAttribute("Name"), vars), child, vars);
            }
            finally
            {
                if (key != parent)
                    key.Close();
            }
        }

        private static void Uninstall(RegistryKey parent, string name, XmlElement element, Dictionary<string, string> vars)
        {
            if (element.GetAttribute("NoRemove") != "true")
            {
                if (name.Length == 0)
                    throw new InvalidOperationException("A registry hive cannot be removed: mark it NoRemove");
                parent.DeleteSubKeyTree(name, false);
                return;
            }
            RegistryKey key = name.Length == 0 ? parent : parent.OpenSubKey(name, true);
            if (key == null)
                return;
            try
            {
                foreach (XmlElement value in element.SelectNodes("Value"))
                    key.DeleteValue(Substitute(value.GetAttribute("Name"), vars), false);
                foreach (XmlElement child in element.SelectNodes("Key"))
                    Uninstall(key, Substitute(child.GetAttribute("Name"), vars), child, vars);
            }
            finally
            {
                if (key != parent)
                    key.Close();
            }
        }

        private static RegistryKey Hive(string name)
        {
            if (name.ToUpperInvariant() == "HKEY_CLASSES_ROOT")
                return Microsoft.Win32.Registry.ClassesRoot;
            throw new FormatException("Unknown registry hive: " + name);
        }

        private static string Substitute(string text, Dictionary<string, string> vars)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < text.Length)
            {
                int start = text.IndexOf('%', i);
                if (start < 0)
                {
                    sb.Append(text, i, text.Length - i);
                    break;
                }
                int end = text.IndexOf('%', start + 1);
                if (end < 0)
                    throw new FormatException("Unclosed % in registry script: " + text);
                sb.Append(text, i, start - i);
                string name = text.Substring(start + 1, end - start - 1);
                if (name.Length == 0)
                    sb.Append('%');
                else
                {
                    string value;
                    if (vars == null || !vars.TryGetValue(name, out value))
                        throw new KeyNotFoundException("Registry script variable not given: %" + name + "%");
                    sb.Append(value);
                }
                i = end + 1;
            }
            return sb.ToString();
        }
    }
}
