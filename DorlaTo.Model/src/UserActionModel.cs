/*
 * Defines the string keys that name tracked user actions, forms and UI controls, grouped into
 * regions by screen. UserActionModel pairs one such key with a time, an id and a dictionary of
 * extra values. The constants carry no logic; what matters is their exact text, which in several
 * places differs from the constant name, so any matching must compare values. Being const, each
 * value is compiled into every assembly that references it, so changing one requires rebuilding
 * those callers too.
 */
using System;
using System.Collections.Generic;

namespace DorlaTo.Model
{
    /// <summary>
    /// 用户行为监控常量定义
    /// </summary>
    public class UserActionKeyString
    {
        #region 班级空间
        /// <summary>
        /// Every class-space key holds its own constant name, and all share the classSpace_ prefix,
        /// so a prefix test on that text selects exactly this group.
        /// </summary>
        public const string classSpace_JoinClass = "classSpace_JoinClass";//加入班级
        public const string classSpace_CreateClass = "classSpace_CreateClass";//创建班级
        public const string classSpace_ShowClass = "classSpace_ShowClass";//查看班级
        public const string classSpace_ClassSharing = "classSpace_ClassSharing";//班级分享
        public const string classSpace_ClassQA = "classSpace_ClassQA";//班级问答
        public const string classSpace_ClassAnn="classSpace_ClassAnn";//班级公告

        public const string classSpace_myA = "classSpace_myA";//我的答案
        public const string classSpace_myQ = "classSpace_myQ";//我的提问
        #endregion

        #region 我的书架
        /// <summary>
        /// The bookshelf region has a single key, whose value equals its name.
        /// </summary>
        public const string shelf_refbeike = "shelf_refbeike";//刷新备课栏目
        #endregion

        #region 阅读器
        /// <summary>
        /// read has no suffix and is the reader's entry key. Every other key in this region extends
        /// it with read_, so a prefix test on read matches them all.
        /// </summary>
        public const string read = "read";//阅读器(免费中心进入)计数单位为次
        
        public const string read_select = "read_select";//选择
        public const string read_draw = "read_draw";//画图
        public const string read_markup = "read_markup";//标记
        public const string read_erase = "read_erase";//擦除
        public const string read_screenshots = "read_screenshots";//截屏
        /// <summary>
        /// The combined single-or-double page key stands beside separate keys for each page mode.
        /// The adapting and screen keys below follow the same layout of one combined key plus
        /// specific ones.
        /// </summary>
        public const string read_single_double_pageModel = "read_single_double_pageModel";//单双页模式
        public const string read_single_pageModel = "read_single_pageModel";//单页
        public const string read_double_pageModel = "read_double_pageModel";//双页   
        public const string read_width_height_adapting = "read_width_height_adapting";//自适应
        public const string read_height_adapting = "read_height_adapting";//纵向自适应
        public const string read_width_adapting = "read_width_adapting";//横向自适应
        public const string read_full_normal_screen = "read_full_normal_screen";//全屏&正常
        public const string read_full_screen = "read_full_screen";//全屏
        public const string read_normal_screen = "read_normal_screen";//正常
        public const string read_pageCapture = "read_pageCapture";//页截图
        /// <summary>
        /// The markup sub-keys extend read_markup with a further segment. A prefix test on
        /// read_markup therefore matches the parent key and all four children.
        /// </summary>
        public const string read_markup_screenshots = "read_markup_screenshots";//标记-截屏
        public const string read_markup_question = "read_markup_question";//标记-问答
        public const string read_markup_note = "read_markup_note";//标记-笔记
        public const string read_markup_dictionary = "read_markup_dictionary";//标记-词条

        /// <summary>
        /// The sidebar keys share read_bar_, so a test for that prefix picks out exactly these
        /// nine.
        /// </summary>
        public const string read_bar_catalog = "read_bar_catalog";//侧边栏目录按钮
        public const string read_bar_back = "read_bar_back";//侧边栏返回按钮
        public const string read_bar_show = "read_bar_show";//侧边栏显示按钮
        public const string read_bar_bookmarks = "read_bar_bookmarks";//侧边栏书签
        public const string read_bar_archives = "read_bar_archives";//侧边栏学习档案
        public const string read_bar_note = "read_bar_note";//侧边栏笔记
        public const string read_bar_questions = "read_bar_questions";//侧边栏问答
        public const string read_bar_resource = "read_bar_resource";//侧边栏本地资源
        public const string read_bar_netresource = "read_bar_netresource";//侧边栏网络资源

        #endregion


