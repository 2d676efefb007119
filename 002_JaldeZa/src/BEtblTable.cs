/*
 * Column-name constants for a table of tables or rooms, one per column, so queries and data rows
 * can refer to them by a shared name instead of repeating raw string literals.
 */
namespace JaldeZa
{
    class BEtblTable
    {
        public const string id = "id";
        public const string floor_id = "floor_id";
        public const string floor_name = "floor_name";
        public const string description = "description";
        public const string isbusy = "isbusy";
        public const string check_in = "check_in";
        public const string check_out = "check_out";
        public const string book_name = "book_name";
        public const string book_time = "book_time";
        public const string book_date = "book_date";
        public const string book_tel = "book_tel";
        public const string isbooked = "isbooked";
        public const string status = "status";

    }
}
