/*
 *  REFS: System
 *  REFS: mscorlib
 *  REFS: System.Core
 *  REFS: synrnt
 *  REFS: RepositoryAPI
 *  REFS: System.Data
 *  REFS: System.Drawing
 *  REFS: System.Windows.Forms
 *  REFS: System.Xml
 */

using System;
using System.Reflection; 
using System.Runtime.InteropServices;

namespace RpsBrowser.Tools
{
    public static class AssemblyInfo
    {
        public static string Title
        {
            get
            {
                string result = string.Empty;
                Assembly assembly = Assembly.GetExecutingAssembly();
                if (assembly != null)
                {
                    object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                    if (attributes != null && attributes.Length > 0)
                        result = ((AssemblyTitleAttribute)(attributes[0])).Title;
                }
                return result;
            }
        }

        public static string Description
        {
            get
            {
                string result = string.Empty;
                Assembly assembly = Assembly.GetExecutingAssembly();
                if (assembly != null)
                {
                    object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                    if (attributes != null && attributes.Length > 0)
                        result = ((AssemblyDescriptionAttribute)(attributes[0])).Description;
                }
                return result;
            }
        }

        public static string Company
        {
            get
            {
                string result = string.Empty;
                Assembly assembly = Assembly.GetExecutingAssembly();
                if (assembly != null)
                {
                    object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                    if (attributes != null && attributes.Length > 0)
                        result = ((AssemblyCompanyAttribute)(attributes[0])).Company;
                }
                return result;
            }
        }

        public static string Product
        {
            get
            {
                string result = string.Empty;
                Assembly assembly = Assembly.GetExecutingAssembly();
                if (assembly != null)
                {
                    object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                    if (attributes != null && attributes.Length > 0)
                        result = ((AssemblyProductAttribute)(attributes[0])).Product;
                }
                return result;
            }
        }

        public static string Copyright
        {
            get
            {
                string result = string.Empty;
                Assembly assembly = Assembly.GetExecutingAssembly();
                if (assembly != null)
                {
                    object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                    if (attributes != null && attributes.Length > 0)
                        result = ((AssemblyCopyrightAttribute)(attributes[0])).Copyright;
                }
                return result;
            }
        }

        public static string Trademark
        {
            get
            {
                string result = string.Empty;
                Assembly assembly = Assembly.GetExecutingAssembly();
                if (assembly != null)
                {
                    object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyTrademarkAttribute), false);
                    if (attributes != null && attributes.Length > 0)
                        result = ((AssemblyTrademarkAttribute)(attributes[0])).Trademark;
                }
                return result;
            }
        }

        public static string AssemblyVersion
        {
            get
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                return assembly.GetName().Version.ToString();
            }
        }

        public static string FileVersion
        {
            get
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                System.Diagnostics.FileVersionInfo fileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
                return fileVersion.FileVersion;
            }
        }

        public static string Guid
        {
            get
            {
                string result = string.Empty;
                Assembly assembly = Assembly.GetExecutingAssembly();
                if (assembly != null)
                {
                    object[] attributes = assembly.GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), false);
                    if (attributes != null && attributes.Length > 0)
                        result = ((GuidAttribute)attributes[0]).Value;
                }
                return result;
            }
        }

        public static string FileName
        {
            get
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                System.Diagnostics.FileVersionInfo fileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
                return fileVersion.OriginalFilename;
            }
        }

        public static string FilePath
        {
            get
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                System.Diagnostics.FileVersionInfo fileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
                return fileVersion.FileName;
            }
        }

    }
}
