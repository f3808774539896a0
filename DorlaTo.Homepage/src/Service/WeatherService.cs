/*
 * Fetches the raw weather response for the current user's city and keeps it in WeatherInfo. The
 * city name comes from the user's area_names, AreaCodeService turns it into an area code, and that
 * code forms the request URL. Each successful response is saved to the LasterWeatherConfig file,
 * and when any step throws, the text from that file is used instead.
 */
using System;
using System.Text;
using DorlaTo.Homepage.Service;
using DorlaTo.Common.Global;
using System.IO;
using fastJSON;
using System.Xml.Serialization;

namespace DorlaTo.Homepage.Service
{
    public class WeatherService: ICore.IWeather
    {
        #region 成员
        /// <summary>
        /// Holds the live or cached response text; it is empty until GetLocalCityWeather runs.
        /// </summary>
        string value = "";
        #endregion

        #region 属性

        public string WeatherInfo
        {
            get { return value; }
        }
        #endregion

        #region 函数

        #region 接口函数
        public void GetLocalCityWeather()
        {
            try
            {
                string weatherurl = @"http://www.weather.com.cn/data/cityinfo/";
                string weatherstr = "北京";
                string[] areas = null;
                // area_names is split on '-' and its second part is used; when there is no second
                // part, the default city name stays.
                if (!string.IsNullOrEmpty(DorlaTo.Common.Global.GlobalVariant.Instance.User.area_names))
                {
                    areas = DorlaTo.Common.Global.GlobalVariant.Instance.User.area_names.Split('-');
                    if (areas.Length > 1)
                    {
                        weatherstr = areas[1].Trim();
                    }

                }

                string weatherAreaCode = DorlaTo.Homepage.Service.AreaCodeService.GetInstance.GetAreaBy(weatherstr);



                // If the second part has no code, the first part is tried instead.
                if (string.IsNullOrEmpty(weatherAreaCode))
                {
                    weatherstr = areas[0];
                    weatherAreaCode = DorlaTo.Homepage.Service.AreaCodeService.GetInstance.GetAreaBy(weatherstr);
                }

                // The URL is the base address, then the area code, then ".html".
                System.Net.WebRequest webReq = System.Net.WebRequest.Create(string.Format("{0}{1}.html", weatherurl, weatherAreaCode));
                System.IO.Stream webStream = null;
                System.Net.WebResponse webResp = webReq.GetResponse();

                webStream = webResp.GetResponseStream();
                System.IO.StreamReader sr = new System.IO.StreamReader(webStream, Encoding.UTF8);
                value = sr.ReadToEnd();
                sr.Close();
                webStream.Close();

                // Only a response that was read in full reaches the cache.
                SaveLaterWeatherInfo(value);
            }
            catch (Exception e)
            {
                // Any failure, whether in the lookup, the request or the cache write, falls back
                // to the last saved response.
                value = GetLaterWeatherInfo();
            }
        }

        #endregion

        /// <summary>
        /// 获取最近的天气数据
        /// </summary>
        /// <returns></returns>
        private string GetLaterWeatherInfo()
        {
            if (!File.Exists(Define.LasterWeatherConfig)) return "";

            using (StreamReader sr = new StreamReader(Define.LasterWeatherConfig, Encoding.UTF8))
            {
                // Reads a single line, matching the single WriteLine in SaveLaterWeatherInfo.
                return sr.ReadLine();
            }
        }
        /// <summary>
        /// 保存最近一次 获取的天气数据
        /// </summary>
        /// <param name="weatherinfo"></param>
        private void SaveLaterWeatherInfo(string weatherinfo)
        {
            // Passing false overwrites the file, so only the latest response is kept.
            StreamWriter s = new StreamWriter(Define.LasterWeatherConfig, false, Encoding.UTF8);
            s.WriteLine(weatherinfo);
            s.Close();
        }

        #endregion
    }
}
