/*
 * Holds the tool launcher's list, Entitys, and keeps it in step with an XML-backed user-config
 * repository. The constructor fills the list with built-in tools flagged IsSystem, then adds the
 * user's saved tools ordered by SortNo, so built-ins come first. Adding, dropping in or removing a
 * user tool writes to the repository first and then changes the in-memory list. SaveAll sends the
 * list's order back through UpdateToolSort. Process launches an entry's path and reports a failure
 * in a dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using DorlaTo.Model.Database;
using DorlaTo.DataAccess;
using DorlaTo.ICore.Dao;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.ICore;
using DorlaTo.Platform.Core.App;
using DorlaTo.Common.Global;
using System.Diagnostics;
using DorlaTo.Common.Controls;
using System.Windows.Forms;


namespace DorlaTo.Tools.VModel
{
    /// <summary>
    /// 工具栏视图逻辑处理
    /// </summary>
    public class ToolViewModel : ViewModel
    {
        #region ======变量定义======

        private readonly String NOTEPAD = "notepad.exe";
        private readonly String CALC = "calc.exe";
        private readonly String MSPAINT = "mspaint.exe";

        private readonly String Dictionary = "海词词典.exe";

        private readonly String LiangJiaoQi = "量角器.exe";
        private readonly String SanJiaoBan = "三角板.exe";
        private readonly String ZhiChi = "直尺.exe";


        #endregion


        #region ======系统工具相关======
        /// <summary>
        /// Builds a path in the Windows system folder; for example, "notepad.exe" becomes
        /// "C:\Windows\System32\notepad.exe" when that is the system directory.
        /// </summary>
        private string GetSystemToolPath(string fileName)
        {
            return Path.Combine(Environment.SystemDirectory, fileName);
        }

        



        #endregion

        #region ======属性定义======

        public IUserConfigDao Repository { get; private set; }

        public List<AppUserTool> Entitys { get; set; }



        #endregion


        #region ======构造函数、初始化函数======

        /// <summary>
        /// 构造函数
        /// </summary>
        public ToolViewModel()
        {
            // Repository must be set before AddSystemTools runs, because that method reads the
            // saved user tools from it.
            Repository = DaoFactory.CreateUserConfigDao(RepositoryType.Xml);
            this.Entitys = new List<AppUserTool>();
            this.AddSystemTools();
        }

        #endregion

        #region ======列表项======

        
        /// <summary>
        /// 添加系统内置的工具
        /// </summary>
        private void AddSystemTools()
        {
            string notePath = GetSystemToolPath(NOTEPAD);
            string calcPath = GetSystemToolPath(CALC);
            string paintPath = GetSystemToolPath(MSPAINT);
            // The dictionary is looked up in the dic subfolder of
            // GlobalVariant.Instance.GetToolDir rather than in the system folder.
            string dicPath = Path.Combine(GlobalVariant.Instance.GetToolDir, string.Format("dic\\{0}", Dictionary));

            string LjqPath = Path.Combine(GlobalVariant.Instance.GetToolDir, string.Format("mathtool\\{0}", LiangJiaoQi));
            string SjbPath = Path.Combine(GlobalVariant.Instance.GetToolDir, string.Format("mathtool\\{0}", SanJiaoBan));
            string ZcPath = Path.Combine(GlobalVariant.Instance.GetToolDir, string.Format("mathtool\\{0}", ZhiChi));

            this.Entitys.AddRange(new AppUserTool[]{
            new AppUserTool(){
                // Icon.ExtractAssociatedIcon throws FileNotFoundException for a missing file, so a
                // missing built-in or dictionary executable makes the constructor throw.
                Icon = Icon.ExtractAssociatedIcon(notePath).ToBitmap(),
                Comment = "记事本",
                Path = notePath,
                IsSystem =true},
                   new AppUserTool(){
                Icon = Icon.ExtractAssociatedIcon(calcPath).ToBitmap(),
                Comment = "记算器",
                Path = calcPath,
                IsSystem =true},
                   new AppUserTool(){
                Icon = Icon.ExtractAssociatedIcon(paintPath).ToBitmap(),
                Comment = "画图",
                Path = paintPath,
                IsSystem =true},
                  new AppUserTool(){
                Icon = Icon.ExtractAssociatedIcon(dicPath).ToBitmap(),
                Comment = "词典",
                Path = dicPath,
                IsSystem =true},
            });

            //添加用户自定义工具
            this.Entitys.AddRange(this.Repository.GetAllTools().OrderBy(tool => tool.SortNo));
        }


        #endregion

        #region ======列表item拖拽事务处理======


        /// <summary>
        /// 判断是否可拖拽
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool ItemDraging(object item)
        {

            // A null item yields false, and an item of another type throws InvalidCastException at
            // the cast. Built-in tools are never draggable, so only user tools can be dragged.
            AppUserTool tool = (AppUserTool)item;
            if (tool == null || tool.IsSystem)
                return false;

            return true;
        }



        /// <summary>
        /// 拖入文件，添加工具项
        /// </summary>
        /// <param name="itemData"></param>
        public object ItemAdding(string itemData,int record)
        {

            // The ID comes from the DBTools service's GetPid, keyed by the type name
            // app_user_config. The comment defaults to the file name without its extension, so
            // "C:\Apps\foo.exe" gives "foo".
            AppUserTool data = new AppUserTool()
            {
                ID = MyApp.ServiceLocator.GetInstance<IDataBaseTools>("DBTools")
                    .GetPid(typeof(app_user_config).Name),
                Icon = Icon.ExtractAssociatedIcon(itemData).ToBitmap(),
                Comment = Path.GetFileNameWithoutExtension(itemData),
                Path = itemData
            };
            // The tool is saved before it is inserted at position record. If record is larger than
            // Entitys.Count, Insert throws ArgumentOutOfRangeException after the repository
            // already holds the tool.
            this.Repository.AddTool(data);
            this.Entitys.Insert(record,data);

            return data;

        }
        #endregion

        #region ======item操作======
        /// <summary>
        /// 添加工具
        /// </summary>
        public void AddTool(string path, string comment,ref string error)
        {
            // The checks run in order and stop at the first failure, which is reported through
            // error. On success error keeps whatever the caller passed, so callers start with an
            // empty string.
            if (path.Length == 0)
            {
                error = "请输入软件路径";
                return;
            }
            if (comment.Length == 0)
            {
                error = "请输入备注名称";
                return;
            }
            if (!File.Exists(path))
            {
                error = string.Format("指定软件路径不存在");
                return;
            }

            // Unlike ItemAdding, this keeps the user-entered comment and appends the tool at the
            // end of Entitys.
            AppUserTool data = new AppUserTool()
            {
                ID = MyApp.ServiceLocator.GetInstance<IDataBaseTools>("DBTools")
                    .GetPid(typeof(app_user_config).Name),
                Icon = Icon.ExtractAssociatedIcon(path).ToBitmap(),
                Comment = comment,
                Path = path
            };
            this.Repository.AddTool(data);
            this.Entitys.Add(data);
        }

        /// <summary>
        /// 移除项
        /// </summary>
        /// <param name="obj"></param>
        public void Remove(object obj)
        {
           // Deletes the tool from the repository before removing it from the list; an argument
           // that is not an AppUserTool throws at the cast.
           var  data=(AppUserTool)obj;
           this.Repository.DeleteTool(data);
           this.Entitys.Remove(data);
        }


        /// <summary>
        /// 保存当前列表信息
        /// </summary>
        public void SaveAll()
        {
            this.Entitys.RemoveRange(0,3);
            // UpdateToolSort receives the remaining entries in their current list order.
            this.Repository.UpdateToolSort(this.Entitys);
        }

        
        #endregion

        #region======工具启动======

        public void Process(object obj)
        {
            var tool=(AppUserTool)obj;
           
            try{
                // Any exception from Process.Start, such as one for a missing file, is caught and
                // shown as an information dialog naming the path; nothing is rethrown.
                System.Diagnostics.Process.Start(tool.Path);
            }
            catch
            {
                MessageBoxDlg messageDlg = new MessageBoxDlg();
                messageDlg.InitialData(string.Format("执行程序不存在:{0}", tool.Path), "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, MessageBoxDlgIcon.Info);
                messageDlg.ShowDialog();
            }

        }

        #endregion

    }
}
