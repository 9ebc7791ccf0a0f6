/*
 * SQLite key-value table keyed by the string key column.
 */
using SQLite;

namespace UserDbLib.Tables
{
    class ReferenceValues
    {
        [PrimaryKey] public string key { get; set; }
        public string value { get; set; }
    }
}