        #region 其他
        /// <summary>
        /// other is the parent key and the four other_ keys extend it, following the same
        /// parent-and-suffix layout as read.
        /// </summary>
        public const string other = "other";//其他
        public const string other_logo = "other_logo";//其他-点击主页图标
        public const string other_drop_downMenu = "other_drop_downMenu";//其他-点击下拉菜单
        public const string other_switchingSkin = "other_switchingSkin";//其他-点击切换皮肤
        public const string other_logout = "other_logout";//其他-点击退出

        
        
        #endregion

        #region Form ID
        /// <summary>
        /// Each form ID holds its constant name as its value, except the three noted below.
        /// </summary>
        public const string FrmLogin = "FrmLogin";
        public const string FrmMain = "FrmMain";
        public const string FrmHome = "FrmHome";
        public const string FrmShop = "FrmShop";
        public const string FrmTools = "FrmTools";
        public const string FrmPersonal = "FrmPersonal";
        public const string FrmClassSpace = "FrmClassSpace";
        public const string FrmClassRoom = "FrmClassRoom";
        public const string FrmTransferTask = "FrmTransferTask";
        /// <summary>
        /// The value is FrmNoticeCenter, not the constant name, so a comparison must use that text.
        /// </summary>
        public const string FrmMessageCenter = "FrmNoticeCenter";
        public const string FrmTeach = "FrmTeach";
        public const string FrmCourse = "FrmCourse";
        public const string FrmTeachOutput = "FrmTeachOutput";
        public const string FrmTeachProperty = "FrmTeachProperty";
        public const string FrmTeachRes = "FrmTeachRes";
        public const string FrmTeachNetworkRes = "FrmTeachNetworkRes";
        public const string FrmTeachLearningTool = "FrmTeachLearningTool";
        public const string FrmTeachBlackBoard = "FrmTeachBlackBoard";
        public const string FrmTeachScale = "FrmTeachScale";
        public const string FrmTeachDrawTool = "FrmTeachDrawTool";
        public const string FrmTeachDrawToolExportImport = "FrmTeachDrawToolExportImport";
        public const string FrmTeachSharpTools = "FrmTeachSharpTools";
        public const string FrmTeachSymbolTools = "FrmTeachSymbolTools";
        /// <summary>
        /// The value is FrmReadeView exactly, not the constant name.
        /// </summary>
        public const string FrmReader = "FrmReadeView";
        /// <summary>
        /// The value is FrmLearningArchives, not the constant name.
        /// </summary>
        public const string FrmReaderArchive = "FrmLearningArchives";
        public const string FrmBookshelf = "FrmBookshelf";
        public const string FrmHomework = "FrmHomework";
        #endregion

        #region UI Object
        //FrmLogin
        public const string btnLoginEnable = "btnLoginEnable";  //记住人
        /// <summary>
        /// The UI object keys hold their constant names as values. The comment line above each
        /// group names the form and area the controls belong to.
        /// </summary>
        public const string btnLoginCancel = "btnLoginCancel";  //关闭登陆
        //FrmMain-Top
        public const string btnForm2SheZhi = "btnForm2SheZhi";  //设置
        public const string btnForm2PiFu = "btnForm2PiFu";      //皮肤
        public const string btnForm2CeShi = "btnForm2CeShi";    //测试
        public const string btnForm2MoKuai = "btnForm2MoKuai";  //模块
        public const string btnForm2Logo = "btnForm2Logo";      //Logo
        public const string btnForm2Close = "btnForm2Close";    //关闭
        public const string btnForm2Connection = "btnForm2Connection"; //连接页面
        public const string btnForm2Message = "btnForm2Message";//消息中心
        public const string btnForm2XiaZai = "btnForm2XiaZai";  //下载
        public const string btnForm2Setup = "btnForm2Setup";    //更多
        //FrmMain-ContextMenu-Setup
        public const string btnForm2SetupSystemConfig = "btnForm2SetupSystemConfig"; //系统设置
        public const string btnForm2SetupClose = "btnForm2SetupClose";         //退出客户端
        //FrmMain-ContextMenu-Module
        public const string btnModuleContextShouYe = "btnModuleContextShouYe"; //首页
        /// <summary>
        /// Each module menu key has a trailing comment giving the entry it stands for.
        /// </summary>
        public const string btnModuleContextXueZhiShi = "btnModuleContextXueZhiShi";//学知识
        public const string btnModuleContextXieZuoYe = "btnModuleContextXieZuoYe";//写作业
        public const string btnModuleContextCuoTi = "btnModuleContextCuoTi";//错题笔记
        public const string btnModuleContextChengJi = "btnModuleContextChengJi";//成绩管理
        public const string btnModuleContextJingKeTan = "btnModuleContextJingKeTan";//精课谈
        public const string btnModuleContextBeiKe = "btnModuleContextBeiKe";//备课中心
        public const string btnModuleContextShouKe = "btnModuleContextShouKe";//授课中心
        public const string btnModuleContextJiaoXueZiYuan = "btnModuleContextJiaoXueZiYuan";//教学资源
        public const string btnModuleContextBanJiKongJian = "btnModuleContextBanJiKongJian";//班级空间
        public const string btnModuleContextZuoYeGuanLi = "btnModuleContextZuoYeGuanLi";//作业管理
        public const string btnModuleContextYouKeShuCheng = "btnModuleContextYouKeShuCheng";//优课书城
        public const string btnModuleContextWoDeZhangHu = "btnModuleContextWoDeZhangHu";//我的账户
        public const string btnModuleContextXiaoXiZhongXin = "btnModuleContextXiaoXiZhongXin";//消息中心
        public const string btnModuleContextGongJuXiang = "btnModuleContextGongJuXiang";//工具箱
        public const string btnModuleContextXiaZai = "btnModuleContextXiaZai";//下载
        public const string btnModuleContextTuiChu = "btnModuleContextTuiChu";//退出
        //FrmMain-ContextMenu-Setup-Setup
        public const string ctxSetupContextSheZhi = "ctxSetupContextSheZhi";//基本设置
        public const string ctxSetupContextBangZhu = "ctxSetupContextBangZhu";//帮助
        public const string ctxSetupContextFanKui = "ctxSetupContextFanKui";//反馈建议
        public const string ctxSetupContextGuanYu = "ctxSetupContextGuanYu";//关于优课
        public const string ctxSetupContextZhuXiao = "ctxSetupContextZhuXiao";//注销登陆
        public const string ctxSetupContextUpdate = "ctxSetupContextUpdate";   //检测更新

