/*
 * Works out the running product, branch and version from config files and app settings, then picks
 * implementations by branch through named factory delegates and reflection lookups. The
 * constructor reads the version from update.xml, fixes the product type, reads the branch type
 * from config\versiontype.config or the branchType setting, registers the resource factories and
 * resolves Resource. CreateProductClass and the Invoke*Method helpers first try the name with a
 * branch or product suffix, then fall back to the bare name. ProductRes supplies empty defaults
 * for the resource values that its subclasses override per branch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Reflection;
using DorlaTo.Common.CharHelper;
using DorlaTo.Common;
using System.Management;

namespace DorlaTo.Define
{
    /// <summary>
    /// Dispose only removes the resource factory registrations; Resource keeps the instance already
    /// created.
    /// </summary>
    public class ProductPrj : IDisposable
    {
        #region 私有变量
        private const string _release = "Release";

        private const string _debug = "Build";

        /// <summary>
        /// Factories keyed by a name plus an optional "_" and branch enum name; CreateProductClass
        /// reads only this dictionary, and a second registration under an existing key is ignored,
        /// so the first one stays.
        /// </summary>
        private Dictionary<string, Func<object[], IProductClass>> _actionBranchCache = new Dictionary<string, Func<object[], IProductClass>>();
        /// <summary>
        /// Filled and emptied by the product register methods, keyed by name, with the same
        /// first-registration-wins rule.
        /// </summary>
        private Dictionary<string, Func<object[], IProductClass>> _actionProductCache = new Dictionary<string, Func<object[], IProductClass>>();

        #endregion

        #region 静态变量

        /// <summary>
        /// Base key of every resource factory registration; branch keys are this value plus "_" and
        /// the enum name, so changing it at runtime stops CreateProductClass and
        /// UnRegisterResouceClass from matching keys registered earlier.
        /// </summary>
        public string PRODUCTRESCONSTANT = "productRes";

        #endregion

        #region 构造器

        /// <summary>
        /// Order matters: ProductType must be set before RegisterResouceClass_Product, which
        /// registers only for orgmanager, and BranchType must be set before CreateProductClass,
        /// whose lookup suffix comes from it.
        /// </summary>
        public ProductPrj()
        {
            //注意，获取到Product的版本是从这个文件获取的版本信息
            this.Version = GetVersion().Trim();
            // GetBuild_ProductType returns orgmanager in the shown code, so the resource factories
            // below get registered.
            ProductType = GetBuild_ProductType();
            BranchType = GetBuild_BranchType();
            // Comes from the productType setting with its first letter uppercased, not from the
            // BranchType value read above.
            SolutionTypeString = GetProject_BranchType();
            //加入工程中的资源注册类
            RegisterResouceClass_Product();
            // Resolves "productRes" plus the branch suffix, for example "productRes_lorsania", and
            // falls back to plain "productRes" when that branch has no registration.
            Resource = (IProductRes)CreateProductClass(PRODUCTRESCONSTANT, null);
        }

        #endregion

        #region 属性

        /// <summary>
        /// Trimmed text of the last version element in update.xml, or empty when the file is
        /// missing or cannot be read.
        /// </summary>
        public string Version
        {
            get;
            private set;
        }


        public ProductType ProductType
        {
            get;
            private set;
        }

        public BranchType BranchType
        {
            get;
            private set;
        }

        public string SolutionTypeString
        {
            get;
            private set;
        }

        /// <summary>
        /// For BranchType.common the name is returned unchanged; otherwise "_" and the enum name
        /// are appended, for example "productRes" becomes "productRes_gardetro2x".
        /// </summary>
        private string GetBranchName(string name)
        {
            string BranchName = name;
            if (BranchType != BranchType.common)
            {
                BranchName += "_" + Enum.GetName(typeof(BranchType), BranchType);
            }
            return BranchName;
        }

        /// <summary>
        /// Same suffix scheme keyed on the product: student leaves the name as is, any other type
        /// appends "_" and the enum name, so with orgmanager "Load" becomes "Load_orgmanager".
        /// </summary>
        private string GetProductName(string name)
        {
            string productName = name;
            if (ProductType != ProductType.student)
            {
                productName += "_" + Enum.GetName(typeof(ProductType), ProductType);
            }
            return productName;
        }

        #endregion

        #region 方法

        #region 辅助控制

        /// <summary>
        /// 编译参数
        /// </summary>
        public string BuildEnv { get { return GetBuild_Env(); } }


        /// <summary>
        /// 发布调用
        /// </summary>
        /// <param name="action"></param>
        public void ReleaseAction(Action action)
        {
            // BuildEnv comes from GetBuild_Env, which returns "Release" in the shown code, so the
            // action runs whenever it is non-null.
            if (BuildEnv == _release && action != null)
            {
                action();
            }
        }

        /// <summary>
        /// 调试调用
        /// </summary>
        /// <param name="action"></param>
        public void DebugAction(Action action)
        {
            // Runs only when BuildEnv equals "Build"; a null action is skipped.
            if (BuildEnv == _debug && action != null)
            {
                action();
            }
        }


        /// <summary>
        /// 用于字符串常量
        /// </summary>
        /// <returns></returns>
        public string GetEnvConstant()
        {
            // Any value other than "Build", including "Release", maps to "release".
            if (BuildEnv == _debug)
            {
                return "debug";
            }
            else
            {
                return "release";
            }
        }

        /// <summary>
        /// 通过注册的IProductClass，生产对象
        /// </summary>
        /// <param name="name"></param>
        /// <param name="paramters"></param>
        /// <returns></returns>
        public IProductClass CreateProductClass(string name, params object[] paramters)
        {
            //如果有带上分支类型的方法就先执行分支中定义的，否则执行公共的
            string branchClassName = GetBranchName(name);
            // The branch-suffixed entry wins when registered; otherwise the bare name is read
            // through the indexer, so if neither key exists a KeyNotFoundException is thrown. The
            // parameter array goes to the factory unchanged; the constructor passes null, which
            // the resource factories ignore.
            if (_actionBranchCache.ContainsKey(branchClassName))
            {
                return _actionBranchCache[branchClassName](paramters);
            }
            else
            {
                return _actionBranchCache[name](paramters);
            }
        }

        /// <summary>
        /// 注册动态创建类
        /// </summary>
        /// <param name="name"></param>
        /// <param name="createAction"></param>
        public void RegisterBranchClassCreateAction(string name, Func<object[], IProductClass> createAction)
        {
            // Duplicate names are ignored rather than replaced, so to swap a factory unregister
            // the name first.
            if (!_actionBranchCache.ContainsKey(name))
            {
                _actionBranchCache.Add(name, createAction);
            }
        }

        public void UnRegisterBranchClassCreateAction(string name)
        {
            // Removing a name that is not registered does nothing.
            if (_actionBranchCache.ContainsKey(name))
            {
                _actionBranchCache.Remove(name);
            }
        }


        public void RegisterProductClassCreateAction(string name, Func<object[], IProductClass> createAction)
        {
            if (!_actionProductCache.ContainsKey(name))
            {
                _actionProductCache.Add(name, createAction);
            }
        }

        public void UnRegisterProductClassCreateAction(string name)
        {
            if (_actionProductCache.ContainsKey(name))
            {
                _actionProductCache.Remove(name);
            }
        }

        public object InvokeBranchMethod(object instance, string name, params object[] parameters)
        {
            // The method is looked up on the runtime type of the instance; a null instance throws
            // NullReferenceException at GetType.
            return InvokeBranchMethod(instance.GetType(), name, instance, parameters);
        }

        public object InvokeStaticBranchMethod(Type type, string name, params  object[] parameters)
        {
            // A null instance is handed on, which the executor receives for static methods.
            return InvokeBranchMethod(type, name, null, parameters);
        }

        private object InvokeBranchMethod(Type t, string name, object instance, object[] parameters)
        {
            // The lookup covers public and non-public, instance and static members by name only,
            // and Type.GetMethod throws AmbiguousMatchException when the type has several
            // overloads of the searched name. With BranchType lorsania, "Init" is tried as
            // "Init_lorsania" first, then as "Init".
            MethodInfo baseMethodInfo = t.GetMethod(GetBranchName(name), BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (baseMethodInfo == null)
            {
                baseMethodInfo = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            }
            DynamicMethodExecutor dynamicMethodExecutor = new DynamicMethodExecutor(baseMethodInfo);
            return dynamicMethodExecutor.Execute(instance, parameters);
        }


        public object InvokeProductMethod(object instance, string name, params object[] parameters)
        {
            return InvokeProductMethod(instance.GetType(), name, instance, parameters);
        }

        public object InvokeStaticProductMethod(Type type, string name, params  object[] parameters)
        {
            return InvokeProductMethod(type, name, null, parameters);
        }

        private object InvokeProductMethod(Type t, string name, object instance, object[] parameters)
        {
            // Same two-step lookup, using the product suffix from GetProductName instead of the
            // branch suffix.
            MethodInfo baseMethodInfo = t.GetMethod(GetProductName(name), BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (baseMethodInfo == null)
            {
                baseMethodInfo = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            }
            DynamicMethodExecutor dynamicMethodExecutor = new DynamicMethodExecutor(baseMethodInfo);
            return dynamicMethodExecutor.Execute(instance, parameters);
        }

        #endregion

        #region 辅助变量

        public void Dispose()
        {
            // Removes the nine resource keys from the branch dictionary; product registrations
            // made by callers stay.
            UnRegisterResouceClass();
        }

        public int PlateFormRunMode
        {
            get
            {
                // IntPtr.Size is 8 in a 64-bit process, so this reports the bitness of the running
                // process, not of the operating system.
                if (IntPtr.Size == 8)
                {
                    return 64;
                }
                else
                {
                    return 32;
                }
            }
        }

        /// <summary>
        /// 分支切换方法
        /// </summary>
        /// <param name="action"></param>
        public void BranchSwichAction(Action action)
        {
            bool execAction = true;
            // build.txt is resolved against the current working directory; when it is absent the
            // action runs, and when present it runs only if the whole text is exactly "1", so a
            // trailing newline or space stops it.
            if (File.Exists("build.txt"))
            {
                string strTemp = File.ReadAllText("build.txt");
                execAction = (strTemp == "1");
            }
            if (execAction)
            {
                action();
            }
        }

        #endregion

        /// <summary>
        /// 通过编译参数获取编译环境
        /// </summary>
        /// <returns></returns>
        private static string GetBuild_Env()
        {
            return _release;
        }

        private static ProductType GetBuild_ProductType()
        {
            ProductType defType = ProductType.orgmanager;
            return defType;
        }

        /// <summary>
        /// 获取分支类型
        /// </summary>
        /// <returns></returns>
        private static BranchType GetBuild_BranchType()
        {
            BranchType defType = BranchType.common;
            try
            {
                // The versiontype.config value takes priority; the branchType app setting, with
                // "common" as default, is read only when that value is empty.
                string strTemp = GetVersionFromTypeFile();
                if (string.IsNullOrEmpty(strTemp))
                {
                    strTemp = ConfigAppSettingsHelper.GetStringValue("branchType", "common");
                }
                // Enum.Parse is case-sensitive, so "vellelin" fails; any parse error leaves the
                // default, common.
                defType = (BranchType)Enum.Parse(typeof(BranchType), strTemp);
            }
            catch
            {
            }
            return defType;
        }

        private static string GetVersionFromTypeFile()
        {
            string strFilePath = AppDomain.CurrentDomain.BaseDirectory + @"config\versiontype.config";
            string result = "";
            if (File.Exists(strFilePath))
            {
                try
                {
                    XmlDocument xmldoc = new XmlDocument();
                    // With no resolver set, external references in the file, such as a DTD, are
                    // not fetched during Load.
                    xmldoc.XmlResolver = null;
                    xmldoc.Load(strFilePath);
                    // Only direct children of the root are scanned and the first versionType wins;
                    // InnerXml keeps any markup inside that element, which Enum.Parse would then
                    // reject.
                    foreach (XmlNode node in xmldoc.DocumentElement.ChildNodes)
                    {
                        if (node.Name == "versionType")
                        {
                            result = node.InnerXml;
                            break;
                        }
                    }
                }
                catch
                {
                    // A load or parse error is reported as "common" rather than empty, so the
                    // caller does not fall back to the app setting.
                    result = "common";
                }
                // Runs whenever the file exists, storing the value read, or an empty one when no
                // versionType child is found, under branchType.
                ConfigAppSettingsHelper.SetStringValue("branchType", result);
            }
            return result;
        }

        private string GetProject_BranchType()
        {
            string strTemp = ConfigAppSettingsHelper.GetStringValue("productType", "teacher");
            // Uppercases only the first character, for example "teacher" becomes "Teacher"; the
            // rest is kept as stored.
            strTemp = strTemp[0].ToString().ToUpper() + strTemp.Substring(1);
            return strTemp;
        }

        public void ProductAction(Func<ProductType, bool> predicate, Action action)
        {

            // The predicate receives the current ProductType, so p => p == ProductType.orgmanager
            // runs the action in the current setup.
            if (predicate(ProductType))
            {
                action();
            }
        }

        public void BranchAction(Func<BranchType, bool> predicate, Action action)
        {
            // The predicate receives the current BranchType, for example b => b ==
            // BranchType.lorsania.
            if (predicate(BranchType))
            {
                action();
            }
        }

        private void RegisterResouceClass_Product()
        {
            //公共版
            if (ProductType == ProductType.orgmanager)
            {
                // The unsuffixed entry is the fallback that CreateProductClass needs for branches
                // with no entry of their own, such as common4x and zaldenex.
                RegisterBranchClassCreateAction(PRODUCTRESCONSTANT, a => new ProductRes_o_common());
                RegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_common2x", a => new ProductRes_o_common2x());
                RegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_gardetro2x", a => new ProductRes_o_gardetro2x());
                
                // These three branches map explicitly to the common class, the same type the
                // fallback would give.
                RegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_belrotro", a => new ProductRes_o_common());
                RegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_gardetro", a => new ProductRes_o_common());
                // The key must match the enum name exactly, including case, because GetBranchName
                // uses Enum.GetName.
                RegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_VELLELIN", a => new ProductRes_o_common());
                RegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_lorsania", a => new ProductRes_o_lorsania());
                RegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_syrerel", a => new ProductRes_o_syrerel());
                RegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_ixridex", a => new ProductRes_o_ixridex());
                
            }
        }

        public void UnRegisterResouceClass()
        {
            // Mirrors the keys registered above; an absent key is skipped, so calling this more
            // than once has no further effect.
            UnRegisterBranchClassCreateAction(PRODUCTRESCONSTANT);
            UnRegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_belrotro");
            UnRegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_common2x");
            UnRegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_gardetro");
            UnRegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_gardetro2x");
            UnRegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_VELLELIN");
            UnRegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_lorsania");
            UnRegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_syrerel");
            UnRegisterBranchClassCreateAction(PRODUCTRESCONSTANT + "_ixridex");
            
        }

        #endregion

        /// <summary>
        /// Set once by the constructor and kept after Dispose.
        /// </summary>
        public IProductRes Resource { get; private set; }

        /// <summary>
        /// 从文件中获取版本号
        /// </summary>
        /// <returns></returns>
        private string GetVersion()
        {
            try
            {
                string version = "";
                // The path is relative to the folder of the executing assembly, not to the current
                // directory.
                string updateFilePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\updateconfig\update.xml";
                if (File.Exists(updateFilePath))
                {
                    XmlReader reader = XmlReader.Create(updateFilePath);
                    // The loop does not stop at the first match, so the last version element in
                    // the file wins.
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "version")
                        {
                            version = reader.ReadElementString();
                        }
                    }
                }
                return version;
            }
            catch (Exception)
            {
                // Any read or XML error gives an empty version, which the constructor trims to
                // empty.
                return "";
            }
        }
    }

    /// <summary>
    /// Base resource with empty strings for every value; with these defaults AllTypes yields "___".
    /// </summary>
    public class ProductRes : IProductRes
    {
        public virtual string appKey
        {
            get { return ""; }
        }

        public virtual string platformKey
        {
            get { return ""; }
        }

        public virtual string ProductType
        {
            get { return ""; }
        }

        public virtual string BranchType
        {
            get { return ""; }
        }

        /// <summary>
        /// Virtual, so a subclass can replace the composition; each part comes from the possibly
        /// overridden properties.
        /// </summary>
        public virtual string AllTypes
        {
            get
            {
                // For example, "OrgManager_lorsania_" followed by the platform key, "_", and the
                // app key.
                return this.ProductType + "_" + this.BranchType + "_" + platformKey + "_" + appKey;
            }
        }
    }
}
