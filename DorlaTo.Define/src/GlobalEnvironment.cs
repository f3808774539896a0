using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Security.Principal;
using Microsoft.Win32;
using System.Threading;
using log4net;

namespace DorlaTo.Define
{
    /// <summary>
    /// 教学建设分析系统-系统运行环境评估
    /// </summary>
    public class GlobalEnvironment
    {
        /// <summary>
        /// the word reg key
        /// </summary>
        private const string RegOfficeKey = @"Software\Microsoft\Windows\Shell\AttachmentExecute\{0002DF01-0000-0000-C000-000000000046}";

        /// <summary>
        /// the app key
        /// </summary>
        private const string RegKey = @"Software\Microsoft\Windows\CurrentVersion\App Paths";

        /// <summary>
        /// the instace
        /// </summary>
        private static GlobalEnvironment _instance = new GlobalEnvironment();

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static GlobalEnvironment Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalEnvironment"/> class.
        /// </summary>
        private GlobalEnvironment() { }

        /// <summary>
        /// the token source
        /// </summary>
        private CancellationTokenSource _tokenSource;
        /// <summary>
        /// Starts the asyc.
        /// </summary>
        public void StartAsyc()
        {
            // Creates a fresh token source on every call, so a cancel made before a later
            // StartAsyc does not carry over to the new background check.
            InitialTokeSource();

            // The environment check runs on a thread-pool task, so the flags below stay false
            // until it finishes and callers reading them early see defaults.
            ExecuteTasck(StartTask);
        }

        /// <summary>
        /// Starts the task.
        /// </summary>
        private void StartTask()
        {
            // Every check appends "label: value ; " to this builder, so the whole result goes out
            // as a single log entry.
            StringBuilder sb = new StringBuilder();

            //-1。检查是否管理员
            SetAdminInfo(sb);

            //0.查看office的版本
            SetOfficeInfo(sb);

            //1.pdf的版本
            SetPDFInfo(sb);

            //2. flash插件
            SetFlashInfo(sb);

            // Logged at Fatal level, so the environment line is written even when the configured
            // threshold filters out lower levels.
            ILog _log = LogManager.GetLogger("GlobalEnvironment");
            _log.FatalFormat("系统环境-{0}", sb.ToString());
        }

        /// <summary>
        /// 查看是否管理员
        /// </summary>
        /// <returns>System.String.</returns>
        public void SetAdminInfo(StringBuilder sb)
        {
            WindowsIdentity winID = WindowsIdentity.GetCurrent();
            WindowsPrincipal wp = new WindowsPrincipal(winID);
            // Must run before SetOfficeInfo, because the office probe is skipped unless this flag
            // is already true.
            this.IsAdministrator = wp.IsInRole(WindowsBuiltInRole.Administrator);

            // With no arguments beyond the format, the value fills {0}, so this yields "admin: 管理员
            // ; " or "admin: 非管理员 ; ".
            PrintStringFormat(sb, "admin: {0}", IsAdministrator ? "管理员" : "非管理员");
        }

        /// <summary>
        /// Gets a value indicating whether this instance is administrator.
        /// </summary>
        /// <value><c>true</c> if this instance is administrator; otherwise, <c>false</c>.</value>
        public bool IsAdministrator { get; private set; }

        /// <summary>
        /// Starts Word, Excel and PowerPoint through COM to read their Version property; each one
        /// left empty counts as not installed.
        /// </summary>
        private void SetOfficeInfo(StringBuilder sb)
        {
            string _wordVer = "";
            string _excelVer = "";
            string _pptVer = "";

            // The office applications are only started for administrators; for any other user all
            // three versions stay empty and the flags become false.
            if (IsAdministrator)
            {
                _wordVer = GetAppVersion("Word.Application", (t, o) =>
                {
                    var _v = t.InvokeMember("Version", System.Reflection.BindingFlags.GetProperty, null, o, null).ToString();
                    return _v;
                });

                _excelVer = GetAppVersion("Excel.Application", (t, o) =>
                {
                    var _v = t.InvokeMember("Version", System.Reflection.BindingFlags.GetProperty, null, o, null).ToString();
                    return _v;
                });

                _pptVer = GetAppVersion("PowerPoint.Application", (t, o) =>
                {
                    var _v = t.InvokeMember("Version", System.Reflection.BindingFlags.GetProperty, null, o, null).ToString();
                    return _v;
                });
            }

            // A version string of any non-empty text counts as installed; GetAppVersion returns ""
            // on every failure.
            WordEable = (_wordVer == "" ? false : true);
            ExcelEable = (_excelVer == "" ? false : true);
            PPTEable = (_pptVer == "" ? false : true);

            PrintStringFormat(sb, "word: {0}", _wordVer);
            PrintStringFormat(sb, "excel: {0}", _excelVer);
            PrintStringFormat(sb, "ppt: {0}", _pptVer);
        }

