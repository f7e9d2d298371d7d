namespace RoboSplitV2.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class updateLanguage
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal updateLanguage()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RoboSplitV2.Resources.updateLanguage", typeof(updateLanguage).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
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

        internal static string AlreadyUpToDate
        {
            get
            {
                return ResourceManager.GetString("AlreadyUpToDate", resourceCulture);
            }
        }

        internal static string CancelCheckingMenu
        {
            get
            {
                return ResourceManager.GetString("CancelCheckingMenu", resourceCulture);
            }
        }

        internal static string CancelUpdatingMenu
        {
            get
            {
                return ResourceManager.GetString("CancelUpdatingMenu", resourceCulture);
            }
        }

        internal static string ChangesInVersion
        {
            get
            {
                return ResourceManager.GetString("ChangesInVersion", resourceCulture);
            }
        }

        internal static string CheckForUpdatesMenu
        {
            get
            {
                return ResourceManager.GetString("CheckForUpdatesMenu", resourceCulture);
            }
        }

        internal static string Checking
        {
            get
            {
                return ResourceManager.GetString("Checking", resourceCulture);
            }
        }

        internal static string CloseButton
        {
            get
            {
                return ResourceManager.GetString("CloseButton", resourceCulture);
            }
        }

        internal static string DownloadUpdateMenu
        {
            get
            {
                return ResourceManager.GetString("DownloadUpdateMenu", resourceCulture);
            }
        }

        internal static string Downloading
        {
            get
            {
                return ResourceManager.GetString("Downloading", resourceCulture);
            }
        }

        internal static string ErrorTitle
        {
            get
            {
                return ResourceManager.GetString("ErrorTitle", resourceCulture);
            }
        }

        internal static string Extracting
        {
            get
            {
                return ResourceManager.GetString("Extracting", resourceCulture);
            }
        }

        internal static string FailedToCheck
        {
            get
            {
                return ResourceManager.GetString("FailedToCheck", resourceCulture);
            }
        }

        internal static string FailedToDownload
        {
            get
            {
                return ResourceManager.GetString("FailedToDownload", resourceCulture);
            }
        }

        internal static string FailedToExtract
        {
            get
            {
                return ResourceManager.GetString("FailedToExtract", resourceCulture);
            }
        }

        internal static string HideMenu
        {
            get
            {
                return ResourceManager.GetString("HideMenu", resourceCulture);
            }
        }

        internal static string InstallOnNextStart
        {
            get
            {
                return ResourceManager.GetString("InstallOnNextStart", resourceCulture);
            }
        }

        internal static string InstallUpdateMenu
        {
            get
            {
                return ResourceManager.GetString("InstallUpdateMenu", resourceCulture);
            }
        }

        internal static string PrematureExitMessage
        {
            get
            {
                return ResourceManager.GetString("PrematureExitMessage", resourceCulture);
            }
        }

        internal static string PrematureExitTitle
        {
            get
            {
                return ResourceManager.GetString("PrematureExitTitle", resourceCulture);
            }
        }

        internal static string StopChecking
        {
            get
            {
                return ResourceManager.GetString("StopChecking", resourceCulture);
            }
        }

        internal static string StopDownloading
        {
            get
            {
                return ResourceManager.GetString("StopDownloading", resourceCulture);
            }
        }

        internal static string StopExtracting
        {
            get
            {
                return ResourceManager.GetString("StopExtracting", resourceCulture);
            }
        }

        internal static string SuccessfullyUpdated
        {
            get
            {
                return ResourceManager.GetString("SuccessfullyUpdated", resourceCulture);
            }
        }

        internal static string TryAgainLater
        {
            get
            {
                return ResourceManager.GetString("TryAgainLater", resourceCulture);
            }
        }

        internal static string TryAgainNow
        {
            get
            {
                return ResourceManager.GetString("TryAgainNow", resourceCulture);
            }
        }

        internal static string UpdateAvailable
        {
            get
            {
                return ResourceManager.GetString("UpdateAvailable", resourceCulture);
            }
        }

        internal static string UpdateFailed
        {
            get
            {
                return ResourceManager.GetString("UpdateFailed", resourceCulture);
            }
        }

        internal static string UpdateNowButton
        {
            get
            {
                return ResourceManager.GetString("UpdateNowButton", resourceCulture);
            }
        }

        internal static string ViewChangesMenu
        {
            get
            {
                return ResourceManager.GetString("ViewChangesMenu", resourceCulture);
            }
        }

        internal static string ViewError
        {
            get
            {
                return ResourceManager.GetString("ViewError", resourceCulture);
            }
        }
    }
}
