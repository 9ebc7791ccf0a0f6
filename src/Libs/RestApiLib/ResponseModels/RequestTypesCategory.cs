/*
 * Row linking a request type id to a category id, with both names carried as strings.
 */
namespace Libs.RestApiLib.ResponseModels
{
    public class RequestTypesCategory
    {
        public int request_types_categories_link_id { get; set; }
        public int request_type_id { get; set; }
        public int request_category_id { get; set; }
        public string type { get; set; }
        public string category { get; set; }
    }
}
