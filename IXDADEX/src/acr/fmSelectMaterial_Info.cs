/*
 * Reuses the quantity dialog for a main material: the ShowItem override fills the labels from
 * tempsyMaterialInfo, and MaterialCount returns the inherited strCount.
 */
using JalraDor;

namespace IXDADEX.acr
{
    /// <summary>
    /// 输入所选主材的数量：与 fmSelectProjectInfo_Count 相同的界面，显示主材，在 MaterialCount 中返回数量
    /// </summary>
    public class fmSelectMaterial_Info : fmSelectProjectInfo_Count
    {
        public syMaterialInfo tempsyMaterialInfo { get; set; }

        /// <summary>
        /// 输入的数量
        /// </summary>
        public string MaterialCount
        {
            // Stays null until OK has accepted a value.
            get { return strCount; }
        }

        protected override void ShowItem()
        {
            // When tempsyMaterialInfo is null the labels stay empty; tempsyProject_Info is not
            // used here.
            if (tempsyMaterialInfo != null)
            {
                ShowItem(tempsyMaterialInfo.MaterialName, tempsyMaterialInfo.Unit, tempsyMaterialInfo.Price);
            }
        }
    }
}