        //FrmTeach-Top
        public const string btnBeiKeXinJian = "btnBeiKeXinJian";//新建
        public const string btnBeiKeDaKai = "btnBeiKeDaKai";//打开
        public const string btnBeiKeBaoCun = "btnBeiKeBaoCun";//保存
        public const string btnBeiKeCheXiao = "btnBeiKeCheXiao";//撤销
        public const string btnBeiKeHuiTui = "btnBeiKeHuiTui";//恢复
        public const string btnBeiKeSetting = "btnBeiKeSetting";//修改大小
        //FrmTeach-Left
        public const string btnBeiKeCustom = "btnBeiKeCustom";
        /// <summary>
        /// The left-bar keys have no comments; each value equals its constant name.
        /// </summary>
        public const string btnBeiKeBook = "btnBeiKeBook";
        public const string btnBeiKeResCenter = "btnBeiKeResCenter";
        public const string btnBeiKeNetResource = "btnBeiKeNetResource";
        public const string btnBeiKeText = "btnBeiKeText";
        public const string btnBeiKeFile = "btnBeiKeFile";
        public const string btnBeiKeObject = "btnBeiKeObject";
        public const string btnBeiKeWidget = "btnBeiKeWidget";
        public const string btnBeiKeSubject = "btnBeiKeSubject";
        public const string btnBeiKeQuestion = "btnBeiKeQuestion";
        public const string btnBeiKeCourseware = "btnBeiKeCourseware";
        public const string btnBeiKeWord = "btnBeiKeWord";
        public const string btnBeiKePowerpoint = "btnBeiKePowerpoint";
        public const string btnBeiKeExcel = "btnBeiKeExcel";
        public const string btnBeiKePdf = "btnBeiKePdf";
        public const string btnBeiKePicture = "btnBeiKePicture";
        public const string btnBeiKeAudio = "btnBeiKeAudio";
        public const string btnBeiKeVideo = "btnBeiKeVideo";
        public const string btnBeiKeSwf = "btnBeiKeSwf";
        public const string btnBeiKeComment = "btnBeiKeComment";
        public const string btnBeiKeTable = "btnBeiKeTable";
        public const string btnBeiKeShape = "btnBeiKeShape";
        public const string btnBeiKeSymbol = "btnBeiKeSymbol";
        //FrmTeach-Right.Navigate
        public const string btnTeachNavigateNewPage = "btnTeachNavigateNewPage";//新建页
        public const string btnTeachNavigatePageStyle = "btnTeachNavigatePageStyle";//页态设置
        public const string btnTeachNavigatePreviewEnter = "btnTeachNavigatePreviewEnter";//预览进入
        public const string btnTeachNavigateZoom = "btnTeachNavigateZoom";//缩放
        //FrmCourse-Right.Navigate
        public const string btnCourseNavigateCancel = "btnCourseNavigateCancel";//取消
        public const string btnCourseNavigateSelect = "btnCourseNavigateSelect";//选择
        public const string btnCourseNavigatePaint = "btnCourseNavigatePaint";//画笔
        public const string btnCourseNavigateRubber = "btnCourseNavigateRubber";//橡皮
        public const string btnCourseNavigateClassRoom = "btnCourseNavigateClassRoom";//课堂
        public const string btnCourseNavigateHome = "btnCourseNavigateHome";//首页
        public const string btnCourseNavigateBackBoard = "btnCourseNavigateBackBoard";//黑板
        //FrmTeach-Right.Pager
        public const string btnPagerLeft = "btnPagerLeft";
        /// <summary>
        /// These pager keys belong to the FrmTeach pager, while FrmCourse paging has its own
        /// btnCourseLeft and btnCourseRight keys.
        /// </summary>
        public const string btnPagerRight = "btnPagerRight";
        public const string btnPagerCombox = "btnPagerCombox";
        public const string btnPagerThumbs = "btnPagerThumbs";
        //FrmTeach-Right.FlowNode
        public const string btnFlowNodeLeft = "btnFlowNodeLeft";
        public const string btnFlowNodeRight = "btnFlowNodeRight";
        //FrmCourse-Right.Pager
        public const string btnCourseLeft = "btnCourseLeft";
        public const string btnCourseRight = "btnCourseRight";
        //FrmTeach-Right.PageBoardDesigner-RightContext-Page
        public const string btnPageRightContextPaste = "btnPageRightContextPaste";
        //FrmTeach-Right.PageBoardDesigner-RightContext-Object
        public const string btnObjectRightContextTop = "btnObjectRightContextTop";
        /// <summary>
        /// The object context-menu keys differ only in their last word, giving each menu action its
        /// own key.
        /// </summary>
        public const string btnObjectRightContextUp = "btnObjectRightContextUp";
        public const string btnObjectRightContextDown = "btnObjectRightContextDown";
        public const string btnObjectRightContextBottom = "btnObjectRightContextBottom";
        public const string btnObjectRightContextCut = "btnObjectRightContextCut";
        public const string btnObjectRightContextCopy = "btnObjectRightContextCopy";
        public const string btnObjectRightContextDelete = "btnObjectRightContextDelete";
        public const string btnObjectRightContextPaste = "btnObjectRightContextPaste";
        public const string btnObjectRightContextSelect = "btnObjectRightContextSelect";
        public const string btnObjectRightContextProperty = "btnObjectRightContextProperty";
        //FrmTeach-Right.PageBoardDesigner-ShortKey
        public const string KeyDownTeach = "KeyDownTeach";
        #endregion

