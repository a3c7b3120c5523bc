namespace LPU_TalteVia_Remote.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LPU_TalteVia_Remote.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Buttonface_ReadFromFile_1 {
            get {
                object obj = ResourceManager.GetObject("Buttonface_ReadFromFile_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttonface_ReadFromLPU_1 {
            get {
                object obj = ResourceManager.GetObject("Buttonface_ReadFromLPU_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttonface_refresh_1 {
            get {
                object obj = ResourceManager.GetObject("Buttonface_refresh_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttonface_ResetLPU_4 {
            get {
                object obj = ResourceManager.GetObject("Buttonface_ResetLPU_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttonface_WriteToFile_1 {
            get {
                object obj = ResourceManager.GetObject("Buttonface_WriteToFile_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttonface_WriteToLPU_1 {
            get {
                object obj = ResourceManager.GetObject("Buttonface_WriteToLPU_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttonface_WriteToLPUFlash_1 {
            get {
                object obj = ResourceManager.GetObject("Buttonface_WriteToLPUFlash_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap graph_FREEZE_Indicator {
            get {
                object obj = ResourceManager.GetObject("graph_FREEZE_Indicator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TalteViaLOGO_ABOUT {
            get {
                object obj = ResourceManager.GetObject("TalteViaLOGO_ABOUT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Selected_ZONE_Indicator_Frame {
            get {
                object obj = ResourceManager.GetObject("Selected_ZONE_Indicator_Frame", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SerCOM_Status_Connected {
            get {
                object obj = ResourceManager.GetObject("SerCOM_Status_Connected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SerCOM_Status_Disconnected {
            get {
                object obj = ResourceManager.GetObject("SerCOM_Status_Disconnected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
