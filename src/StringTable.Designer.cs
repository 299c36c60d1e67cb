namespace MediaSharingUtil
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    public class StringTable
    {
        private static CultureInfo resourceCulture;
        private static System.Resources.ResourceManager resourceMan;

        public StringTable()
        {
        }

        public static string Cancel
        {
            get
            {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }

        public static string ExportFileTo
        {
            get
            {
                return ResourceManager.GetString("ExportFileTo", resourceCulture);
            }
        }

        public static string ExportProcessTerminated
        {
            get
            {
                return ResourceManager.GetString("ExportProcessTerminated", resourceCulture);
            }
        }

        public static string Finish
        {
            get
            {
                return ResourceManager.GetString("Finish", resourceCulture);
            }
        }

        public static string FileExportedSuccessfully
        {
            get
            {
                return ResourceManager.GetString("FileExportedSuccessfully", resourceCulture);
            }
        }

        public static string GuestNotSupported
        {
            get
            {
                return ResourceManager.GetString("GuestNotSupported", resourceCulture);
            }
        }

        public static string InsufficientDiskSpace
        {
            get
            {
                return ResourceManager.GetString("InsufficientDiskSpace", resourceCulture);
            }
        }

        public static string MediaSharingSettings
        {
            get
            {
                return ResourceManager.GetString("MediaSharingSettings", resourceCulture);
            }
        }

        public static string MediaSharingSettingsCantSave
        {
            get
            {
                return ResourceManager.GetString("MediaSharingSettingsCantSave", resourceCulture);
            }
        }

        public static string OK
        {
            get
            {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }

        public static string PleaseWaitForFileExport
        {
            get
            {
                return ResourceManager.GetString("PleaseWaitForFileExport", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new System.Resources.ResourceManager("MediaSharingUtil.StringTable.StringTable", typeof(StringTable).Assembly);
                }
                return resourceMan;
            }
        }

        public static string LanguageBackdoor
        {
            get
            {
                try
                {
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\OEM\clear.fi Client", false);
                    if (key != null)
                    {
                        if (key.GetValue("LangISO") != null)
                        {
                            string name = key.GetValue("LangISO").ToString();
                            resourceCulture = CultureInfo.CreateSpecificCulture(name);
                        }
                        key.Close();
                    }
                }
                catch (Exception)
                {
                }
                return "";
            }
        }

        public static string RemovableDisk
        {
            get
            {
                return ResourceManager.GetString("RemovableDisk", resourceCulture);
            }
        }

        public static string RemoveUSBThenInsert
        {
            get
            {
                return ResourceManager.GetString("RemoveUSBThenInsert", resourceCulture);
            }
        }

        public static string RunTheFileFromUSB
        {
            get
            {
                return ResourceManager.GetString("RunTheFileFromUSB", resourceCulture);
            }
        }

        public static string SelectTargetDrive
        {
            get
            {
                return ResourceManager.GetString("SelectTargetDrive", resourceCulture);
            }
        }

        public static string SharingWithOtherComputes
        {
            get
            {
                return ResourceManager.GetString("SharingWithOtherComputes", resourceCulture);
            }
        }

        public static string AllowOtherDeviceShareWithYou
        {
            get
            {
                return ResourceManager.GetString("AllowOtherDeviceShareWithYou", resourceCulture);
            }
        }

        public static string ShareYourMediaToDevices
        {
            get
            {
                return ResourceManager.GetString("ShareYourMediaToDevices", resourceCulture);
            }
        }

        public static string SomeFunctionNotWorkUninstall
        {
            get
            {
                return ResourceManager.GetString("SomeFunctionNotWorkUninstall", resourceCulture);
            }
        }

        public static string TheCurrentNetworkIsPublic
        {
            get
            {
                return ResourceManager.GetString("TheCurrentNetworkIsPublic", resourceCulture);
            }
        }

        public static string UnableToAccessFileInUSB
        {
            get
            {
                return ResourceManager.GetString("UnableToAccessFileInUSB", resourceCulture);
            }
        }

        public static string USBIsNotInserted
        {
            get
            {
                return ResourceManager.GetString("USBIsNotInserted", resourceCulture);
            }
        }
    }
}
