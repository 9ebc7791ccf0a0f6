/*
 * Link between a user and a tariff with a period in months; both dates stay unparsed strings.
 */
namespace Libs.RestApiLib.ResponseModels
{
    public class TariffsUsersLink
    {
        public int tariffs_users_link_id { get; set; }
        public int tariff_id { get; set; }
        public int user_id { get; set; }
        public string date_insert { get; set; }
        public int months_period { get; set; }
        public string date_expired { get; set; }
    }
}
