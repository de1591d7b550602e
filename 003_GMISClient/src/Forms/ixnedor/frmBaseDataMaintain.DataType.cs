/*
 * Declares, inside the partial maintenance form, an enum of base-data operation kinds with
 * explicit integer values.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

namespace GMIS_Client.Forms.ixnedor
{
    public partial class frmBaseDataMaintain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 基础数据操作命令
        /// </summary>
        public enum enuBaseDataType
        {
            /// <summary>
            /// none is 0, so a default or uninitialized enuBaseDataType equals none.
            /// </summary>
            none = 0,
            /// <summary>
            /// The other members run from 1 to 12 with no gaps, so casting those integers always
            /// yields a named member.
            /// </summary>
            cmdVehicleModel = 1,
            cmdAccessoryName = 2,
            cmdWorkCategory = 3,
            cmdRepairType = 4,
            cmdRepairProperty = 5,
            cmdStandardAccessoryName = 6,
            cmdStandardRepairItem = 7,
            cmdStandardInsuranceItem = 8,
            cmdCommonInputString = 9,
            cmdSystemOperationHistory = 10,
            cmdStorageList = 11,
            cmdToolName = 12
        }
    }
}
