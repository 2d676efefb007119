namespace JaldeZa
{
    /// <summary>
    /// Adds or edits one goods origin (tblMadein): the goods-group editor over another table.
    /// </summary>
    public class FrmMadeIn : FrmGoodsGrp
    {
        public FrmMadeIn(string id, bool _isEdit) : base(id, _isEdit, BEtblMadein.tblName)
        {
            _text = BEtblMadein.Text_regis;
            _name = "xuất xứ";
        }
    }
}
