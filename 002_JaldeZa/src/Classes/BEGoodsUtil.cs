/*
 * Holds the table name and column names of tblGoodsUtil as string constants, matching the columns
 * that BOGoodsUtil names in its SQL text.
 */
using System;

namespace JaldeZa.Classes
{
    class BEGoodsUtil
    {
        public const String tblName = "tblGoodsUtil";
        public const String imp_id = "imp_id";
        public const String imp_name = "imp_name";
        public const String barcode = "barcode";
        public const String name = "name";
        public const String goods_id = "goods_id";
        public const String qty = "qty";
        public const String sizes = "sizes";
        public const String timeout = "timeout";
        public const String timeinput = "timeinput";
    }
}
