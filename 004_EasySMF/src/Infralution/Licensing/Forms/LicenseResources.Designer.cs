namespace Infralution.Licensing.Forms {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LicenseResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LicenseResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SMFReporter.LicenseResources", typeof(LicenseResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AuthenticatingTxt {
            get {
                return ResourceManager.GetString("AuthenticatingTxt", resourceCulture);
            }
        }
        
        internal static string AuthenticationErrorMsg {
            get {
                return ResourceManager.GetString("AuthenticationErrorMsg", resourceCulture);
            }
        }
        
        internal static string AuthenticationErrorTitle {
            get {
                return ResourceManager.GetString("AuthenticationErrorTitle", resourceCulture);
            }
        }
        
        internal static string AuthenticationsExceededMsg {
            get {
                return ResourceManager.GetString("AuthenticationsExceededMsg", resourceCulture);
            }
        }
        
        internal static string ConfirmUninstallMsg {
            get {
                return ResourceManager.GetString("ConfirmUninstallMsg", resourceCulture);
            }
        }
        
        internal static string ConfirmUninstallTitle {
            get {
                return ResourceManager.GetString("ConfirmUninstallTitle", resourceCulture);
            }
        }
        
        internal static string ConnectionErrorMsg {
            get {
                return ResourceManager.GetString("ConnectionErrorMsg", resourceCulture);
            }
        }
        
        internal static string EvaluationExpiredMsg {
            get {
                return ResourceManager.GetString("EvaluationExpiredMsg", resourceCulture);
            }
        }
        
        internal static string EvaluationInvalidMsg {
            get {
                return ResourceManager.GetString("EvaluationInvalidMsg", resourceCulture);
            }
        }
        
        internal static string InvalidAuthenticationKeyMsg {
            get {
                return ResourceManager.GetString("InvalidAuthenticationKeyMsg", resourceCulture);
            }
        }
        
        internal static string InvalidAuthenticationKeyTitle {
            get {
                return ResourceManager.GetString("InvalidAuthenticationKeyTitle", resourceCulture);
            }
        }
        
        internal static string InvalidComputerMsg {
            get {
                return ResourceManager.GetString("InvalidComputerMsg", resourceCulture);
            }
        }
        
        internal static string InvalidILSFile {
            get {
                return ResourceManager.GetString("InvalidILSFile", resourceCulture);
            }
        }
        
        internal static string InvalidKeyMsg {
            get {
                return ResourceManager.GetString("InvalidKeyMsg", resourceCulture);
            }
        }
        
        internal static string InvalidKeyTitle {
            get {
                return ResourceManager.GetString("InvalidKeyTitle", resourceCulture);
            }
        }
        
        internal static string InvalidLicenseTitle {
            get {
                return ResourceManager.GetString("InvalidLicenseTitle", resourceCulture);
            }
        }
        
        internal static string InvalidProductMsg {
            get {
                return ResourceManager.GetString("InvalidProductMsg", resourceCulture);
            }
        }
        
        internal static string InvalidSignatureMsg {
            get {
                return ResourceManager.GetString("InvalidSignatureMsg", resourceCulture);
            }
        }
        
        internal static string LicenseFile {
            get {
                return ResourceManager.GetString("LicenseFile", resourceCulture);
            }
        }
        
        internal static string LicenseFileFilter {
            get {
                return ResourceManager.GetString("LicenseFileFilter", resourceCulture);
            }
        }
        
        internal static string LicenseInstalledTxt {
            get {
                return ResourceManager.GetString("LicenseInstalledTxt", resourceCulture);
            }
        }
        
        internal static string LoadLicenseTitle {
            get {
                return ResourceManager.GetString("LoadLicenseTitle", resourceCulture);
            }
        }
        
        internal static string NoLicenseInstalledTxt {
            get {
                return ResourceManager.GetString("NoLicenseInstalledTxt", resourceCulture);
            }
        }
        
        internal static string ReadErrorMsg {
            get {
                return ResourceManager.GetString("ReadErrorMsg", resourceCulture);
            }
        }
        
        internal static string ReadErrorTitle {
            get {
                return ResourceManager.GetString("ReadErrorTitle", resourceCulture);
            }
        }
        
        internal static string ReadXmlErrorMsg {
            get {
                return ResourceManager.GetString("ReadXmlErrorMsg", resourceCulture);
            }
        }
        
        internal static string SaveLicenseTitle {
            get {
                return ResourceManager.GetString("SaveLicenseTitle", resourceCulture);
            }
        }
        
        internal static string UnauthenticatedLicenseMsg {
            get {
                return ResourceManager.GetString("UnauthenticatedLicenseMsg", resourceCulture);
            }
        }
        
        internal static string UninstallErrorMsg {
            get {
                return ResourceManager.GetString("UninstallErrorMsg", resourceCulture);
            }
        }
        
        internal static string UninstallErrorTitle {
            get {
                return ResourceManager.GetString("UninstallErrorTitle", resourceCulture);
            }
        }
        
        internal static string WaitTxt {
            get {
                return ResourceManager.GetString("WaitTxt", resourceCulture);
            }
        }
        
        internal static string WriteErrorMsg {
            get {
                return ResourceManager.GetString("WriteErrorMsg", resourceCulture);
            }
        }
        
        internal static string WriteErrorTitle {
            get {
                return ResourceManager.GetString("WriteErrorTitle", resourceCulture);
            }
        }
    }
}
