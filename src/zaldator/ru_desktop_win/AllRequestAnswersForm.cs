using System.Windows.Forms;

namespace zaldator.ru_desktop_win
{
    /// <summary>
    /// Все ответы компаний на один запрос; заполняется из RequestAnswerStatItem.
    /// </summary>
    public partial class AllRequestAnswersForm : Form
    {
        public AllRequestAnswersForm()
        {
            InitializeComponent();
        }
    }
}
