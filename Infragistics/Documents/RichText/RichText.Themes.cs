using System;
using Infragistics.Documents.Word;
using System.Windows.Media;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Holds twelve theme colour slots plus a name; each is stored through SetField with its
    /// StorageProps id so the storage layer can track it.
    /// </summary>
    public class RichTextThemeColorScheme : RichTextObjectBase
    {
        #region Public Properties 

        #region Accent1

        /// <summary>
        /// Gets or sets the color definition for Accent1.
        /// </summary>
        public ThemeColorDefinition Accent1
        {
            get { return _accent1; }
            set
            {
                // SetField gets the storage id so the base class can record the change for this
                // property; each id must match its field.
                this.SetField<ThemeColorDefinition>(ref _accent1, value, StorageProps.Accent1);
            }
        }

        #endregion //Accent1

        #region Accent2

        /// <summary>
        /// Gets or sets the color definition for Accent2
        /// </summary>
        public ThemeColorDefinition Accent2
        {
            get { return _accent2; }
            set
            {
                this.SetField<ThemeColorDefinition>(ref _accent2, value, StorageProps.Accent2);
            }
        }

        #endregion //Accent2

        #region Accent3

        /// <summary>
        /// Gets or sets the color definition for Accent3.
        /// </summary>
        public ThemeColorDefinition Accent3
        {
            get { return _accent3; }
            set
            {
                this.SetField<ThemeColorDefinition>(ref _accent3, value, StorageProps.Accent3);
            }
        }

        #endregion //Accent3

        #region Accent4

        /// <summary>
        /// Gets or sets the color definition for Accent4
        /// </summary>
        public ThemeColorDefinition Accent4
        {
            get { return _accent4; }
            set
            {
                this.SetField<ThemeColorDefinition>(ref _accent4, value, StorageProps.Accent4);
            }
        }

        #endregion //Accent4

        #region Accent5

        /// <summary>
        /// Gets or sets the color definition for Accent5.
        /// </summary>
        public ThemeColorDefinition Accent5
        {
            get { return _accent5; }
            set
            {
                this.SetField<ThemeColorDefinition>(ref _accent5, value, StorageProps.Accent5);
            }
        }

        #endregion //Accent5

        #region Accent6

        /// <summary>
        /// Gets or sets the color definition for Accent6.
        /// </summary>
        public ThemeColorDefinition Accent6
        {
            get { return _accent6; }
            set
            {
                this.SetField<ThemeColorDefinition>(ref _accent6, value, StorageProps.Accent6);
            }
        }

        #endregion //Accent6

        #region Dark1

        /// <summary>
        /// Gets or sets the color definition for dark1.
        /// </summary>
        public ThemeColorDefinition Dark1
        {
            get { return _dark1; }
            set
            {
                this.SetField<ThemeColorDefinition>(ref _dark1, value, StorageProps.Dark1);
            }
        }

        #endregion //Dark1

        #region Dark2

        /// <summary>
        /// Gets or sets the color definition for Dark2
        /// </summary>
        public ThemeColorDefinition Dark2
        {
            get { return _dark2; }
            set
            {
                this.SetField<ThemeColorDefinition>(ref _dark2, value, StorageProps.Dark2);
            }
        }

        #endregion //Dark2

        #region FollowedHyperlink

        /// <summary>
        /// Gets or sets the color definition for FollowedHyperlink
        /// </summary>
        public ThemeColorDefinition FollowedHyperlink
        {
            get { return _followedHyperlink; }
            set
            {
                this.SetField<ThemeColorDefinition>(ref _followedHyperlink, value, StorageProps.FollowedHyperlink);
            }
        }

        #endregion //FollowedHyperlink

        #region Hyperlink

        /// <summary>
        /// Gets or sets the color definition for hyperlink
        /// </summary>
        public ThemeColorDefinition Hyperlink
        {
            get { return _hyperlink; }
            set
            {
                this.SetField<ThemeColorDefinition>(ref _hyperlink, value, StorageProps.Hyperlink);
            }
        }

        #endregion //Hyperlink

        #region Light1

        /// <summary>
        /// Gets or sets the color definition for light1.
        /// </summary>
        public ThemeColorDefinition Light1
        {
            get { return _light1; }
            set
            {
                // Same as the other setters; the fully qualified StorageProps name resolves to the
                // same constant.
                this.SetField<ThemeColorDefinition>(ref _light1, value, RichTextThemeColorScheme.StorageProps.Light1);
            }
        }

        #endregion //Light1

        #region Light2

        /// <summary>
        /// Gets or sets the color definition for Light2
        /// </summary>
        public ThemeColorDefinition Light2
        {
            get { return _light2; }
            set
            {
                this.SetField<ThemeColorDefinition>(ref _light2, value, StorageProps.Light2);
            }
        }

        #endregion //Light2

        #region Name

        /// <summary>
        /// Gets or sets the name of the color scheme.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                // The name goes through the same storage path as the colours and may be null.
                this.SetField<string>(ref _name, value, StorageProps.Name);
            }
        }

        #endregion //Name

        #endregion // Public Properties

        #region Base Class Overrides

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get
            {
                return StorageProps.Info.Instance;
            }
        }

        #endregion //Base Class Overrides

        /// <summary>
        /// Returns null for any ThemeColorType without a slot here, and also for a slot that was
        /// never set.
        /// </summary>
        public ThemeColorDefinition GetColorDefinition(ThemeColorType colorType)
        {
            switch (colorType)
            {
                case ThemeColorType.Light1:
                    return this.Light1;
                case ThemeColorType.Dark1:
                    return this.Dark1;
                case ThemeColorType.Light2:
                    return this.Light2;
                case ThemeColorType.Dark2:
                    return this.Dark2;
                case ThemeColorType.Accent1:
                    return this.Accent1;
                case ThemeColorType.Accent2:
                    return this.Accent2;
                case ThemeColorType.Accent3:
                    return this.Accent3;
                case ThemeColorType.Accent4:
                    return this.Accent4;
                case ThemeColorType.Accent5:
                    return this.Accent5;
                case ThemeColorType.Accent6:
                    return this.Accent6;
                case ThemeColorType.Hyperlink:
                    return this.Hyperlink;
                case ThemeColorType.FollowedHyperlink:
                    return this.FollowedHyperlink;
                default:
                    // Unmapped colour types fall through to the null return rather than throwing.
                    break;
            }

            return null;
        }
        /// <summary>
        /// Assigns through the public setters so the storage tracking still runs; unmapped colour
        /// types are silently ignored.
        /// </summary>
        public void SetColorDefinition(ThemeColorType colorType, ThemeColorDefinition colorDefinition)
        {
            switch (colorType)
            {
                case ThemeColorType.Light1:
                    this.Light1 = colorDefinition;
                    break;
                case ThemeColorType.Dark1:
                    this.Dark1 = colorDefinition;
                    break;
                case ThemeColorType.Light2:
                    this.Light2 = colorDefinition;
                    break;
                case ThemeColorType.Dark2:
                    this.Dark2 = colorDefinition;
                    break;
                case ThemeColorType.Accent1:
                    this.Accent1 = colorDefinition;
                    break;
                case ThemeColorType.Accent2:
                    this.Accent2 = colorDefinition;
                    break;
                case ThemeColorType.Accent3:
                    this.Accent3 = colorDefinition;
                    break;
                case ThemeColorType.Accent4:
                    this.Accent4 = colorDefinition;
                    break;
                case ThemeColorType.Accent5:
                    this.Accent5 = colorDefinition;
                    break;
                case ThemeColorType.Accent6:
                    this.Accent6 = colorDefinition;
                    break;
                case ThemeColorType.Hyperlink:
                    this.Hyperlink = colorDefinition;
                    break;
                case ThemeColorType.FollowedHyperlink:
                    this.FollowedHyperlink = colorDefinition;
                    break;
                default:
                    // No exception for unknown types, so a value given for them is dropped.
                    break;
            }
        }

        #region Private Members

        ThemeColorDefinition _accent1;
        ThemeColorDefinition _accent2;
        ThemeColorDefinition _accent3;
        ThemeColorDefinition _accent4;
        ThemeColorDefinition _accent5;
        ThemeColorDefinition _accent6;
        ThemeColorDefinition _dark1;
        ThemeColorDefinition _dark2;
        ThemeColorDefinition _followedHyperlink;
        ThemeColorDefinition _hyperlink;
        ThemeColorDefinition _light1;
        ThemeColorDefinition _light2;

        string _name;

        #endregion //Private Members

        #region StorageProps

        internal static class StorageProps
        {
            /// <summary>
            /// These ids key the storage map and are passed to SetField by the setters; each must
            /// stay unique and tied to its field.
            /// </summary>
            internal const int Accent1 = 0;
            internal const int Accent2 = 1;
            internal const int Accent3 = 2;
            internal const int Accent4 = 3;
            internal const int Accent5 = 4;
            internal const int Accent6 = 5;
            internal const int Dark1 = 6;
            internal const int Dark2 = 7;
            internal const int FollowedHyperlink = 8;
            internal const int Hyperlink = 9;
            internal const int Light1 = 10;
            internal const int Light2 = 11;
            internal const int Name = 12;

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                internal static readonly RichTextThemeColorScheme.StorageProps.Info Instance = new RichTextThemeColorScheme.StorageProps.Info();

                internal override RichTextObjectBase CreateNew()
                {
                    return new RichTextThemeColorScheme();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new RichTextObjectBase.PropertyResolver<RichTextThemeColorScheme>(target as RichTextThemeColorScheme);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // Each entry ties an id, a name, a getter and a setter; the setters call
                    // SetField without an id, unlike the public setters.
                    StoragePropsInfo.PropInfo[] specifics = new StoragePropsInfo.PropInfo[]
                    {
                        this.CreateProp<ThemeColorDefinition>(
                            RichTextThemeColorScheme.StorageProps.Accent1, 
                            "Accent1",
                            instance => instance._accent1, 
                            (instance, value) => instance.SetField<ThemeColorDefinition>(ref instance._accent1, value) ),

                        this.CreateProp<ThemeColorDefinition>(
                            RichTextThemeColorScheme.StorageProps.Accent2, 
                            "Accent2",
                            instance => instance._accent2, 
                            (instance, value) => instance.SetField<ThemeColorDefinition>(ref instance._accent2, value) ),

                        this.CreateProp<ThemeColorDefinition>(
                            RichTextThemeColorScheme.StorageProps.Accent3, 
                            "Accent3",
                            instance => instance._accent3, 
                            (instance, value) => instance.SetField<ThemeColorDefinition>(ref instance._accent3, value) ),

                        this.CreateProp<ThemeColorDefinition>(
                            RichTextThemeColorScheme.StorageProps.Accent4, 
                            "Accent4",
                            instance => instance._accent4, 
                            (instance, value) => instance.SetField<ThemeColorDefinition>(ref instance._accent4, value) ),

                        this.CreateProp<ThemeColorDefinition>(
                            RichTextThemeColorScheme.StorageProps.Accent5, 
                            "Accent5",
                            instance => instance._accent5, 
                            (instance, value) => instance.SetField<ThemeColorDefinition>(ref instance._accent5, value) ),

                        this.CreateProp<ThemeColorDefinition>(
                            RichTextThemeColorScheme.StorageProps.Accent6, 
                            "Accent6",
                            instance => instance._accent6, 
                            (instance, value) => instance.SetField<ThemeColorDefinition>(ref instance._accent6, value) ),

                        this.CreateProp<ThemeColorDefinition>(
                            RichTextThemeColorScheme.StorageProps.Dark1, 
                            "Dark1",
                            instance => instance._dark1, 
                            (instance, value) => instance.SetField<ThemeColorDefinition>(ref instance._dark1, value) ),

                        this.CreateProp<ThemeColorDefinition>(
                            RichTextThemeColorScheme.StorageProps.Dark2, 
                            "Dark2",
                            instance => instance._dark2, 
                            (instance, value) => instance.SetField<ThemeColorDefinition>(ref instance._dark2, value) ),

                        this.CreateProp<ThemeColorDefinition>(
                            RichTextThemeColorScheme.StorageProps.FollowedHyperlink, 
                            "FollowedHyperlink",
                            instance => instance._followedHyperlink, 
                            (instance, value) => instance.SetField<ThemeColorDefinition>(ref instance._followedHyperlink, value) ),

                        this.CreateProp<ThemeColorDefinition>(
                            RichTextThemeColorScheme.StorageProps.Hyperlink, 
                            "Hyperlink",
                            instance => instance._hyperlink, 
                            (instance, value) => instance.SetField<ThemeColorDefinition>(ref instance._hyperlink, value) ),

                        this.CreateProp<ThemeColorDefinition>(
                            RichTextThemeColorScheme.StorageProps.Light1, 
                            "Light1",
                            instance => instance._light1, 
                            (instance, value) => instance.SetField<ThemeColorDefinition>(ref instance._light1, value) ),

                        this.CreateProp<ThemeColorDefinition>(
                            RichTextThemeColorScheme.StorageProps.Light2, 
                            "Light2",
                            instance => instance._light2, 
                            (instance, value) => instance.SetField<ThemeColorDefinition>(ref instance._light2, value) ),

                        this.CreateProp<string>(
                            RichTextThemeColorScheme.StorageProps.Name, 
                            "Name",
                            instance => instance._name, 
                            (instance, value) => instance.SetField<string>(ref instance._name, value) ),
                    };

                    StoragePropsInfo.FillMap(specifics, map);
                }

                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
                    int prop,
                    string name,
                    Func<RichTextThemeColorScheme, TValue> getter,
                    Func<RichTextThemeColorScheme, TValue, bool> setter,
                    StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    // All props default to null (default(TValue)) and, unless told otherwise, use
                    // CopyMethod.CopyValue.
                    return this.CreateProp<TValue, RichTextThemeColorScheme>(prop, name, getter, setter, default(TValue), copyMethod);
                }
            }
        }
        #endregion //StorageProps
    }

    /// <summary>
    /// The color that should be used for a given <see cref="ThemeColorType"/>.
    /// </summary>
    public class ThemeColorDefinition
    {
        /// <summary>
        /// Exactly one of these is set by either constructor; the other stays null.
        /// </summary>
        private readonly Color? _color;
        private readonly SystemColorType? _systemColorType;

        /// <summary>
        /// Constructs a <see cref="ThemeColorDefinition"/> where the color has been explicitly specified.
        /// </summary>
        /// <param name="color">The color for the color definition.</param>
        public ThemeColorDefinition(Color color)
        {
            _color = color;
            _systemColorType = null;
        }

        /// <summary>
        /// Constructs a <see cref="ThemeColorDefinition"/> where the color is dynamically determine based
        /// on an operating system color.
        /// </summary>
        /// <param name="systemColorType">The system color type.</param>
        public ThemeColorDefinition(SystemColorType systemColorType)
        {
            _color = null;
            _systemColorType = systemColorType;
        }

        #region Base class overrides

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            // as gives null for null or any other type, so both return false here.
            ThemeColorDefinition other = obj as ThemeColorDefinition;

            if (other == null)
                return false;

            // Nullable == treats two nulls as equal, so a fixed colour never equals a system
            // colour definition.
            return _color == other._color &&
                _systemColorType == other._systemColorType;
        }

        /// <summary>
        /// Returns a hash code for the current object.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for the current object.</returns>
        public override int GetHashCode()
        {
            // The hash follows whichever field is set, matching Equals so equal definitions hash
            // alike.
            if (_color != null)
                return _color.GetHashCode();

            if (_systemColorType != null)
                return _systemColorType.GetHashCode();

            // Reached only if both fields are null, which neither constructor produces.
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            if (_color != null)
                return _color.ToString();

            if (_systemColorType != null)
                return _systemColorType.ToString();

            return base.ToString();
        }
        #endregion //Base class overrides

        #region Operators

        /// <summary>
        /// Performs an implicit conversion from a <see cref="Color"/> to a <see cref="ThemeColorDefinition"/>.
        /// </summary>
        /// <param name="color">The color that will be returned from the <see cref="ThemeColorDefinition.Color"/> property.</param>
        /// <returns>The resulting theme color definition.</returns>
        public static implicit operator ThemeColorDefinition(Color color)
        {
            // Lets a WPF Color be assigned straight to a theme colour slot, e.g. Accent1 =
            // Colors.Red.
            return new ThemeColorDefinition(color);
        }

        /// <summary>
        /// Performs an implicit conversion from a <see cref="SystemColorType"/> to a <see cref="ThemeColorDefinition"/>.
        /// </summary>
        /// <param name="systemColorType">The system color whose resolved color will be returned from the <see cref="ThemeColorDefinition.Color"/> property.</param>
        /// <returns>The resulting theme color definition.</returns>
        public static implicit operator ThemeColorDefinition(SystemColorType systemColorType)
        {
            return new ThemeColorDefinition(systemColorType);
        }
        #endregion //Operators

        /// <summary>
        /// Gets the resolved color based on whether the <see cref="Color"/> or <see cref="SystemColorType"/> was used to define the color definition.
        /// </summary>
        /// <returns>The resolved color</returns>
        public Color GetResolvedColor()
        {
            // A fixed colour wins; a system colour is looked up every time this is called, so it
            // follows the current system setting.
            if (_color != null)
                return _color.Value;

            if (_systemColorType != null)
                return _systemColorType.Value.ColorFromSystemColorType();

            // Black is the fallback when neither field is set, which neither constructor produces.
            return Colors.Black;
        }

        #region Public Properties

        /// <summary>
        /// Returns the color specified when this instance was initially constructed. This value can be <c>null</c> if the instance was constructed with a <see cref="SystemColorType"/>.
        /// </summary>
        public Color? Color
        {
            // Null when the definition was built from a system colour; use GetResolvedColor for a
            // colour in every case.
            get { return _color; }
        }

        /// <summary>
        /// Returns the <see cref="SystemColorType"/> specified when this instance was initially constructed. This value can be <c>null</c> if the instance was constructed with a <see cref="System.Windows.Media.Color"/>.
        /// </summary>
        public SystemColorType? SystemColorType
        {
            get { return _systemColorType; }
        }
        #endregion // Public Properties
    }
}