        /// <summary>
        /// 查看pdf版本
        /// </summary>
        /// <param name="sb">The sb.</param>
        private void SetPDFInfo(StringBuilder sb)
        {
            // The path comes from the App Paths default value, checked under the current user
            // first and then the local machine.
            string _path = RegisterValue("AcroRd32.exe");

            // If no AcroRd32.exe entry is found, AcroDist.exe is tried as a second executable
            // name.
            if (string.IsNullOrEmpty(_path))
            {
                _path = RegisterValue("AcroDist.exe");
            }

            PrintStringFormat(sb, "pdf: {0}", _path);
            // RegisterValue never returns null, so comparing with "" is enough here.
            PdfEable = (_path == "" ? false : true);
        }

        /// <summary>
        /// Sets the flash information.
        /// </summary>
        /// <param name="sb">The sb.</param>
        private void SetFlashInfo(StringBuilder sb)
        {
            string _ver = "";
            // Unlike the office probe, this one runs whether or not the user is an administrator.
            _ver = GetAppVersion("ShockwaveFlash.ShockwaveFlash", (t, o) =>
            {
                // Reads the $version variable from the created object, which yields text such as
                // "WIN 10,0,45,2".
                return o.GetType().InvokeMember("GetVariable", System.Reflection.BindingFlags.InvokeMethod, null, o, new object[] { "$version" }).ToString();
            });

            PrintStringFormat(sb, "flash player: {0}", _ver);

            if (_ver != "")
            {
                // Example: "WIN 10,0,45,2" becomes "10,0,45,2"; only the first field, 10, counts
                // as the major version.
                _ver = _ver.Replace("WIN", "").Trim();
                string[] vers = _ver.Split(',');
                int _verNum = 0;
                if (vers.Length > 0)
                {
                    // If the first field cannot be parsed, TryParse leaves 0, and SwfEnable stays
                    // false.
                    int.TryParse(vers[0], out _verNum);
                }

                // Only a major version of 10 or above sets SwfEnable; the flag is never reset to
                // false here.
                if (_verNum > 9)
                {
                    SwfEnable = true;
                }
            }
        }

        /// <summary>
        /// Initials the toke source.
        /// </summary>
        private void InitialTokeSource()
        {
            _tokenSource = new CancellationTokenSource();
        }

        private void CancelTokeSource()
        {
            // Throws NullReferenceException if called before InitialTokeSource has created the
            // source.
            _tokenSource.Cancel();
        }

        /// <summary>
        /// Executes the tasck.
        /// </summary>
        /// <param name="function">The function.</param>
        private void ExecuteTasck(Action function)
        {
            // Needs InitialTokeSource to run first, because _tokenSource is read here.
            TaskFactory _factory = new TaskFactory();

            // The token is copied now, so later replacing _tokenSource does not affect a task that
            // has already been queued.
            CancellationToken _token = _tokenSource.Token;

            _factory.StartNew(() =>
            {
                // If the token is cancelled before the task is scheduled, StartNew cancels the
                // task without running it; this check covers cancellation between scheduling and
                // start.
                if (_token.IsCancellationRequested)
                {
                    _token.ThrowIfCancellationRequested();
                }

                // Exceptions from the work are never observed, because the returned task is
                // discarded.
                function();
            }, _token);
        }

        /// <summary>
        /// Executes the tasck.
        /// </summary>
        /// <typeparam name="TResult">The type of the t result.</typeparam>
        /// <param name="function">The function.</param>
        /// <returns>Task&lt;TResult&gt;.</returns>
        private Task<TResult> ExecuteTasck<TResult>(Func<TResult> function)
        {
            TaskFactory _factory = new TaskFactory();

            CancellationToken _token = _tokenSource.Token;

            // Same cancellation pattern as the Action overload, but the task is returned so the
            // caller can read the result.
            return _factory.StartNew<TResult>(() =>
            {
                if (_token.IsCancellationRequested)
                {
                    _token.ThrowIfCancellationRequested();
                }

                return function();
            }, _token);
        }

