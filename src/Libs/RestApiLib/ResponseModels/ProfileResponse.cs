/*
 * Profile payload: the user, tariff links in a dictionary keyed by integer, and lists of
 * type-category links, categories and request types.
 */
using System.Collections.Generic;

namespace Libs.RestApiLib.ResponseModels
{
    public class ProfileResponse
    {
        public User user { get; set; }
        public Dictionary<int, TariffsUsersLink> tariffs_user_links { get; set; }
        public List<UserTypesCategoriesLink> user_types_categories_links { get; set; }
        public List<RequestTypesCategory> request_types_categories { get; set; }
        public List<RequestType> request_types { get; set; }
    }
}
