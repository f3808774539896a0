/*
 * A small user control that shows the city, a weather icon, the temperature range and a weather
 * description. When the control loads, a background task resolves an area code from the user's
 * area names, requests the weather page for that code, and caches the raw reply in a file, falling
 * back to the cached reply if the request fails. The reply is then unwrapped and parsed into a
 * weatherinfo object. A continuation hands the result to showweather, which moves back to the UI
 * thread with Invoke. The area code field is written by GetWeather and then read by RequestWeather
 * through the WeatherAreaCode property.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DorlaTo.Homepage.Service;
using DorlaTo.Platform.Util;
using DorlaTo.Common.Global;
using System.Net;
using System.IO;
using System.Threading.Tasks;
using fastJSON;


namespace DorlaTo.Homepage.UcModules
{
    public class UcWeatherBarTC : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picweather;
        private System.Windows.Forms.Label labtemp;
        private System.Windows.Forms.Label labinfo;
        private System.Windows.Forms.Label labcity;

        public string WeatherUrl
        {
            get
            {
                return _WeatherUrl;
            }
            set
            {
                _WeatherUrl = value;
            }
        }
        private string _WeatherAreaCode;
        public string WeatherAreaCode
        {
            get
            {
                return _WeatherAreaCode;
            }
            set
            {
                _WeatherAreaCode = value;
            }
        }
        /// <summary>
        /// The request URL is this base followed by the area code and ".html".
        /// </summary>
        private string _WeatherUrl = @"http://www.weather.com.cn/data/cityinfo/";

        public UcWeatherBarTC()
        {
            InitializeComponent();
            this.Load += new EventHandler(UcWeatherBar_Load);
        }

        void UcWeatherBar_Load(object sender, EventArgs e)
        {
            Runasycweather();
        }
        public void Runasycweather()
        {
            ExcepionHandler.TryCatchUILayer(
                () =>
                {
                    // Skipped in the designer so no request is made while the form is being
                    // edited.
                    if (!DesignMode)
                    {
                        var factory = new TaskFactory();
                        var task = factory.StartNew<weatherinfo>(() =>
                        {
                            return GetWeather();
                        });
                        // The continuation does not run on the UI thread, which is why showweather
                        // marshals through Invoke; if GetWeather throws, reading task.Result
                        // rethrows the error wrapped in an AggregateException.
                        task.ContinueWith(SetWeatherInfo);
                    }
                });
        }
        void SetWeatherInfo(Task<weatherinfo> task)
        {
            showweather(task.Result);
        }
        weatherinfo GetWeather()
        {
            string cityname = "北京";
            string[] item = null;
            // Area names are split on '-' and the second part is preferred, so "A-B" looks up "B"
            // first, then "A" (untrimmed), then the Beijing default.
            if (!string.IsNullOrEmpty(GlobalVariant.Instance.User.area_names))
            {
                item = GlobalVariant.Instance.User.area_names.Split('-');
                if (item.Length > 1)
                {
                    cityname = item[1].Trim();
                }
                else
                {
                    cityname = item[0].Trim();
                }
            }
            // Stored in the field so that RequestWeather can read it through the WeatherAreaCode
            // property.
            _WeatherAreaCode = AreaCodeService.GetInstance.GetAreaBy(cityname);
            if (string.IsNullOrEmpty(_WeatherAreaCode))
            {
                cityname = item[0];
                _WeatherAreaCode = AreaCodeService.GetInstance.GetAreaBy(cityname);
            }
            if (string.IsNullOrEmpty(_WeatherAreaCode))
            {
                cityname = "北京";
                _WeatherAreaCode = AreaCodeService.GetInstance.GetAreaBy(cityname);
            }
            string weatherinfo = RequestWeather();

            weatherinfo weatherModel = null;
            try
            {
                // A reply {"weatherinfo":{...}} loses its wrapper key, leaving {...}}, and the
                // Substring drops the extra final brace; an empty reply makes Substring throw, and
                // the catch returns null.
                weatherinfo = weatherinfo.Replace("\"weatherinfo\":{", "");
                weatherinfo = weatherinfo.Substring(0, weatherinfo.Length - 1);
                // These flags are set on the shared fastJSON instance before every parse.
                JSON.Instance.UseOptimizedDatasetSchema = false;
                JSON.Instance.UsingGlobalTypes = false;
                JSON.Instance.UseSerializerExtension = false;
                weatherModel = JSON.Instance.ToObject<weatherinfo>(weatherinfo);
            }
            catch
            {
                weatherModel = null;
            }
            return weatherModel;
        }

        /// <summary>
        /// 请求北京天气开放平台
        /// </summary>
        private string RequestWeather()
        {
            #region 北京气象地区代息
            //360000-101240201-江西南昌
            //http://www.weather.com.cn/data/cityinfo/360000-101240201.html
            #endregion
            string streamString = "";
            Stream stream = null;
            try
            {

                var wReq = WebRequest.Create(string.Format("{0}{1}.html", WeatherUrl, WeatherAreaCode));

                WebResponse wResp = wReq.GetResponse();
                stream = wResp.GetResponseStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                streamString = reader.ReadToEnd();
                reader.Close();
                stream.Close();
                // The cache file is rewritten only after a reply has been read in full.
                SaveLaterWeatherInfo(streamString);
            }
            catch (Exception)
            {
                // Any failure, including a failed cache write, falls back to the last cached
                // reply, or to an empty string when no cache exists.
                streamString = GetLaterWeatherInfo();
            }
            return streamString;
        }

        /// <summary>
        /// 获取最后的天气信息
        /// </summary>
        /// <returns></returns>
        private string GetLaterWeatherInfo()
        {
            if (!File.Exists(Define.LasterWeatherConfig))
            {
                return "";
            }
            using (StreamReader sr = new System.IO.StreamReader(Define.LasterWeatherConfig, Encoding.UTF8))
            {
                // Only the first line is returned, which matches the single line written by
                // SaveLaterWeatherInfo.
                return sr.ReadLine();
            }
        }

        /// <summary>
        /// 存储刷新天气信息
        /// </summary>
        /// <param name="weatherinfo"></param>
        private void SaveLaterWeatherInfo(string weatherinfo)
        {

            // Opened with append set to false, so each save replaces the previous cached reply.
            StreamWriter sw = new System.IO.StreamWriter(Define.LasterWeatherConfig, false, Encoding.UTF8);
            sw.WriteLine(weatherinfo);
            sw.Close();
        }

        /// <summary>
        /// 把获取的数据转换成天气信息
        /// </summary>
        /// <param name="weathermodel"></param>
        /// <returns></returns>
        private void showweather(weatherinfo weathermodel)
        {
            // Checked before Invoke because invoking on a disposed control would throw.
            if (IsDisposed)
            {
                return;
            }
            ExcepionHandler.TryCatchUILayer(() =>
                {
                    Invoke(new MethodInvoker(
               () =>
               {
                   if (weathermodel == null)
                   {
                       return;
                   }
                   // The icon name comes from img1 with 'd' replaced by 'b', or otherwise 'n'
                   // replaced by 'b', so both "d1.gif" and "n1.gif" map to "b1.gif".
                   picweather.Image = Image.FromFile(System.IO.Path.Combine(Define.WeatherImg,
                       weathermodel.img1.Contains("d") ? weathermodel.img1.Replace("d", "b") : weathermodel.img1.Replace("n", "b")));
                   // Only temp1 loses its ℃ sign, so "11℃" and "12℃" display as "11/12℃".
                   labtemp.Text = string.Format("{0}/{1}", weathermodel.temp1.Replace("℃", ""), weathermodel.temp2);
                   labinfo.Text = weathermodel.weather;
                   labcity.Text = weathermodel.city;
               }));
                });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.picweather.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picweather.Location = new System.Drawing.Point(4, 55);
            this.picweather.Name = "picweather";
            this.picweather.Size = new System.Drawing.Size(53, 52);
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
            this.labtemp.Location = new System.Drawing.Point(4, 122);
            this.labtemp.Name = "labtemp";
            this.labtemp.Size = new System.Drawing.Size(53, 15);
            this.labtemp.TabIndex = 1;
            this.labtemp.Text = "11/12°C";
            this.labtemp.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labinfo
            // 
            this.labinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labinfo.AutoEllipsis = true;
            this.labinfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labinfo.ForeColor = System.Drawing.Color.Black;
            this.labinfo.Location = new System.Drawing.Point(4, 146);
            this.labinfo.Name = "labinfo";
            this.labinfo.Size = new System.Drawing.Size(53, 15);
            this.labinfo.TabIndex = 2;
            this.labinfo.Text = "晴转多云";
            // 
            // labcity
            // 
            this.labcity.AutoEllipsis = true;
            this.labcity.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labcity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(83)))), ((int)(((byte)(0)))));
            this.labcity.Location = new System.Drawing.Point(4, 4);
            this.labcity.Margin = new System.Windows.Forms.Padding(0);
            this.labcity.Name = "labcity";
            this.labcity.Size = new System.Drawing.Size(53, 47);
            this.labcity.TabIndex = 3;
            this.labcity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UcWeatherBarTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labcity);
            this.Controls.Add(this.labinfo);
            this.Controls.Add(this.labtemp);
            this.Controls.Add(this.picweather);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "UcWeatherBarTC";
            this.Size = new System.Drawing.Size(60, 174);
            ((System.ComponentModel.ISupportInitialize)(this.picweather)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