        #region 学习中心
        /// <summary>
        /// Unlike the other keys, the learning-centre values end in an underscore and drop the
        /// underscore found inside the constant name, so learn_Math_symbol holds learn_Mathsymbol_.
        /// Any text appended to these values follows that underscore directly.
        /// </summary>
        public const string learn_Math_symbol = "learn_Mathsymbol_";    //数学符号
        public const string learn_Math_formula = "learn_Mathformula_";  //数学公式
        public const string learn_Math_geometrical = "learn_Mathgeometrical_";  //常用图形

        public const string learn_Physics_mapping = "learn_Physicsmapping_";    //物理图示
        public const string learn_Physics_laboratory = "learn_Physicslaboratory_";  //物理实验
        public const string learn_Chemical_mapping = "learn_Chemicalmapping_";  //化学图示
        public const string learn_Chemical_laboratory = "learn_Chemicallaboratory_";    //化学实验
        public const string learn_Symbol = "learn_Symbol_"; //常用符号
        /// <summary>
        /// learn_Chinese holds learn_ChineseSubject_, not the constant name.
        /// </summary>
        public const string learn_Chinese = "learn_ChineseSubject_"; //语文技能字帖

        #endregion
    }

    /// <summary>
    /// 用户操作
    /// </summary>
    public class UserActionModel
    {
        /// <summary>
        /// Stores the four arguments with no checks. The dictionary is kept by reference, so later
        /// changes the caller makes to it show in Value.
        /// </summary>
        public UserActionModel(string _key, string actTime, string actId, Dictionary<string, string> _value)
        {
            Key = _key;
            Value = _value;
            ActTime = actTime;
            ActId = actId;
        }
        /// <summary>
        /// 用户行为的key
        /// </summary>
        public string Key
        {
            // Nothing restricts Key to UserActionKeyString values; any string, null included, is
            // stored.
            get;
            set;
        }
        /// <summary>
        /// 用户行为发生的时间
        /// </summary>
        public string ActTime
        {
            // ActTime is a plain string, so its format is whatever the caller passes; nothing
            // parses it here.
            get;
            set;
        }
        /// <summary>
        /// 用户行为水平强度
        /// </summary>
        public string ActId
        {
            // ActId is likewise free text with no validation.
            get;
            set;
        }
        /// <summary>
        /// 用户行为的值
        /// </summary>
        public Dictionary<string, string> Value
        {
            // The public setter lets the dictionary be replaced after construction as well as
            // mutated in place.
            get;
            set;
        }
    }
}
