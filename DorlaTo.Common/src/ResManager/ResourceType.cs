/*
 * Holds a format string and resource type string, constructible only within the assembly.
 */
namespace DorlaTo.Common.ResManager
{
    class ResourceType
    {
        internal ResourceType() { }
        public string Format { get; set; }
        public string ResType { get; set; }
    }
}
