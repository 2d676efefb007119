/*
 * Names the sizes table and its columns as constants for query code.
 */
namespace JaldeZa
{
    class BEtblSizes
    {
        public const string sizes = "sizes";
        public const string goods_id = "goods_id";

        public const string tbName = "tblSizes";
    }
}
