/*
 * App version record: an id, version code, OS name, link and insert date.
 */
namespace Libs.RestApiLib.ResponseModels
{
    public class VersionResponse
    {
        public int apps_version_id { get; set; }
        public string version_code { get; set; }
        public string os { get; set; }
        public string link { get; set; }
        public string date_insert { get; set; }
    }
}
