/*
 * Wraps the archive list under the requestAnswers key.
 */
using System.Collections.Generic;

namespace Libs.RestApiLib.ResponseModels
{
    public class RequestsAnswersArchiveResponse
    {
        public List<RequestAnswerArchive> requestAnswers { get; set; }       
    }
}
