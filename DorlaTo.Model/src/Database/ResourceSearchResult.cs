/*
 * Models one page of search results: an operation code, the _APP_RESULT_LIST of ResourceSearchVo
 * hits, a total _APP_RESULT_COUNT, and the page number and row size. Each hit pairs descriptive
 * names such as subject, phase, grade level, format and publisher with matching id fields, and
 * carries a double score.
 */
namespace DorlaTo.Model.Database
{
    public class ResourceSearchResult
    {
        public int _APP_RESULT_OPT_CODE { get; set; }
        public ResourceSearchVo[] _APP_RESULT_LIST { get; set; }
        /// <summary>
        /// Kept apart from _APP_RESULT_LIST, so its value is not derived from the length of the
        /// array on this page.
        /// </summary>
        public int _APP_RESULT_COUNT { get; set; }
        public int _APP_P_NO { get; set; }
        public int _APP_P_ROW_SIZE { get; set; }
    }

    /// <summary>
    /// Most ids here are strings, but shipper_id and grade_level_id are ints. Any code that joins
    /// or compares ids across these fields has to convert between the two types.
    /// </summary>
    public class ResourceSearchVo
    {
        public string shiper { get; set; }
        public string fascicule_id { get; set; }
        public string type_content { get; set; }
        public string subject { get; set; }
        public int shipper_id { get; set; }
        public string mediatype_name { get; set; }
        public double score { get; set; }
        public string resource_id { get; set; }
        public string type_content_id { get; set; }
        public string title { get; set; }
        public string publicsher_id { get; set; }
        public string phase_id { get; set; }
        public string grade_level { get; set; }
        public string knowledge { get; set; }
        public string subject_id { get; set; }
        public string publicsher { get; set; }
        public string format { get; set; }
        public string format_name { get; set; }
        public string knowledge_id { get; set; }
        public int grade_level_id { get; set; }
        public string phase { get; set; }
        public string mediatype { get; set; }
        public string fascicule { get; set; }
        public string DownLoadUrl { get; set; }
    }
}
