namespace DorlaTo.Common.Global
{
    using DorlaTo.Model.Database;

    using System.Collections;

    using System.IO;

    using System;

    using DorlaTo.Common.CharHelper;

    using DorlaTo.Common.XmlHelper;


    /// <summary>
    /// 全局变量
    /// </summary>
    public class GlobalVariant
    {
        /// <summary>
        /// The qticks
        /// </summary>
        private string qticks = "?t=";

        /// <summary>
        /// The aticks
        /// </summary>
        private string aticks = "&t=";

        /// <summary>
        /// Application Path
        /// </summary>
        private string appRoot = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// The _instance
        /// </summary>
        private static Func<GlobalVariant> _instance;

        /// <summary>
        /// The _proLogin time
        /// </summary>
        private string _proLoginTime = "";

        /// <summary>
        /// The _res platform user
        /// </summary>
        private app_user _resPlatformUser;

        /// <summary>
        /// 预览的Bean
        /// </summary>
        private ArrayList previewlist = new ArrayList();

        /// <summary>
        /// 当前使用的用户
        /// </summary>
        private app_user currentUser;

        /// <summary>
        /// 当前登陆用户的配置信息
        /// </summary>
        private AppUserConfig currentUserConfig;

        /// <summary>
        /// 系统默认的配置信息
        /// </summary>
        private AppSystemConfig currentSystemConfig;

        /// <summary>
        /// 当前的资源开放平台的书籍
        /// </summary>
        private commidity_book currentBook;

        /// <summary>
        /// 当前资源开放平台的书籍
        /// </summary>
        private commidity_book currentMbook;

        /// <summary>
        /// 当前资源开放平台的书籍属性
        /// </summary>
        private commidity currentBookAttribute;

        /// <summary>
        /// 当前资源开放平台的可编辑书籍属性
        /// </summary>
        private commidity currentMbookAttribute;

        /// <summary>
        /// The temporary answer
        /// </summary>
        private readonly string tempanswer = "answer";

        /// <summary>
        /// The tempspace
        /// </summary>
        private readonly string tempspace = "space";

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalVariant" /> class.
        /// </summary>
        public GlobalVariant()
        {
            // Each instance gets its own ProductPrj; the static Instance decides which instance
            // the rest of the program sees.
            this.ProductProject = new DorlaTo.Define.ProductPrj();
        }

        /// <summary>
        /// 产品项目
        /// </summary>
        /// <value>产品项目</value>
        public DorlaTo.Define.ProductPrj ProductProject { get; private set; }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static GlobalVariant Instance
        {
            get
            {
                // Throws NullReferenceException until SetInstance has been called.
                return _instance();
            }
        }

        /// <summary>
        /// Sets the instance.
        /// </summary>
        /// <param name="_variant">The _variant.</param>
        public static void SetInstance(GlobalVariant _variant)
        {
            // The delegate captures the argument, so every later Instance call returns this same
            // object until SetInstance runs again.
            _instance = () => _variant;
        }

        /// <summary>
        /// Gets or sets the _PRE view_ LIST.
        /// 预览集合 自定义的预览集合点击
        /// </summary>
        /// <value>The _PRE view_ LIST.</value>
        public System.Collections.ArrayList PreViewList
        {
            get
            {
                return this.previewlist;
            }

            set
            {
                this.previewlist = value;
            }
        }

        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        /// <value>The user.</value>
        public app_user User
        {
            get
            {
                return this.currentUser;
            }

            set
            {
                this.currentUser = value;
            }
        }

        /// <summary>
        /// Gets or sets the _res platform user.
        /// </summary>
        /// <value>The _res platform user.</value>
        public app_user ResPlatformUser
        {
            get
            {
                return this._resPlatformUser;
            }

            set
            {
                this._resPlatformUser = value;
            }
        }