        /// <summary>
        /// Executes the tasck.
        /// </summary>
        /// <typeparam name="TResult">The type of the t result.</typeparam>
        /// <param name="function">The function.</param>
        /// <returns>Task&lt;TResult&gt;.</returns>
        private Task<TResult> ExecuteTasck<TResult>(Func<object, TResult> function, object param)
        {
            TaskFactory _factory = new TaskFactory();

            CancellationToken _token = _tokenSource.Token;

            // The parameter travels as task state rather than a captured variable, and reaches the
            // delegate as p.
            return _factory.StartNew<TResult>(p =>
            {
                if (_token.IsCancellationRequested)
                {
                    _token.ThrowIfCancellationRequested();
                }

                return function(p);
            }, param, _token);
        }

        /// <summary>
        /// Gets the key.
        /// </summary>
        /// <param name="_key">The key.</param>
        /// <returns>System.String.</returns>
        private string RegisterValue(string _key)
        {
            string _value = "";
            // The current-user hive is read first, so a per-user App Paths entry wins over the
            // machine-wide one.
            RegistryKey _rMachine = Registry.CurrentUser;

            try
            {
                // The key variable is reused for the opened subkey; the current-user subkey is
                // never closed, because the variable is overwritten just below.
                _rMachine = _rMachine.OpenSubKey(RegKey + "\\" + _key, false);

                if (_rMachine != null)
                {
                    // A key without a default value makes GetValue return null; ToString then
                    // throws, the catch swallows it, and the value stays "".
                    _value = _rMachine.GetValue(string.Empty).ToString();
                }
            }
            catch
            {
            }

            // The hive is reassigned here in every case, so the close at the end acts on the
            // local-machine key or its subkey, never on the current-user one.
            _rMachine = Registry.LocalMachine;

            if (string.IsNullOrEmpty(_value))
            {
                try
                {
                    // Only consulted when the current user has no non-empty entry.
                    _rMachine = _rMachine.OpenSubKey(RegKey + "\\" + _key, false);

                    if (_rMachine != null)
                    {
                        _value = _rMachine.GetValue(string.Empty).ToString();
                    }
                }
                catch
                {
                }
            }

            if (_rMachine != null)
            {
                _rMachine.Close();
            }

            return _value;
        }

        /// <summary>
        /// Tests the specified progid.
        /// </summary>
        /// <param name="progid">The progid.</param>
        /// <param name="getVersionMethod">The get version method.</param>
        private string GetAppVersion(string progid, Func<Type, object, string> getVersionMethod)
        {
            try
            {
                // Returns null when the ProgID is not registered, and then the method returns "".
                Type t = Type.GetTypeFromProgID(progid);

                if (t != null)
                {
                    // Creating the object starts the application process.
                    dynamic _obj = Activator.CreateInstance(t);

                    // Any exception in the version delegate skips the Quit and ReleaseComObject
                    // below and lands in the catch, which returns "".
                    var _ver = getVersionMethod(t, _obj);

                    // Only Word is told to quit; Excel, PowerPoint and Flash objects are only
                    // released.
                    if (progid == "Word.Application")
                    {
                        _obj.Quit(false);
                    }

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(_obj);

                    return _ver;
                }
            }
            catch (Exception)
            {

            }

            // Reached for an unregistered ProgID and after any exception, so "" always means "not
            // found".
            return "";
        }

        /// <summary>
        /// the name
        /// </summary>
        /// <param name="sb">The sb.</param>
        /// <param name="v">The v.</param>
        /// <param name="p">The p.</param>
        private void PrintStringFormat(StringBuilder sb, string v, params string[] p)
        {
            // The caller's text is used as a format string, so a literal brace in v must be
            // doubled.
            sb.AppendFormat(v, p);
            sb.Append(" ; ");
        }

        /// <summary>
        /// Gets a value indicating whether [word eable].
        /// </summary>
        /// <value><c>true</c> if [word eable]; otherwise, <c>false</c>.</value>
        public bool WordEable { get; private set; }

        /// <summary>
        /// Gets a value indicating whether [excel eable].
        /// </summary>
        /// <value><c>true</c> if [excel eable]; otherwise, <c>false</c>.</value>
        public bool ExcelEable { get; private set; }

        /// <summary>
        /// Gets a value indicating whether [PPT eable].
        /// </summary>
        /// <value><c>true</c> if [PPT eable]; otherwise, <c>false</c>.</value>
        public bool PPTEable { get; private set; }

        /// <summary>
        /// Gets a value indicating whether [PDF eable].
        /// </summary>
        /// <value><c>true</c> if [PDF eable]; otherwise, <c>false</c>.</value>
        public bool PdfEable { get; set; }

        /// <summary>
        /// Gets a value indicating whether [SWF eable].
        /// </summary>
        /// <value><c>true</c> if [SWF eable]; otherwise, <c>false</c>.</value>
        public bool SwfEnable { get; private set; }
    }
}
