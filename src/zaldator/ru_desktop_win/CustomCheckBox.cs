/*
 * A CheckBox that carries a request type id and a request category id.
 */
using System.Windows.Forms;

namespace zaldator.ru_desktop_win
{
    public class CustomCheckBox : CheckBox
    {
        public int request_type_id { get; set; }
        public int request_category_id { get; set; }
    }
}
