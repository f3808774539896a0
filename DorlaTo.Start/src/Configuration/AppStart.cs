using System;
using System.ComponentModel;
using System.Configuration;
namespace DorlaTo.Start {
    public class AppStart : ConfigurationSection {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string AppStartSectionName = "appStart";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string XmlnsPropertyName = "xmlns";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string IsSinglePropertyName = "isSingle";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string ProbingPathPropertyName = "probingPath";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string ShadowCopyFilesPropertyName = "shadowCopyFiles";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string ShadowDirPropertyName = "shadowDir";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string ApplicationsPropertyName = "applications";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public static AppStart Instance {
            get {
                return ((AppStart)(ConfigurationManager.GetSection(AppStartSectionName)));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("xmlns", IsRequired=false, IsKey=false, IsDefaultCollection=false)]
        public string Xmlns {
            get {
                return ((string)(this[XmlnsPropertyName]));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public override bool IsReadOnly() {
            return false;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("isSingle", IsRequired=false, IsKey=false, IsDefaultCollection=false, DefaultValue=true)]
        [DescriptionAttribute("The IsSingle.")]
        public bool IsSingle {
            get {
                return ((bool)(this[IsSinglePropertyName]));
            }
            set {
                this[IsSinglePropertyName] = value;
            }
        }
        [DescriptionAttribute("The ProbingPath.")]
        [ConfigurationPropertyAttribute("probingPath", IsRequired=false, IsKey=false, IsDefaultCollection=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public string ProbingPath {
            get {
                return ((string)(this[ProbingPathPropertyName]));
            }
            set {
                this[ProbingPathPropertyName] = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("shadowCopyFiles", IsRequired=false, IsKey=false, IsDefaultCollection=false, DefaultValue=false)]
        [DescriptionAttribute("The ShadowCopyFiles.")]
        public bool ShadowCopyFiles {
            get {
                return ((bool)(this[ShadowCopyFilesPropertyName]));
            }
            set {
                this[ShadowCopyFilesPropertyName] = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("shadowDir", IsRequired=false, IsKey=false, IsDefaultCollection=false)]
        [DescriptionAttribute("The ShadowDir.")]
        public string ShadowDir {
            get {
                return ((string)(this[ShadowDirPropertyName]));
            }
            set {
                this[ShadowDirPropertyName] = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("applications", IsRequired=false, IsKey=false, IsDefaultCollection=false)]
        [DescriptionAttribute("The Applications.")]
        public Applications Applications {
            get {
                return ((Applications)(this[ApplicationsPropertyName]));
            }
            set {
                this[ApplicationsPropertyName] = value;
            }
        }
    }
    
    public class Application : ConfigurationElement {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string NamePropertyName = "name";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string TypePropertyName = "type";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string PathPropertyName = "path";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string ExeConfigFilePropertyName = "exeConfigFile";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string ShadowCopyFilesPropertyName = "shadowCopyFiles";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string LoaderOptimizationPropertyName = "loaderOptimization";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string ProbingPropertyName = "probing";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string ParamsPropertyName = "params";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public override bool IsReadOnly() {
            return false;
        }

        [DescriptionAttribute("The Name.")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("name", IsRequired = true, IsKey = true, IsDefaultCollection = false)]        
        public string Name {
            get {
                return ((string)(this[NamePropertyName]));
            }
            set {
                this[NamePropertyName] = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("type", IsRequired = true, IsKey = false, IsDefaultCollection = false)]
        [DescriptionAttribute("The Type.")]
        public string Type {
            get {
                return ((string)(this[TypePropertyName]));
            }
            set {
                this[TypePropertyName] = value;
            }
        }
        [DescriptionAttribute("The Path.")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("path", IsRequired = false, IsKey = false, IsDefaultCollection = false)]
        public string Path {
            get {
                return ((string)(this[PathPropertyName]));
            }
            set {
                this[PathPropertyName] = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("exeConfigFile", IsRequired=false, IsKey=false, IsDefaultCollection=false)]
        [DescriptionAttribute("The ExeConfigFile.")]
        public string ExeConfigFile {
            get {
                return ((string)(this[ExeConfigFilePropertyName]));
            }
            set {
                this[ExeConfigFilePropertyName] = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("shadowCopyFiles", IsRequired=false, IsKey=false, IsDefaultCollection=false, DefaultValue=false)]
        [DescriptionAttribute("The ShadowCopyFiles.")]
        public bool ShadowCopyFiles {
            get {
                return ((bool)(this[ShadowCopyFilesPropertyName]));
            }
            set {
                this[ShadowCopyFilesPropertyName] = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("loaderOptimization", IsRequired=false, IsKey=false, IsDefaultCollection=false)]
        [DescriptionAttribute("The LoaderOptimization.")]
        public string LoaderOptimization {
            get {
                return ((string)(this[LoaderOptimizationPropertyName]));
            }
            set {
                this[LoaderOptimizationPropertyName] = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("probing", IsRequired=false, IsKey=false, IsDefaultCollection=false)]
        [DescriptionAttribute("The Probing.")]
        public Probing Probing {
            get {
                return ((Probing)(this[ProbingPropertyName]));
            }
            set {
                this[ProbingPropertyName] = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("params", IsRequired=false, IsKey=false, IsDefaultCollection=false)]
        [DescriptionAttribute("The Params.")]
        public Params Params {
            get {
                return ((Params)(this[ParamsPropertyName]));
            }
            set {
                this[ParamsPropertyName] = value;
            }
        }
    }
    public class Probing : ConfigurationElement {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string privatePathPropertyName = "privatePath";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string useSubcatalogPropertyName = "useSubcatalog";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public override bool IsReadOnly() {
            return false;
        }
        [DescriptionAttribute("The privatePath.")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("privatePath", IsRequired=false, IsKey=false, IsDefaultCollection=false)]
        public string privatePath {
            get {
                return ((string)(this[privatePathPropertyName]));
            }
            set {
                this[privatePathPropertyName] = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("useSubcatalog", IsRequired=false, IsKey=false, IsDefaultCollection=false, DefaultValue=false)]
        [DescriptionAttribute("The useSubcatalog.")]
        public bool useSubcatalog {
            get {
                return ((bool)(this[useSubcatalogPropertyName]));
            }
            set {
                this[useSubcatalogPropertyName] = value;
            }
        }
    }
    [ConfigurationCollection(typeof(Param), CollectionType=ConfigurationElementCollectionType.BasicMapAlternate, AddItemName=ParamPropertyName)]
    public class Params : ConfigurationElementCollection {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string ParamPropertyName = "param";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public override ConfigurationElementCollectionType CollectionType {
            get {
                return ConfigurationElementCollectionType.BasicMapAlternate;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        protected override string ElementName {
            get {
                return ParamPropertyName;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        protected override bool IsElementName(string elementName) {
            return (elementName == ParamPropertyName);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        protected override object GetElementKey(ConfigurationElement element) {
            return ((Param)(element)).Key;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        protected override ConfigurationElement CreateNewElement() {
            return new Param();
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public new Param this[int index] {
            get {
                return ((Param)(BaseGet(index)));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public new Param this[object key] {
            get {
                return ((Param)(BaseGet(key)));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public void Add(Param param) {
            BaseAdd(param);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public void Remove(Param param) {
            BaseRemove(GetElementKey(param));
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public Param GetItemAt(int index) {
            return ((Param)(BaseGet(index)));
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public Param GetItemByKey(string key) {
            return ((Param)(BaseGet(((object)(key)))));
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public override bool IsReadOnly() {
            return false;
        }
    }
    public class Param : ConfigurationElement {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string KeyPropertyName = "key";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string ValuePropertyName = "value";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public override bool IsReadOnly() {
            return false;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("key", IsRequired=true, IsKey=true, IsDefaultCollection=false)]
        [DescriptionAttribute("The Key.")]
        public string Key {
            get {
                return ((string)(this[KeyPropertyName]));
            }
            set {
                this[KeyPropertyName] = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        [ConfigurationPropertyAttribute("value", IsRequired=false, IsKey=false, IsDefaultCollection=false)]
        [DescriptionAttribute("The Value.")]
        public string Value {
            get {
                return ((string)(this[ValuePropertyName]));
            }
            set {
                this[ValuePropertyName] = value;
            }
        }
    }
    
    [ConfigurationCollection(typeof(Application), CollectionType = ConfigurationElementCollectionType.BasicMapAlternate,AddItemName= ApplicationPropertyName)]
    public class Applications : ConfigurationElementCollection {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        internal const string ApplicationPropertyName = "application";
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public override ConfigurationElementCollectionType CollectionType {
            get {
                return ConfigurationElementCollectionType.BasicMapAlternate;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        protected override string ElementName {
            get {
                return ApplicationPropertyName;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        protected override bool IsElementName(string elementName) {
            return (elementName == ApplicationPropertyName);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        protected override object GetElementKey(ConfigurationElement element) {
            return ((Application)(element)).Name;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        protected override ConfigurationElement CreateNewElement() {
            return new Application();
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public new Application this[int index] {
            get {
                return ((Application)(BaseGet(index)));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public new Application this[object name] {
            get {
                return ((Application)(BaseGet(name)));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public void Add(Application application) {
            BaseAdd(application);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public void Remove(Application application) {
            BaseRemove(GetElementKey(application));
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public Application GetItemAt(int index) {
            return ((Application)(BaseGet(index)));
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public Application GetItemByKey(string name) {
            return ((Application)(BaseGet(((object)(name)))));
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationSectionDesigner.CsdFileGenerator", "2.0.0.0")]
        public override bool IsReadOnly() {
            return false;
        }
    }
}
