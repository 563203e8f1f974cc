/*
 * Holds three writer identification strings as plain settable properties, with no logic.
 */
namespace MappingTool.AutomationML.Extensions
{
    public class MetaObjectInformation
    {
        public string WriterID { get; set; }
        public string WriterName { get; set; }
        public string WriterObjectID { get; set; }
    }
}