        /// <summary>
        /// Gets the home URL.
        /// </summary>
        /// <returns>System.String.</returns>
        private string getHomeUrl()
        {
            string path = "";
            // Uses the globally set Instance rather than this, so the result comes from the
            // registered instance's configuration even when called on another object.
            switch (Instance.GetVersionCode())
            {
                // Any version code other than "2.x" or "3.x" leaves path empty, and the result is
                // then only the "?t=" stamp.
                case "2.x":
                    path = "{0}operate/orgManage/index2.do";
                    break;
                case "3.x":
                    // In "3.x" with the "zaldenex" version type, org type 940 uses orgManage and
                    // every other org type uses orgMusterManage.
                    if (XMlHelperForVType.Instance.VersionType == "zaldenex")
                    {
                        path = "{0}operate/orgMusterManage/index.do";
                        // Reads Instance.User, so with this branch taken a user must be set, or a
                        // NullReferenceException follows.
                        if (Instance.User.OrgType == 940)
                        {
                            path = "{0}operate/orgManage/index.do";
                        }
                    }
                    else
                    {
                        path = "{0}operate/orgManage/index.do";
                    }

                    break;
            }

            // The {0} placeholder is left in the result; the caller fills in the server base
            // address.
            path = dymcUrl(path);
            return path;
        }

        /// <summary>
        /// Dymcs the URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <returns>System.String.</returns>
        private string dymcUrl(string url)
        {
            // Appends the current ticks as t, using & when a query string is already present; e.g.
            // "a.do" becomes "a.do?t=638000000000000000".
            if (url.Contains("?"))
            {
                url = string.Format("{0}{1}{2}", url, this.aticks, DateTime.Now.Ticks);
            }
            else
            {
                url = string.Format("{0}{1}{2}", url, this.qticks, DateTime.Now.Ticks);
            }

            return url;
        }

        /// <summary>
        /// Gets the show chart URL.
        /// </summary>
        /// <returns>System.String.</returns>
        private string getShowChartUrl()
        {
            string path = "";
            // The same version selection as the home URL, so this returns the same page with a
            // fresh t stamp.
            switch (Instance.GetVersionCode())
            {
                case "2.x":
                    path = "{0}operate/orgManage/index2.do";
                    break;
                case "3.x":
                    if (XMlHelperForVType.Instance.VersionType == "zaldenex")
                    {
                        path = "{0}operate/orgMusterManage/index.do";
                        if (Instance.User.OrgType == 940)
                        {
                            path = "{0}operate/orgManage/index.do";
                        }
                    }
                    else
                    {
                        path = "{0}operate/orgManage/index.do";
                    }

                    break;
            }

            return this.dymcUrl(path);
        }

        /// <summary>
        /// Gets the generate chart URL.
        /// </summary>
        /// <returns>System.String.</returns>
        private string getGenChartUrl()
        {
            string path = "";
            // The same version selection as the home URL, so this returns the same page with a
            // fresh t stamp.
            switch (Instance.GetVersionCode())
            {
                case "2.x":
                    path = "{0}operate/orgManage/index2.do";
                    break;
                case "3.x":
                    if (XMlHelperForVType.Instance.VersionType == "zaldenex")
                    {
                        path = "{0}operate/orgMusterManage/index.do";
                        if (Instance.User.OrgType == 940)
                        {
                            path = "{0}operate/orgManage/index.do";
                        }
                    }
                    else
                    {
                        path = "{0}operate/orgManage/index.do";
                    }

                    break;
            }

            return this.dymcUrl(path);
        }

        /// <summary>
        /// Gets the user list URL.
        /// </summary>
        /// <returns>System.String.</returns>
        private string getUserListUrl()
        {
            string path = "";
            // The same branch rules as the home URL, but it points at the list.do pages instead of
            // index pages.
            switch (Instance.GetVersionCode())
            {
                case "2.x":
                    path = "{0}operate/orgManage/list2.do";
                    break;
                case "3.x":
                    if (XMlHelperForVType.Instance.VersionType == "zaldenex")
                    {
                        path = "{0}operate/orgMusterManage/list.do";
                        if (Instance.User.OrgType == 940)
                        {
                            path = "{0}operate/orgManage/list.do";
                        }
                    }
                    else
                    {
                        path = "{0}operate/orgManage/list.do";
                    }

                    break;
            }

            return this.dymcUrl(path);
        }

