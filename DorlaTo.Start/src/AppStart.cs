/*
 * Maps an "appStart" configuration section onto typed objects read through System.Configuration.
 * The section carries top-level settings (isSingle, probingPath, shadowCopyFiles, shadowDir) and
 * an applications collection. Each application is keyed by its required name and holds type, path,
 * exeConfigFile, shadowCopyFiles and loaderOptimization, plus a probing child and a params
 * collection of key/value entries. Every property reads and writes the base indexer under the
 * string constant at the foot of its class, so those constants are the exact XML attribute and
 * element names. Every class overrides IsReadOnly to return false, which lets setters change
 * loaded instances in memory.
 */
using System.Configuration;
namespace DorlaTo.Start
{
    /// <summary>
    /// Root section type; ConfigurationManager can hand it out only when a configSections entry
    /// declares a section named appStart with this type.
    /// </summary>
    public class AppStart : ConfigurationSection
    {

        #region Properties
        public static AppStart Instance
            {
            get
                {
                // GetSection returns null when no appStart section exists, so Instance is then
                // null; a section registered under a different type makes this cast throw.
                return (AppStart) ConfigurationManager.GetSection(AppStartSectionName);
                }
            }
        /// <summary>
        /// Declaring xmlns as a property lets the section element carry an xmlns attribute, which
        /// the configuration system would otherwise reject as unrecognized; there is no setter, so
        /// code can only read it.
        /// </summary>
        [ConfigurationProperty(XmlnsPropertyName, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        public string Xmlns
            {
            get{
                return (string)base[XmlnsPropertyName];
                }
            }
        /// <summary>
        /// Returning false lets the setters below run on a section obtained from
        /// ConfigurationManager, which would otherwise be locked against changes.
        /// </summary>
        public override bool IsReadOnly()
            {
            return false;
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「isSingle」の定義です。
        /// </summary>
        [ConfigurationProperty(IsSinglePropertyName, DefaultValue = true, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The IsSingle.")]
        public bool IsSingle
            {
            get
                {
                // DefaultValue is true, so a missing isSingle attribute reads as true.
                return ((bool)(base[IsSinglePropertyName]));
                }
            set
                {
                base[IsSinglePropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「probingPath」の定義です。
        /// </summary>
        [ConfigurationProperty(ProbingPathPropertyName, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The ProbingPath.")]
        public string ProbingPath
            {
            get
                {
                // No DefaultValue is declared, so an absent probingPath reads as the string
                // property's empty default rather than null.
                return ((string)(base[ProbingPathPropertyName]));
                }
            set
                {
                base[ProbingPathPropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「shadowCopyFiles」の定義です。
        /// </summary>
        [ConfigurationProperty(ShadowCopyFilesPropertyName, DefaultValue = false, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The ShadowCopyFiles.")]
        public bool ShadowCopyFiles
            {
            get
                {
                // Defaults to false when the attribute is omitted; this is the section-wide flag,
                // separate from the per-application one on Application.
                return ((bool)(base[ShadowCopyFilesPropertyName]));
                }
            set
                {
                base[ShadowCopyFilesPropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「shadowDir」の定義です。
        /// </summary>
        [ConfigurationProperty(ShadowDirPropertyName, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The ShadowDir.")]
        public string ShadowDir
            {
            get
                {
                // Read as a plain string with no path checking; any validation happens in the
                // caller.
                return ((string)(base[ShadowDirPropertyName]));
                }
            set
                {
                base[ShadowDirPropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「applications」の定義です。
        /// </summary>
        [ConfigurationProperty(ApplicationsPropertyName, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The Applications.")]
        public Applications Applications
            {
            get
                {
                // Nested element property: when the XML has no applications element, the
                // configuration system still supplies an empty Applications collection rather than
                // null.
                return ((Applications)(base[ApplicationsPropertyName]));
                }
            set
                {
                base[ApplicationsPropertyName] = value;
                }
            }

        #endregion

        #region Constants

        /// <summary>
        /// The section name that Instance looks up; it must match the name used in configSections,
        /// and the comparison is case-sensitive.
        /// </summary>
        internal const string AppStartSectionName = "appStart";
        /// <summary>
        /// These constants are used both in the ConfigurationProperty attributes and in the indexer
        /// calls, so a property's getter and setter always address the same XML attribute.
        /// </summary>
        internal const string XmlnsPropertyName = "xmlns";
        internal const string IsSinglePropertyName = "isSingle";
        internal const string ProbingPathPropertyName = "probingPath";
        internal const string ShadowCopyFilesPropertyName = "shadowCopyFiles";
        internal const string ShadowDirPropertyName = "shadowDir";
        internal const string ApplicationsPropertyName = "applications";
        #endregion
    }
    /// <summary>
    /// One application entry inside the applications collection; Applications uses Name as its
    /// lookup key.
    /// </summary>
    public class Application : ConfigurationElement
        {

        #region Properties
        public override bool IsReadOnly()
            {
            // As in every class here, false keeps this element writable after it has been loaded.
            return false;
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「name」の定義です。
        /// </summary>
        [ConfigurationProperty(NamePropertyName, IsRequired = true, IsLocked = false, IsKey = true, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The Name.")]
        public string Name
            {
            get
                {
                // IsKey and IsRequired are both set, so an application without a name fails when
                // the section is loaded, and this value becomes its key in Applications.
                return ((string)(base[NamePropertyName]));
                }
            set
                {
                base[NamePropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「type」の定義です。
        /// </summary>
        [ConfigurationProperty(TypePropertyName, IsRequired = true, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The Type.")]
        public string Type
            {
            get
                {
                // Also required: omitting type makes loading the section throw a
                // ConfigurationErrorsException. The string is only stored here; turning it into a
                // type is left to the caller.
                return ((string)(base[TypePropertyName]));
                }
            set
                {
                base[TypePropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「path」の定義です。
        /// </summary>
        [ConfigurationProperty(PathPropertyName, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The Path.")]
        public string Path
            {
            get
                {
                // Optional; an absent path reads as the empty string default.
                return ((string)(base[PathPropertyName]));
                }
            set
                {
                base[PathPropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「exeConfigFile」の定義です。
        /// </summary>
        [ConfigurationProperty(ExeConfigFilePropertyName, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The ExeConfigFile.")]
        public string ExeConfigFile
            {
            get
                {
                // Optional string passed through unchanged.
                return ((string)(base[ExeConfigFilePropertyName]));
                }
            set
                {
                base[ExeConfigFilePropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「shadowCopyFiles」の定義です。
        /// </summary>
        [ConfigurationProperty(ShadowCopyFilesPropertyName, DefaultValue = false, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The ShadowCopyFiles.")]
        public bool ShadowCopyFiles
            {
            get
                {
                // Uses the same attribute name as AppStart.ShadowCopyFiles but is read from the
                // application element, so each application has its own value defaulting to false.
                return ((bool)(base[ShadowCopyFilesPropertyName]));
                }
            set
                {
                base[ShadowCopyFilesPropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「loaderOptimization」の定義です。
        /// </summary>
        [ConfigurationProperty(LoaderOptimizationPropertyName, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The LoaderOptimization.")]
        public string LoaderOptimization
            {
            get
                {
                // Kept as raw text; nothing here parses it into a loader setting, so an invalid
                // value goes unnoticed until a caller converts it.
                return ((string)(base[LoaderOptimizationPropertyName]));
                }
            set
                {
                base[LoaderOptimizationPropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「probing」の定義です。
        /// </summary>
        [ConfigurationProperty(ProbingPropertyName, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The Probing.")]
        public Probing Probing
            {
            get
                {
                // Child element property: reading it when no probing element is present yields a
                // Probing with default values, not null.
                return ((Probing)(base[ProbingPropertyName]));
                }
            set
                {
                base[ProbingPropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「params」の定義です。
        /// </summary>
        [ConfigurationProperty(ParamsPropertyName, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The Params.")]
        public Params Params
            {
            get
                {
                // Child collection of key/value entries; an absent params element gives an empty
                // collection.
                return ((Params)(base[ParamsPropertyName]));
                }
            set
                {
                base[ParamsPropertyName] = value;
                }
            }

        #endregion

        #region Constants

        /// <summary>
        /// Values are the XML attribute names; changing one silently breaks existing configuration
        /// files that use the old name.
        /// </summary>
        internal const string NamePropertyName = "name";
        internal const string TypePropertyName = "type";
        internal const string PathPropertyName = "path";
        internal const string ExeConfigFilePropertyName = "exeConfigFile";
        internal const string ShadowCopyFilesPropertyName = "shadowCopyFiles";
        internal const string LoaderOptimizationPropertyName = "loaderOptimization";
        internal const string ProbingPropertyName = "probing";
        internal const string ParamsPropertyName = "params";
        #endregion
    }
    /// <summary>
    /// Settings of the probing child element of an application.
    /// </summary>
    public class Probing : ConfigurationElement
        {

        #region Properties
        public override bool IsReadOnly()
            {
            return false;
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「privatePath」の定義です。
        /// </summary>
        [ConfigurationProperty(privatePathPropertyName, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The privatePath.")]
        public string privatePath
            {
            get
                {
                // Property names here are lower-camel-case like their XML attributes; an absent
                // attribute reads as the empty default.
                return ((string)(base[privatePathPropertyName]));
                }
            set
                {
                base[privatePathPropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「useSubcatalog」の定義です。
        /// </summary>
        [ConfigurationProperty(useSubcatalogPropertyName, DefaultValue = false, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The useSubcatalog.")]
        public bool useSubcatalog
            {
            get
                {
                // Defaults to false when the attribute is omitted.
                return ((bool)(base[useSubcatalogPropertyName]));
                }
            set
                {
                base[useSubcatalogPropertyName] = value;
                }
            }

        #endregion

        #region Constants

        /// <summary>
        /// Values must match the attribute names used on the probing element exactly, including
        /// case.
        /// </summary>
        internal const string privatePathPropertyName = "privatePath";
        internal const string useSubcatalogPropertyName = "useSubcatalog";
        #endregion
    }
    /// <summary>
    /// With a BasicMapAlternate collection, entries appear as repeated param elements directly
    /// inside params, with no add/remove/clear tags; AddItemName reuses the same constant as
    /// ElementName.
    /// </summary>
    [System.Configuration.ConfigurationCollection(typeof(Param), CollectionType = System.Configuration.ConfigurationElementCollectionType.BasicMapAlternate, AddItemName = ParamPropertyName)]
    public class Params : ConfigurationElementCollection
        {
        /// <summary>
        /// The collection consults this property at run time, so it must agree with the
        /// CollectionType in the class attribute above.
        /// </summary>
        public override System.Configuration.ConfigurationElementCollectionType CollectionType
            {
            get
                {
                return ConfigurationElementCollectionType.BasicMapAlternate;
                }
            }
        /// <summary>
        /// Gives the tag name for each entry in this basic map; it has to equal the constant used
        /// by IsElementName.
        /// </summary>
        protected override string ElementName
            {
            get
                {
                return ParamPropertyName;
                }
            }
        /// <summary>
        /// Decides which child tags become entries: only tags named exactly param are accepted, and
        /// any other child element is not taken as an entry.
        /// </summary>
        protected override bool IsElementName(string elementName)
            {
            bool result = elementName == ParamPropertyName;
            return result;
            }
        protected override object GetElementKey(ConfigurationElement element)
            {
            // Param.Key is the identity of an entry: lookups by key, Remove and duplicate
            // detection all go through this value.
            return ((Param)element).Key;
            }
        protected override ConfigurationElement CreateNewElement()
            {
            return new Param();
            }
        public Param this[int index]
            {
            get
                {
                // Positional access in document order; an index outside the collection makes
                // BaseGet throw rather than return null.
                return (Param)BaseGet(index);
                }
            }
        new public Param this[object key]
            {
            get
                {
                // Hides the base indexer so a lookup by key returns a typed Param; an unknown key
                // returns null.
                return (Param)BaseGet(key);
                }
            }
        public void Add(Param param)
            {
            // Adds through BaseAdd, so the entry is keyed by GetElementKey; this works at run time
            // only because IsReadOnly returns false.
            this.BaseAdd(param);
            }
        public void Remove(Param param)
            {
            // Removes by the entry's Key, so any Param with the same key removes the stored one,
            // not only the same instance.
            BaseRemove(((Param)param).Key);
            }
        public Param GetItemAt(int index)
            {
            // Same result as the integer indexer.
            return (Param)BaseGet(index);
            }
        public Param GetItemByKey(string key)
            {
            // The cast to object routes the call to the key-based BaseGet instead of the integer
            // overload; it returns null for an unknown key.
            return (Param)BaseGet((object)key);
            }
        public override bool IsReadOnly()
            {
            // Keeps the collection open to Add and Remove after loading.
            return false;
            }
        /// <summary>
        /// Must be a compile-time constant because the ConfigurationCollection attribute on Params
        /// uses it as AddItemName.
        /// </summary>
        internal const string ParamPropertyName = "param";
        }
    public class Param : ConfigurationElement
        {

        #region Properties
        /// <summary>
        /// False keeps each entry writable after loading.
        /// </summary>
        public override bool IsReadOnly()
            {
            return false;
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「Key」の定義です。
        /// </summary>
        [ConfigurationProperty(KeyPropertyName, IsRequired = true, IsLocked = false, IsKey = true, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The Key.")]
        public string Key
            {
            get
                {
                // Required and marked IsKey, so a param without a key fails at load time, and this
                // value becomes its key in Params.
                return ((string)(base[KeyPropertyName]));
                }
            set
                {
                base[KeyPropertyName] = value;
                }
            }
        /// <summary>
        /// フレームワーク自動生成プロパティ「Value」の定義です。
        /// </summary>
        [ConfigurationProperty(ValuePropertyName, IsRequired = false, IsLocked = false, IsKey = false, IsDefaultCollection = false)]
        [global::System.ComponentModel.Description("The Value.")]
        public string Value
            {
            get
                {
                // Optional; a param may have a key with no value, which then reads as the empty
                // default.
                return ((string)(base[ValuePropertyName]));
                }
            set
                {
                base[ValuePropertyName] = value;
                }
            }

        #endregion

        #region Constants

        /// <summary>
        /// Lower-case XML names, while the properties are Key and Value.
        /// </summary>
        internal const string KeyPropertyName = "key";
        internal const string ValuePropertyName = "value";
        #endregion
    }
    /// <summary>
    /// Same BasicMapAlternate layout as Params, but its entries are application elements keyed by
    /// name.
    /// </summary>
    [System.Configuration.ConfigurationCollection(typeof(Application), CollectionType = System.Configuration.ConfigurationElementCollectionType.BasicMapAlternate, AddItemName = ApplicationPropertyName)]
    public class Applications : ConfigurationElementCollection
        {
        public override System.Configuration.ConfigurationElementCollectionType CollectionType
            {
            get
                {
                // Must agree with the class attribute, as in Params.
                return ConfigurationElementCollectionType.BasicMapAlternate;
                }
            }
        protected override string ElementName
            {
            get
                {
                return ApplicationPropertyName;
                }
            }
        protected override bool IsElementName(string elementName)
            {
            // Only application tags become entries of this collection.
            return elementName == ApplicationPropertyName;
            }
        protected override object GetElementKey(ConfigurationElement element)
            {
            // Application.Name is the key for lookups, removal and duplicate detection.
            return ((Application)element).Name;
            }
        protected override ConfigurationElement CreateNewElement()
            {
            return new Application();
            }
        public Application this[int index]
            {
            get
                {
                // Positional access in document order; an out-of-range index throws.
                return (Application)BaseGet(index);
                }
            }
        new public Application this[object name]
            {
            get
                {
                // Lookup by name; returns null when no application has that name.
                return (Application)BaseGet(name);
                }
            }
        public void Add(Application application)
            {
            // Key comes from the Name of the added application.
            this.BaseAdd(application);
            }
        public void Remove(Application application)
            {
            // Removal is by Name, not by object identity.
            BaseRemove(((Application)application).Name);
            }
        public Application GetItemAt(int index)
            {
            return (Application)BaseGet(index);
            }
        public Application GetItemByKey(string name)
            {
            // The object cast selects the key-based BaseGet; with no matching name the result is
            // null.
            return (Application)BaseGet((object)name);
            }
        public override bool IsReadOnly()
            {
            return false;
            }
        /// <summary>
        /// Also referenced by the ConfigurationCollection attribute on Applications, so it must
        /// stay a constant.
        /// </summary>
        internal const string ApplicationPropertyName = "application";
    }
}
