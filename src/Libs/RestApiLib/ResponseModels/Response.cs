/*
 * Generic reply with a message and a status read as a plain JSON bool.
 */
namespace Libs.RestApiLib.ResponseModels
{
    public class Response
    {
        public string message { get; set; }
        public bool status { get; set; }
    }
}