        /// <summary>
        /// Gets the home URL.
        /// </summary>
        /// <value>The home URL.</value>
        public string HomeUrl
        {
            get
            {
                // Each read builds a new URL with a new timestamp, so two reads never return equal
                // strings.
                return this.getHomeUrl();
            }
        }

        /// <summary>
        /// Gets the show chart URL.
        /// </summary>
        /// <value>The show chart URL.</value>
        public string ShowChartUrl
        {
            get
            {
                return this.getShowChartUrl();
            }
        }

        /// <summary>
        /// Gets the generate chart URL.
        /// </summary>
        /// <value>The generate chart URL.</value>
        public string GenChartUrl
        {
            get
            {
                return this.getGenChartUrl();
            }
        }

        /// <summary>
        /// Gets the user list URL.
        /// </summary>
        /// <value>The user list URL.</value>
        public string UserListUrl
        {
            get
            {
                return this.getUserListUrl();
            }
        }

        /// <summary>
        /// Gets or sets the user config.
        /// </summary>
        /// <value>The user config.</value>
        public AppUserConfig UserConfig
        {
            get
            {
                return this.currentUserConfig;
            }

            set
            {
                this.currentUserConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the system config.
        /// </summary>
        /// <value>The system config.</value>
        public AppSystemConfig SystemConfig
        {
            get
            {
                return this.currentSystemConfig;
            }

            set
            {
                this.currentSystemConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the book.
        /// 当前应用的书籍
        /// </summary>
        /// <value>The book.</value>
        public commidity_book Book
        {
            get
            {
                return currentBook;
            }

            set
            {
                currentBook = value;
            }
        }

        /// <summary>
        /// Gets or sets the MBK book.
        /// </summary>
        /// <value>The MBK book.</value>
        public commidity_book Mbook
        {
            get
            {
                return this.currentMbook;
            }

            set
            {
                currentMbook = value;
            }
        }

        /// <summary>
        /// Gets or sets the book attribute.
        /// </summary>
        /// <value>The book attribute.</value>
        public commidity BookAttribute
        {
            get
            {
                return this.currentBookAttribute;
            }

            set
            {
                this.currentBookAttribute = value;
            }
        }

        /// <summary>
        /// 当前编辑的电子本的属性
        /// Gets or sets the MBK book attribute.
        /// </summary>
        /// <value>The MBK book attribute.</value>
        public commidity MbookAttribute
        {
            get
            {
                return this.currentMbookAttribute;
            }

            set
            {
                this.currentMbookAttribute = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [force exit].
        /// </summary>
        /// <value><c>true</c> if [force exit]; otherwise, <c>false</c>.</value>
        public bool ForceExit { get; set; }

        /// <summary>
        /// Gets the user dir.
        /// </summary>
        /// <value>The user dir.</value>
        public string UserDir
        {
            get
            {
                // Requires User to be set; the folder is named by the user id, e.g. appRoot +
                // "user\\15\\".
                return Path.Combine(appRoot, "user\\" + this.currentUser.id + "\\");
            }
        }

        /// <summary>
        /// Gets the user book dir.
        /// </summary>
        /// <value>The user book dir.</value>
        public string UserBookDir
        {
            get
            {
                return Path.Combine(UserDir, "book" + "\\");
            }
        }

        /// <summary>
        /// Gets the user MBK book dir.
        /// </summary>
        /// <value>The user MBK book dir.</value>
        public string UserMbookDir
        {
            get
            {
                return Path.Combine(UserDir, "mbook" + "\\");
            }
        }

        /// <summary>
        /// Gets the template dir.
        /// </summary>
        /// <value>The template dir.</value>
        public string TemplateDir
        {
            get
            {
                return Path.Combine(UserDir, "template" + "\\");
            }
        }

        /// <summary>
        /// Gets the user resource dir.
        /// </summary>
        /// <value>The user resource dir.</value>
        public string UserResourceDir
        {
            get
            {
                return Path.Combine(UserDir, "resource" + "\\");
            }
        }

        /// <summary>
        /// 资源包下的打开
        /// Gets the user treasures path.
        /// </summary>
        /// <value>The user treasures path.</value>
        public string UserTreasuresPath
        {
            get
            {
                return Path.Combine(UserDir, "excr" + "\\");
            }
        }

        /// <summary>
        /// Gets the user current resource dir.
        /// </summary>
        /// <value>The user current resource dir.</value>
        public string UserCurrentResDir
        {
            get
            {
                return Path.Combine(this.UserCurrentMbookDir, "resource" + "\\");
            }
        }

        /// <summary>
        /// 电子本书写痕迹
        /// Gets the user current paint directory.
        /// </summary>
        /// <value>The user current paint directory.</value>
        public string UserCurrentPaintDir
        {
            get
            {
                return Path.Combine(this.UserCurrentMbookDir, "paint" + "\\");
            }
        }

        /// <summary>
        /// 电子本的笔记
        /// Gets the user current note directory.
        /// </summary>
        /// <value>The user current note directory.</value>
        public string UserCurrentNoteDir
        {
            get
            {
                return Path.Combine(this.UserCurrentMbookDir, "note" + "\\");
            }
        }

        /// <summary>
        /// Gets the user current pages dir.
        /// </summary>
        /// <value>The user current pages dir.</value>
        public string UserCurrentPagesDir
        {
            get
            {
                return Path.Combine(this.UserCurrentBookDir, "pages" + "\\");
            }
        }

        /// <summary>
        /// Gets the user current thumbs dir.
        /// </summary>
        /// <value>The user current thumbs dir.</value>
        public string UserCurrentThumbsDir
        {
            get
            {
                return Path.Combine(this.UserCurrentBookDir, "thumbs" + "\\");
            }
        }

        /// <summary>
        /// Gets the user homeworks dir.
        /// </summary>
        /// <value>The user homeworks dir.</value>
        public string UserHomeworksDir
        {
            get
            {
                return Path.Combine(UserDir, "homeworks" + "\\");
            }
        }

        /// <summary>
        /// Gets the user error note dir.
        /// </summary>
        /// <value>The user error note dir.</value>
        public string UserErrorNoteDir
        {
            get
            {
                return Path.Combine(UserDir, "errors" + "\\");
            }
        }

        /// <summary>
        /// Gets the user current cover.
        /// </summary>
        /// <value>The user current cover.</value>
        public string UserCurrentCover
        {
            get
            {
                return Path.Combine(this.UserCurrentBookDir, "cover.png");
            }
        }

        /// <summary>
        /// Gets the user current m cover.
        /// </summary>
        /// <value>The user current m cover.</value>
        public string UserCurrentMCover
        {
            get
            {
                return Path.Combine(this.UserCurrentMbookDir, "cover.png");
            }
        }

        /// <summary>
        /// Gets the user current chapter.
        /// </summary>
        /// <value>The user current chapter.</value>
        public string UserCurrentChapter
        {
            get
            {
                return Path.Combine(this.UserCurrentBookDir, "chapter.xml");
            }
        }

        /// <summary>
        /// Gets the sys temporary dir.
        /// </summary>
        /// <value>The sys temporary dir.</value>
        public string GetSysTempDir
        {
            get
            {
                // Returns null when the TEMP variable is not defined.
                return Environment.GetEnvironmentVariable("TEMP");
            }
        }

        /// <summary>
        /// Gets the user cache answer dir.
        /// </summary>
        /// <value>The user cache answer dir.</value>
        public string UserCacheAnswerDir
        {
            get
            {
                // Reading this property creates the folder on disk if it does not exist.
                return this.GetTempAnswer();
            }
        }

        /// <summary>
        /// Gets the user cache space dir.
        /// </summary>
        /// <value>The user cache space dir.</value>
        public string UserCacheSpaceDir
        {
            get
            {
                // Unlike the other user folders, this getter creates the folder when it is
                // missing.
                string path = System.IO.Path.Combine(this.GetTempBasicPath, this.tempspace);
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        /// <summary>
        /// Gets the Temporary basic path.
        /// </summary>
        /// <value>The get temporary basic path.</value>
        public string GetTempBasicPath
        {
            get
            {
                return System.IO.Path.Combine(appRoot, "temp");
            }
        }

        /// <summary>
        /// Gets the tool dir.
        /// </summary>
        /// <value>The tool dir.</value>
        public string GetToolDir
        {
            get
            {
                return System.IO.Path.Combine(appRoot, "tool");
            }
        }

        /// <summary>
        /// Gets or sets the book current pages. 页码数组形式
        /// </summary>
        /// <value>The book current pages.</value>
        public int[] BookCurrentPages { get; set; }

        /// <summary>
        /// Gets the resource image path.
        /// </summary>
        /// <value>The resource image path.</value>
        public string ResImagePath
        {
            get
            {
                return System.IO.Path.Combine(appRoot, @"img\resourcesimg");
            }
        }

        /// <summary>
        /// cursor图片路径
        /// Gets the cursor image path.
        /// </summary>
        /// <value>The cursor image path.</value>
        public string CursorImagePath
        {
            get
            {
                return System.IO.Path.Combine(appRoot, @"img\cursor");
            }
        }

        /// <summary>
        /// 拖动title
        /// Gets or sets the drag net resource title.
        /// </summary>
        /// <value>The drag net resource title.</value>
        public string DragNetResourceTitle { get; set; }

        /// <summary>
        /// 拖动的文档类型
        /// Gets or sets the type of the drag net resource.
        /// </summary>
        /// <value>The type of the drag net resource.</value>
        public string DragNetResourceType { get; set; }

        /// <summary>
        /// Gets the application bin path.
        /// </summary>
        /// <value>The application bin path.</value>
        public string ApplicationBinPath
        {
            get
            {
                return System.IO.Path.Combine(appRoot, @"bin");
            }
        }

        /// <summary>
        /// Gets the application image path.
        /// </summary>
        /// <value>The application image path.</value>
        public string ApplicationImagePath
        {
            get
            {
                return System.IO.Path.Combine(appRoot, @"img");
            }
        }

        /// <summary>
        /// Gets the application root path.
        /// </summary>
        /// <value>The application root path.</value>
        public string ApplicationRootPath
        {
            get
            {
                return this.appRoot;
            }
        }

        /// <summary>
        /// Gets the name of the application type.
        /// </summary>
        /// <value>The name of the application type.</value>
        public string ApplicationTypeName
        {
            get
            {
                return "OrgManager";
            }
        }

        /// <summary>
        /// Gets the temporary answer dir.
        /// </summary>
        /// <returns>System.String.</returns>
        private string GetTempAnswer()
        {
            string path = System.IO.Path.Combine(this.GetTempBasicPath, this.tempanswer);
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            return path;
        }

        /// <summary>
        /// Gets or sets the ro login time.
        /// </summary>
        /// <value>The ro login time.</value>
        public string ProLoginTime
        {
            get
            {
                return this._proLoginTime;
            }

            set
            {
                this._proLoginTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the ip address.
        /// 客户端IP地址
        /// </summary>
        /// <value>The ip address.</value>
        public string IpAddress
        {
            get
            {
                return this._ipAddress;
            }

            set
            {
                this._ipAddress = value;
            }
        }


        /// <summary>
        /// 使用当前mbook的资源目录
        /// Gets the user current mbook dir.
        /// </summary>
        /// <value>The user current mbook dir.</value>
        public string UserCurrentMbookDir
        {
            get
            {

                // Requires MbookAttribute to be set; the folder is named "mbook_" + platform_id
                // under the user's resource folder.
                return System.IO.Path.Combine(this.UserResourceDir, ("mbook_" + this.currentMbookAttribute.platform_id) + "\\");
            }
        }

        /// <summary>
        /// 从资源平台获取包
        /// Gets the user current book dir.
        /// </summary>
        /// <value>The user current book dir.</value>
        public string UserCurrentBookDir
        {
            get
            {
                string path = "";
                // Only com_type 24 and 1 map to a folder; for any other type this returns "", and
                // paths built from it become relative.
                if (currentBookAttribute.com_type == 24L)
                {
                    path = System.IO.Path.Combine(this.UserResourceDir, ("tass_" + this.currentBookAttribute.platform_id) + "\\");
                }
                else if (currentBookAttribute.com_type == 1L)
                {
                    path = System.IO.Path.Combine(this.UserResourceDir, ("book_" + this.currentBookAttribute.platform_id) + "\\");
                }

                return path;
            }
        }

        private string _ipAddress;

        /// <summary>
        /// The page type
        /// </summary>
        private static int _pagetype = 0;

        /// <summary>
        /// Gets or sets the type of the page.
        /// </summary>
        /// <value>The type of the page.</value>
        public static int pageType
        {
            get
            {
                return _pagetype;
            }

            set
            {
                _pagetype = value;
            }
        }

        /// <summary>
        /// Gets the os bit.
        /// </summary>
        /// <returns>System.String.</returns>
        public static string OSBit()
        {
            //创建连接ConnectionOptions对象，设置为身份验证和权限分别为默认和允许
            System.Management.ConnectionOptions conn = new System.Management.ConnectionOptions();
            //创建ManagementScope对象，并设置权限
            System.Management.ManagementScope msc = new System.Management.ManagementScope("\\\\localhost", conn);
            try
            {
                //创建ObjectQuery对象，并指定查询字符串
                System.Management.ObjectQuery oq = new System.Management.ObjectQuery("select AddressWidth from Win32_Processor");
                //创建ManagementObjectSearcher对象，并指定汇集范围和查询方式
                System.Management.ManagementObjectSearcher objectSearcher = new System.Management.ManagementObjectSearcher(msc, oq);
                //获取无符号整数位数
                //遍历集合内容，获取查询结果
                System.Management.ManagementObjectCollection oqReturn = objectSearcher.Get();
                string sMemory = null;
                foreach (System.Management.ManagementObject mogj in oqReturn)
                {
                    // With several processors, the last one's width is kept; it stays null if the
                    // query returns no rows.
                    sMemory = mogj["AddressWidth"].ToString();
                }

                return sMemory;
            }
            catch
            {
                // On failure a fixed Chinese error text comes back in place of the bit width, so
                // callers cannot rely on a number here.
                return "获取错误";
            }
        }

        /// <summary>
        /// Gets the os version.
        /// </summary>
        /// <returns>System.String.</returns>
        public static string GetOsVersion()
        {
            //操作系统类型的位数是 64 或 32 
            string sSix = OSBit();
            //操作系统版本名称
            string sOsType = System.Environment.OSVersion.ToString();
            // Example: a 64-bit machine gives "系统：<OSVersion text>。位：64".
            return string.Format("系统：{0}。位：{1}", sOsType, sSix);
        }

        /// <summary>
        /// 计算机\HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall
        /// 返回当前以太网到预装文件路径
        /// From the Registry
        /// </summary>
        /// <returns>System.String.</returns>
        public static string JiYuTeachAppPath()
        {
            string regpathroot = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            string osType = OSBit();
            // Only an exact "32" selects the native Uninstall key; null, the error text or "64"
            // all select the Wow6432Node key.
            if (osType == "32")
            {
                regpathroot = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            }
            else
            {
                regpathroot = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
            }

            return regpathroot;
        }

        /// <summary>
        /// Gets the version code.
        /// </summary>
        /// <returns>System.String.</returns>
        public string GetVersionCode()
        {
            // Reads the "version" app setting with "" as the default; the URL getters only
            // recognise "2.x" and "3.x".
            return ConfigAppSettingsHelper.GetStringValue("version", "");
        }
    }
}
