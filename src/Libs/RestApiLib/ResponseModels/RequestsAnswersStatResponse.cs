/*
 * Wraps the statistics list under the requestAnswers key.
 */
using System.Collections.Generic;

namespace Libs.RestApiLib.ResponseModels
{
    public class RequestsAnswersStatResponse
    {
        public List<RequestAnswerStat> requestAnswers { get; set; }
    }
}
