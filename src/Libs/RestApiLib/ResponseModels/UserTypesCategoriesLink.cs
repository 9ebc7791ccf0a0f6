/*
 * Links a user id to a request type and category, with the type and category names included.
 */
namespace Libs.RestApiLib.ResponseModels
{
    public class UserTypesCategoriesLink
    {
        public int users_types_categories_link_id { get; set; }
        public int user_id { get; set; }
        public int request_type_id { get; set; }
        public int request_category_id { get; set; }
        public string type { get; set; }
        public string category { get; set; }
    }
}
