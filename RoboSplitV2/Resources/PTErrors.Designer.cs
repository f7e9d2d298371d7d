namespace RoboSplitV2.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PTErrors
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PTErrors()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RoboSplitV2.Resources.PTErrors", typeof(PTErrors).Assembly);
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

        internal static string CurrentStatusState0
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState0", resourceCulture);
            }
        }

        internal static string CurrentStatusState1
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState1", resourceCulture);
            }
        }

        internal static string CurrentStatusState10
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState10", resourceCulture);
            }
        }

        internal static string CurrentStatusState11
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState11", resourceCulture);
            }
        }

        internal static string CurrentStatusState12
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState12", resourceCulture);
            }
        }

        internal static string CurrentStatusState13
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState13", resourceCulture);
            }
        }

        internal static string CurrentStatusState14
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState14", resourceCulture);
            }
        }

        internal static string CurrentStatusState15
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState15", resourceCulture);
            }
        }

        internal static string CurrentStatusState16
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState16", resourceCulture);
            }
        }

        internal static string CurrentStatusState17
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState17", resourceCulture);
            }
        }

        internal static string CurrentStatusState2
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState2", resourceCulture);
            }
        }

        internal static string CurrentStatusState3
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState3", resourceCulture);
            }
        }

        internal static string CurrentStatusState4
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState4", resourceCulture);
            }
        }

        internal static string CurrentStatusState5
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState5", resourceCulture);
            }
        }

        internal static string CurrentStatusState6
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState6", resourceCulture);
            }
        }

        internal static string CurrentStatusState7
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState7", resourceCulture);
            }
        }

        internal static string CurrentStatusState8
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState8", resourceCulture);
            }
        }

        internal static string CurrentStatusState9
        {
            get
            {
                return ResourceManager.GetString("CurrentStatusState9", resourceCulture);
            }
        }

        internal static string Error0
        {
            get
            {
                return ResourceManager.GetString("Error0", resourceCulture);
            }
        }

        internal static string Error1
        {
            get
            {
                return ResourceManager.GetString("Error1", resourceCulture);
            }
        }

        internal static string Error10
        {
            get
            {
                return ResourceManager.GetString("Error10", resourceCulture);
            }
        }

        internal static string Error11
        {
            get
            {
                return ResourceManager.GetString("Error11", resourceCulture);
            }
        }

        internal static string Error12
        {
            get
            {
                return ResourceManager.GetString("Error12", resourceCulture);
            }
        }

        internal static string Error13
        {
            get
            {
                return ResourceManager.GetString("Error13", resourceCulture);
            }
        }

        internal static string Error14
        {
            get
            {
                return ResourceManager.GetString("Error14", resourceCulture);
            }
        }

        internal static string Error15
        {
            get
            {
                return ResourceManager.GetString("Error15", resourceCulture);
            }
        }

        internal static string Error16
        {
            get
            {
                return ResourceManager.GetString("Error16", resourceCulture);
            }
        }

        internal static string Error17
        {
            get
            {
                return ResourceManager.GetString("Error17", resourceCulture);
            }
        }

        internal static string Error18
        {
            get
            {
                return ResourceManager.GetString("Error18", resourceCulture);
            }
        }

        internal static string Error19
        {
            get
            {
                return ResourceManager.GetString("Error19", resourceCulture);
            }
        }

        internal static string Error2
        {
            get
            {
                return ResourceManager.GetString("Error2", resourceCulture);
            }
        }

        internal static string Error20
        {
            get
            {
                return ResourceManager.GetString("Error20", resourceCulture);
            }
        }

        internal static string Error21
        {
            get
            {
                return ResourceManager.GetString("Error21", resourceCulture);
            }
        }

        internal static string Error22
        {
            get
            {
                return ResourceManager.GetString("Error22", resourceCulture);
            }
        }

        internal static string Error23
        {
            get
            {
                return ResourceManager.GetString("Error23", resourceCulture);
            }
        }

        internal static string Error24
        {
            get
            {
                return ResourceManager.GetString("Error24", resourceCulture);
            }
        }

        internal static string Error25
        {
            get
            {
                return ResourceManager.GetString("Error25", resourceCulture);
            }
        }

        internal static string Error26
        {
            get
            {
                return ResourceManager.GetString("Error26", resourceCulture);
            }
        }

        internal static string Error27
        {
            get
            {
                return ResourceManager.GetString("Error27", resourceCulture);
            }
        }

        internal static string Error28
        {
            get
            {
                return ResourceManager.GetString("Error28", resourceCulture);
            }
        }

        internal static string Error29
        {
            get
            {
                return ResourceManager.GetString("Error29", resourceCulture);
            }
        }

        internal static string Error3
        {
            get
            {
                return ResourceManager.GetString("Error3", resourceCulture);
            }
        }

        internal static string Error30
        {
            get
            {
                return ResourceManager.GetString("Error30", resourceCulture);
            }
        }

        internal static string Error31
        {
            get
            {
                return ResourceManager.GetString("Error31", resourceCulture);
            }
        }

        internal static string Error4
        {
            get
            {
                return ResourceManager.GetString("Error4", resourceCulture);
            }
        }

        internal static string Error5
        {
            get
            {
                return ResourceManager.GetString("Error5", resourceCulture);
            }
        }

        internal static string Error6
        {
            get
            {
                return ResourceManager.GetString("Error6", resourceCulture);
            }
        }

        internal static string Error7
        {
            get
            {
                return ResourceManager.GetString("Error7", resourceCulture);
            }
        }

        internal static string Error8
        {
            get
            {
                return ResourceManager.GetString("Error8", resourceCulture);
            }
        }

        internal static string Error9
        {
            get
            {
                return ResourceManager.GetString("Error9", resourceCulture);
            }
        }

        internal static string JobError0
        {
            get
            {
                return ResourceManager.GetString("JobError0", resourceCulture);
            }
        }

        internal static string JobError1
        {
            get
            {
                return ResourceManager.GetString("JobError1", resourceCulture);
            }
        }

        internal static string JobError10
        {
            get
            {
                return ResourceManager.GetString("JobError10", resourceCulture);
            }
        }

        internal static string JobError11
        {
            get
            {
                return ResourceManager.GetString("JobError11", resourceCulture);
            }
        }

        internal static string JobError12
        {
            get
            {
                return ResourceManager.GetString("JobError12", resourceCulture);
            }
        }

        internal static string JobError13
        {
            get
            {
                return ResourceManager.GetString("JobError13", resourceCulture);
            }
        }

        internal static string JobError14
        {
            get
            {
                return ResourceManager.GetString("JobError14", resourceCulture);
            }
        }

        internal static string JobError15
        {
            get
            {
                return ResourceManager.GetString("JobError15", resourceCulture);
            }
        }

        internal static string JobError16
        {
            get
            {
                return ResourceManager.GetString("JobError16", resourceCulture);
            }
        }

        internal static string JobError17
        {
            get
            {
                return ResourceManager.GetString("JobError17", resourceCulture);
            }
        }

        internal static string JobError18
        {
            get
            {
                return ResourceManager.GetString("JobError18", resourceCulture);
            }
        }

        internal static string JobError19
        {
            get
            {
                return ResourceManager.GetString("JobError19", resourceCulture);
            }
        }

        internal static string JobError2
        {
            get
            {
                return ResourceManager.GetString("JobError2", resourceCulture);
            }
        }

        internal static string JobError20
        {
            get
            {
                return ResourceManager.GetString("JobError20", resourceCulture);
            }
        }

        internal static string JobError21
        {
            get
            {
                return ResourceManager.GetString("JobError21", resourceCulture);
            }
        }

        internal static string JobError22
        {
            get
            {
                return ResourceManager.GetString("JobError22", resourceCulture);
            }
        }

        internal static string JobError23
        {
            get
            {
                return ResourceManager.GetString("JobError23", resourceCulture);
            }
        }

        internal static string JobError24
        {
            get
            {
                return ResourceManager.GetString("JobError24", resourceCulture);
            }
        }

        internal static string JobError25
        {
            get
            {
                return ResourceManager.GetString("JobError25", resourceCulture);
            }
        }

        internal static string JobError26
        {
            get
            {
                return ResourceManager.GetString("JobError26", resourceCulture);
            }
        }

        internal static string JobError27
        {
            get
            {
                return ResourceManager.GetString("JobError27", resourceCulture);
            }
        }

        internal static string JobError28
        {
            get
            {
                return ResourceManager.GetString("JobError28", resourceCulture);
            }
        }

        internal static string JobError29
        {
            get
            {
                return ResourceManager.GetString("JobError29", resourceCulture);
            }
        }

        internal static string JobError3
        {
            get
            {
                return ResourceManager.GetString("JobError3", resourceCulture);
            }
        }

        internal static string JobError30
        {
            get
            {
                return ResourceManager.GetString("JobError30", resourceCulture);
            }
        }

        internal static string JobError31
        {
            get
            {
                return ResourceManager.GetString("JobError31", resourceCulture);
            }
        }

        internal static string JobError32
        {
            get
            {
                return ResourceManager.GetString("JobError32", resourceCulture);
            }
        }

        internal static string JobError33
        {
            get
            {
                return ResourceManager.GetString("JobError33", resourceCulture);
            }
        }

        internal static string JobError34
        {
            get
            {
                return ResourceManager.GetString("JobError34", resourceCulture);
            }
        }

        internal static string JobError4
        {
            get
            {
                return ResourceManager.GetString("JobError4", resourceCulture);
            }
        }

        internal static string JobError5
        {
            get
            {
                return ResourceManager.GetString("JobError5", resourceCulture);
            }
        }

        internal static string JobError6
        {
            get
            {
                return ResourceManager.GetString("JobError6", resourceCulture);
            }
        }

        internal static string JobError7
        {
            get
            {
                return ResourceManager.GetString("JobError7", resourceCulture);
            }
        }

        internal static string JobError8
        {
            get
            {
                return ResourceManager.GetString("JobError8", resourceCulture);
            }
        }

        internal static string JobError9
        {
            get
            {
                return ResourceManager.GetString("JobError9", resourceCulture);
            }
        }
    }
}
