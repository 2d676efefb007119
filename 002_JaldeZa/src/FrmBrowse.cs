namespace JaldeZa
{
    /// <summary>
    /// The lookup grid of cSystemLib.BrowseSearchData: FrmBrowseGoods under the name its callers
    /// use. The picked key is FrmBrowseGoods's static strReturn, read as FrmBrowse.strReturn.
    /// </summary>
    public class FrmBrowse : FrmBrowseGoods
    {
    }
}
