namespace CS_Exports.Properties {
    /// <summary>
    ///   Μία κλάση πληκτρολογούμενων πόρων, για αναζήτηση τοπικών συμβολοσειρών κ.λπ.
    /// </summary>
    // Αυτή η κλάση δημιουργήθηκε αυτόματα από την κλάση StronglyTypedResourceBuilder
    // της ResGen ή της Visual Studio.
    // Για να γίνει προσθήκη ή κατάργηση ενός μέλους, επεξεργαστείτε το αρχείο .ResX και, στη συνέχεια,
    // εκτελέστε ΞΑΝΑ την ResGen με την επιλογή /str ή ξαναδημιουργήστε ένα project ΔΠΧΑ.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Επιστρέφει την προσωρινή μνήμη ResourceManager που χρησιμοποιείται από αυτή την κλάση.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CS_Exports.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Παρακάμπτει την ιδιότητα CurrentUICulture του τρέχοντος νήματος για όλες τις
        ///   αναζητήσεις πόρων χρησιμοποιώντας αυτή τη δέσμευση έντονου τύπου πόρων.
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
    }
}
