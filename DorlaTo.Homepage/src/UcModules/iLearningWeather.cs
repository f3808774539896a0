/*
 * Shows a small weather strip with city, temperatures, description and an icon. On Load it starts
 * a background task that resolves the user's city to an area code, downloads the weather response
 * or reads the cached copy, and parses it with fastJSON. A continuation then passes the parsed
 * result to the UI thread, which fills the labels and the picture box. The request and cache steps
 * mirror WeatherService and share its cache file through Define.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace DorlaTo.Homepage.UcModules
{
    public class UcWeatherBar : UserControl
    {
        #region 成员

        /// <summary>
        /// RequestWeather appends the area code and ".html" to this base address.
        /// </summary>
        private string _WeatherUrl = @"http://www.weather.com.cn/data/cityinfo/";
        private string _WeatherAreaCode;

        #endregion
        #region 属性

        public string WeatherUrl
        {
            get { return _WeatherUrl; }
            set { _WeatherUrl = value; }
        }

        /// <summary>
        /// Every GetWeather run overwrites this, so a value set from outside is replaced on the
        /// next load.
        /// </summary>
        public string WeatherAreaCode
        {
            get { return _WeatherAreaCode; }
            set { _WeatherAreaCode = value; }
        } 

        #endregion

        public UcWeatherBar()
        {
            InitializeComponent();

            Load += new EventHandler(UcWeatherBar_Load);
        }

        private void UcWeatherBar_Load(object sender, EventArgs e)
        {
            // The fetch starts on Load rather than in the constructor, so the control's handle
            // exists by the time Invoke is needed.
            Runasycweather();
        }
        /// <summary>
        /// 启动一个异步的任务来获取天气数据
        /// </summary>
        public void Runasycweather()
        {          
            DorlaTo.Platform.Util.ExcepionHandler.TryCatchUILayer(() =>
            {
                // In the designer this is skipped, so no network call happens at design time.
                if (!DesignMode)
                {
                    var factory = new System.Threading.Tasks.TaskFactory();

                    var task = factory.StartNew(() => GetWeather());
                    // The continuation runs on a pool thread, which is why showweather goes
                    // through Invoke; if GetWeather threw, task.Result rethrows that exception
                    // there.
                    task.ContinueWith(SetWeatherInfo); 
                }
            }, DorlaTo.Platform.Error.ErrorCode.ErrApiUnityCommon);
        }

        /// <summary>
        /// 设置天气数据
        /// </summary>
        /// <param name="task"></param>
        private void SetWeatherInfo(System.Threading.Tasks.Task<weatherinfo> task)
        {
            showweather(task.Result);
        }

        /// <summary>
        /// 获取天气
        /// </summary>
        /// <returns></returns>
        private weatherinfo GetWeather()
        {
             // City selection falls back in three steps: the second '-' part (or the only part),
             // then the first part, then this default name.
             string weatherstr = "北京";
            string[] areas = null;
            if (!string.IsNullOrEmpty(DorlaTo.Common.Global.GlobalVariant.Instance.User.area_names))
            {
              areas=  DorlaTo.Common.Global.GlobalVariant.Instance.User.area_names.Split('-');
              if (areas.Length>1)
              {
                  weatherstr=areas[1].Trim();
              }
              else
              {
                  weatherstr = areas[0].Trim();
              }

            }

            _WeatherAreaCode = DorlaTo.Homepage.Service.AreaCodeService.GetInstance.GetAreaBy(weatherstr);

            if(string.IsNullOrEmpty(_WeatherAreaCode))
            {
                // When area_names is empty, areas stays null and the earlier name is kept.
                if (areas != null && areas.Length > 0)
                    weatherstr = areas[0];
                _WeatherAreaCode = DorlaTo.Homepage.Service.AreaCodeService.GetInstance.GetAreaBy(weatherstr);
            }

            if (string.IsNullOrEmpty(_WeatherAreaCode))
            {
                // As a last resort the default city is used, so a code is found whenever the area
                // file lists it.
                weatherstr = "北京";
                _WeatherAreaCode = DorlaTo.Homepage.Service.AreaCodeService.GetInstance.GetAreaBy(weatherstr);
            }

            // Returns either the live response or the cached one, and an empty string when neither
            // exists.
            string weatherresult = RequestWeather();

            weatherinfo returnweatherinfo = null;
            try
            {
                // Unwraps the outer object: {"weatherinfo":{"city":"A"}} becomes {"city":"A"}}
                // after the replace, then {"city":"A"} once the last character is dropped.
                weatherresult = weatherresult.Replace("\"weatherinfo\":{", "");
                weatherresult = weatherresult.Substring(0, weatherresult.Length - 1);

                // These flags are set on the shared fastJSON instance before each parse.
                fastJSON.JSON.Instance.UseOptimizedDatasetSchema = false;
                fastJSON.JSON.Instance.UsingGlobalTypes = false;
                fastJSON.JSON.Instance.UseSerializerExtension = false;
                // Any parse failure, including one caused by an empty response, leaves null, and
                // showweather ignores a null result.
                returnweatherinfo = fastJSON.JSON.Instance.ToObject<weatherinfo>(weatherresult);


            }
            catch { returnweatherinfo = null; }


            return returnweatherinfo;
        }

        /// <summary>
        /// 请求天气
        /// </summary>
        /// <returns></returns>

        private string RequestWeather()
        {
            string webstream = "";
            try
            {
                System.Net.WebRequest webReq = System.Net.WebRequest.Create(string.Format("{0}{1}.html", _WeatherUrl, _WeatherAreaCode)); 
                System.IO.Stream webStream = null;
                System.Net.WebResponse webResp = webReq.GetResponse();

                webStream = webResp.GetResponseStream();
                System.IO.StreamReader sr = new System.IO.StreamReader(webStream, Encoding.UTF8);
                webstream = sr.ReadToEnd(); 
                sr.Close();
                webStream.Close();
                // Only a response that was read in full is cached.
                SaveLaterWeatherInfo(webstream);
            }
            catch (Exception e)
            {
                // Any failure falls back to the last saved response.
                webstream = GetLaterWeatherInfo(); 
            }
            return webstream;
        }

        /// <summary>
        /// 获取最近的天气数据
        /// </summary>
        /// <returns></returns>
        private string GetLaterWeatherInfo()
        {
            if (!File.Exists(Define.LasterWeatherConfig)) return "";

            using (StreamReader sr = new StreamReader(Define.LasterWeatherConfig, Encoding.UTF8))
            {
                // Reads a single line, matching the single WriteLine used when saving.
                return sr.ReadLine();
            }
        }
        /// <summary>
        /// 保存最近一次 获取的天气数据
        /// </summary>
        /// <param name="weatherinfo"></param>
        private void SaveLaterWeatherInfo(string weatherinfo)
        {
            // Passing false overwrites the file, keeping only the latest response.
            StreamWriter s = new StreamWriter(Define.LasterWeatherConfig, false, Encoding.UTF8);
            s.WriteLine(weatherinfo);
            s.Close();
        }

        //在控件上设置天气
        private void showweather(weatherinfo weathermodel)
        {
            // A control that was disposed before the task finished is left untouched, since Invoke
            // on it would throw.
            if (IsDisposed)
            {
                return;
            }
            DorlaTo.Platform.Util.ExcepionHandler.TryCatchUILayer(() =>
            {
                Invoke(new MethodInvoker(() =>
                {
                    if (weathermodel != null)
                    {
                        // The icon name moves day or night names to the "b" set: an img1 of
                        // "d1.gif" becomes "b1.gif", and "n1.gif" also becomes "b1.gif". Replace
                        // changes every matching letter in the name.
                        this.picweather.Image = System.Drawing.Image.FromFile(Path.Combine(Define.WeatherImg, weathermodel.img1.Contains("d") ? weathermodel.img1.Replace("d", "b") : weathermodel.img1.Replace("n", "b")));
                        // Shown as temp1/temp2.
                        this.labtemp.Text = string.Format("{0}/{1}", weathermodel.temp1, weathermodel.temp2);
                        this.labinfo.Text = weathermodel.weather;
                        this.labcity.Text = weathermodel.city;
                    }
                }));
            }, DorlaTo.Platform.Error.ErrorCode.ErrApiUnityCommon);
        }
        
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.picweather = new System.Windows.Forms.PictureBox();
            this.labtemp = new System.Windows.Forms.Label();
            this.labinfo = new System.Windows.Forms.Label();
            this.labcity = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picweather)).BeginInit();
            this.SuspendLayout();
            // 
            // picweather
            // 
            this.picweather.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.picweather.Location = new System.Drawing.Point(50, 0);
            this.picweather.Name = "picweather";
            this.picweather.Size = new System.Drawing.Size(48, 50);
            this.picweather.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picweather.TabIndex = 0;
            this.picweather.TabStop = false;
            // 
            // labtemp
            // 
            this.labtemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labtemp.AutoEllipsis = true;
            this.labtemp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labtemp.ForeColor = System.Drawing.Color.Black;
            this.labtemp.Location = new System.Drawing.Point(101, 8);
            this.labtemp.Name = "labtemp";
            this.labtemp.Size = new System.Drawing.Size(81, 15);
            this.labtemp.TabIndex = 1;
            this.labtemp.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labinfo
            // 
            this.labinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labinfo.AutoEllipsis = true;
            this.labinfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labinfo.ForeColor = System.Drawing.Color.Black;
            this.labinfo.Location = new System.Drawing.Point(101, 27);
            this.labinfo.Name = "labinfo";
            this.labinfo.Size = new System.Drawing.Size(81, 15);
            this.labinfo.TabIndex = 2;
            // 
            // labcity
            // 
            this.labcity.AutoEllipsis = true;
            this.labcity.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labcity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(83)))), ((int)(((byte)(0)))));
            this.labcity.Location = new System.Drawing.Point(2, 1);
            this.labcity.Margin = new System.Windows.Forms.Padding(0);
            this.labcity.Name = "labcity";
            this.labcity.Size = new System.Drawing.Size(47, 47);
            this.labcity.TabIndex = 3;
            this.labcity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UcWeatherBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labcity);
            this.Controls.Add(this.labinfo);
            this.Controls.Add(this.labtemp);
            this.Controls.Add(this.picweather);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UcWeatherBar";
            this.Size = new System.Drawing.Size(184, 50);
            ((System.ComponentModel.ISupportInitialize)(this.picweather)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        /// <summary>
        /// Created in InitializeComponent and filled only by showweather on the UI thread.
        /// </summary>
        private PictureBox picweather;
        private Label labtemp;
        private Label labinfo;
        private Label labcity;
    }
    public class ClassInfo
    {
        public bool result { get; set; }
    }

}
