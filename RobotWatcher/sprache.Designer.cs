namespace RobotWatcher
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RobotWatcher.sprache", typeof(sprache).Assembly);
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

        internal static string form1_msg_rights
        {
            get
            {
                return ResourceManager.GetString("form1_msg_rights", resourceCulture);
            }
        }

        internal static string form1_msg_ptburnNotFound
        {
            get
            {
                return ResourceManager.GetString("form1_msg_ptburnNotFound", resourceCulture);
            }
        }

        internal static string error_status
        {
            get
            {
                return ResourceManager.GetString("error_status", resourceCulture);
            }
        }

        internal static string banner_ad1
        {
            get
            {
                return ResourceManager.GetString("banner_ad1", resourceCulture);
            }
        }

        internal static string form1_msg_ptburnInfoTitle
        {
            get
            {
                return ResourceManager.GetString("form1_msg_ptburnInfoTitle", resourceCulture);
            }
        }
    }
}
