namespace RoboSplitV2.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class sprache
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal sprache()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RoboSplitV2.Resources.sprache", typeof(sprache).Assembly);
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

        internal static string config_VolumeNameLength
        {
            get
            {
                return ResourceManager.GetString("config_VolumeNameLength", resourceCulture);
            }
        }

        internal static string config_XMLFileError
        {
            get
            {
                return ResourceManager.GetString("config_XMLFileError", resourceCulture);
            }
        }

        internal static string configNoDataLineFound
        {
            get
            {
                return ResourceManager.GetString("configNoDataLineFound", resourceCulture);
            }
        }

        internal static string CSVImportReadError
        {
            get
            {
                return ResourceManager.GetString("CSVImportReadError", resourceCulture);
            }
        }

        internal static string DataFileDoesNotExist
        {
            get
            {
                return ResourceManager.GetString("DataFileDoesNotExist", resourceCulture);
            }
        }

        internal static string DGridJobNO
        {
            get
            {
                return ResourceManager.GetString("DGridJobNO", resourceCulture);
            }
        }

        internal static string error_path_too_long
        {
            get
            {
                return ResourceManager.GetString("error_path_too_long", resourceCulture);
            }
        }

        internal static string GridField
        {
            get
            {
                return ResourceManager.GetString("GridField", resourceCulture);
            }
        }

        internal static string Import_Column_Size
        {
            get
            {
                return ResourceManager.GetString("Import_Column_Size", resourceCulture);
            }
        }

        internal static string import_ColumnNo
        {
            get
            {
                return ResourceManager.GetString("import_ColumnNo", resourceCulture);
            }
        }

        internal static string import_FixedNotMatch
        {
            get
            {
                return ResourceManager.GetString("import_FixedNotMatch", resourceCulture);
            }
        }

        internal static string import_Msg_SelectFileFirst
        {
            get
            {
                return ResourceManager.GetString("import_Msg_SelectFileFirst", resourceCulture);
            }
        }

        internal static string import_notTested
        {
            get
            {
                return ResourceManager.GetString("import_notTested", resourceCulture);
            }
        }

        internal static string import_PrintFileEdit
        {
            get
            {
                return ResourceManager.GetString("import_PrintFileEdit", resourceCulture);
            }
        }

        internal static string import_PrintFileNew
        {
            get
            {
                return ResourceManager.GetString("import_PrintFileNew", resourceCulture);
            }
        }

        internal static string import_PrintfileUnvalid
        {
            get
            {
                return ResourceManager.GetString("import_PrintfileUnvalid", resourceCulture);
            }
        }

        internal static string import_selectRulesFirst
        {
            get
            {
                return ResourceManager.GetString("import_selectRulesFirst", resourceCulture);
            }
        }

        internal static string JobState0
        {
            get
            {
                return ResourceManager.GetString("JobState0", resourceCulture);
            }
        }

        internal static string JobState1
        {
            get
            {
                return ResourceManager.GetString("JobState1", resourceCulture);
            }
        }

        internal static string JobState2
        {
            get
            {
                return ResourceManager.GetString("JobState2", resourceCulture);
            }
        }

        internal static string JobState3
        {
            get
            {
                return ResourceManager.GetString("JobState3", resourceCulture);
            }
        }

        internal static string JobTimeFinished
        {
            get
            {
                return ResourceManager.GetString("JobTimeFinished", resourceCulture);
            }
        }

        internal static string JobTimeStarted
        {
            get
            {
                return ResourceManager.GetString("JobTimeStarted", resourceCulture);
            }
        }

        internal static string main_done
        {
            get
            {
                return ResourceManager.GetString("main_done", resourceCulture);
            }
        }

        internal static string main_error
        {
            get
            {
                return ResourceManager.GetString("main_error", resourceCulture);
            }
        }

        internal static string main_status
        {
            get
            {
                return ResourceManager.GetString("main_status", resourceCulture);
            }
        }

        internal static string msgbox_achtung
        {
            get
            {
                return ResourceManager.GetString("msgbox_achtung", resourceCulture);
            }
        }

        internal static string msgbox_nodataselected
        {
            get
            {
                return ResourceManager.GetString("msgbox_nodataselected", resourceCulture);
            }
        }

        internal static string msgbox_var_limit
        {
            get
            {
                return ResourceManager.GetString("msgbox_var_limit", resourceCulture);
            }
        }

        internal static string PrintFileNotExists
        {
            get
            {
                return ResourceManager.GetString("PrintFileNotExists", resourceCulture);
            }
        }

        internal static string production_time
        {
            get
            {
                return ResourceManager.GetString("production_time", resourceCulture);
            }
        }

        internal static string ptburnpath_not_exist
        {
            get
            {
                return ResourceManager.GetString("ptburnpath_not_exist", resourceCulture);
            }
        }

        internal static string QuestionStopAllJobs
        {
            get
            {
                return ResourceManager.GetString("QuestionStopAllJobs", resourceCulture);
            }
        }

        internal static string settings_LanguageDefault
        {
            get
            {
                return ResourceManager.GetString("settings_LanguageDefault", resourceCulture);
            }
        }

        internal static string settings_LanguageEnglish
        {
            get
            {
                return ResourceManager.GetString("settings_LanguageEnglish", resourceCulture);
            }
        }

        internal static string settings_LanguageGerman
        {
            get
            {
                return ResourceManager.GetString("settings_LanguageGerman", resourceCulture);
            }
        }

        internal static string settings_LanguagePolish
        {
            get
            {
                return ResourceManager.GetString("settings_LanguagePolish", resourceCulture);
            }
        }

        internal static string settings_LanguageSpanish
        {
            get
            {
                return ResourceManager.GetString("settings_LanguageSpanish", resourceCulture);
            }
        }

        internal static string settings_LanugageFrench
        {
            get
            {
                return ResourceManager.GetString("settings_LanugageFrench", resourceCulture);
            }
        }

        internal static string startupDeleteExistingJobs
        {
            get
            {
                return ResourceManager.GetString("startupDeleteExistingJobs", resourceCulture);
            }
        }

        internal static string startupPTBurnServiceNotRunning
        {
            get
            {
                return ResourceManager.GetString("startupPTBurnServiceNotRunning", resourceCulture);
            }
        }
    }
}
