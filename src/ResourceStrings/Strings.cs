/*
 * Looks up message texts by fixed resource name in the embedded GPSPlayer.ResourceStrings.Strings
 * resources. It uses one ResourceManager, created on first use and kept in a static field. Every
 * accessor passes the Culture value, so setting Culture changes every later lookup.
 */
namespace GPSPlayer.ResourceStrings {
    /// <summary>
    ///   The message texts, from Strings.resx.
    /// </summary>
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Strings() {
        }
        
        internal static global::System.Resources.ResourceManager Manager {
            get {
                // Created on the first call and reused after that, so the resources are located
                // only once.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GPSPlayer.ResourceStrings.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// A null value, the default, makes ResourceManager use the thread's CurrentUICulture and
        /// fall back through parent cultures to the neutral resources.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// A name that is absent from every culture in the fallback chain gives null. If no
        /// resources can be found at all, GetString throws MissingManifestResourceException.
        /// </summary>
        internal static string FileNotExistText() {
            return Manager.GetString("FileNotExist", resourceCulture);
        }
        
        internal static string HintText() {
            return Manager.GetString("Hint", resourceCulture);
        }
        
        internal static string NoGpsDataText() {
            return Manager.GetString("NoGpsData", resourceCulture);
        }
        
        internal static string ScreenshotFailedText() {
            return Manager.GetString("ScreenshotFailed", resourceCulture);
        }
        
        internal static string ImageSaveInText() {
            return Manager.GetString("ImageSaveIn", resourceCulture);
        }
        
        internal static string OpenCatalogueFailedText() {
            return Manager.GetString("OpenCatalogueFailed", resourceCulture);
        }
        
        internal static string VideoFilesText() {
            return Manager.GetString("VideoFiles", resourceCulture);
        }
        
        internal static string PathNotExistText() {
            return Manager.GetString("PathNotExist", resourceCulture);
        }
    }
}
