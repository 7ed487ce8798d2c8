/*
 * Base for selection dialogs: the caller fills the target fields before showing the form and reads
 * HasSelectedProjectInfoList afterwards.
 */
using System.Windows.Forms;

namespace IXDADEX.acr
{
    /// <summary>
    /// 选择界面的基类：fmSelectProjectInfo（项目）与 fmSelectMaterial（主材）。
    /// 调用者通过这些成员传入目标区域，并读回已选择的行。
    /// </summary>
    public class fmSelect : Form
    {
        /// <summary>
        /// 打开此界面的窗体名称
        /// </summary>
        public virtual string FormSource { get; set; }

        public virtual JalraDor.Project_Area tempProject_Area { get; set; }

        public virtual JalraDor.ProjectMain tempProjectMain { get; set; }

        /// <summary>
        /// 添加到的模板子工程
        /// </summary>
        public JalraDor.modelArea tempModelArea { get; set; }

        /// <summary>
        /// 已选择的行，顺序：ID、名称、单价、单位、数量、金额、备注、类型
        /// </summary>
        public virtual DataGridViewRowCollection HasSelectedProjectInfoList
        {
            // Returns null unless a subclass overrides it, so callers must handle null.
            get { return null; }
        }
    }
}
