/*
 * Converts the stored, encoded registration state into a RegValidtionResult, treating a missing,
 * undecodable or unknown value as UNREGISTER.
 */
using System;
using GMISServer_ClassLib;

namespace GMIS_Client
{
    /// <summary>
    /// 注册验证: 读取服务器 (clsRegister) 保存在 GLOBAL_PARAMETERS 中的注册状态。
    /// </summary>
    public static class clsReg
    {
        /// <summary>
        /// 当前的注册验证结果; 没有注册状态或无法解密时为未注册。
        /// </summary>
        public static RegValidtionResult GetRegValidResult()
        {
            object value = GLOBAL.s_CurrentDBA.ExecuteScalar("GLOBAL_PARAMETERS_GetModel", "注册状态");
            if (value == null || value is DBNull)
                return RegValidtionResult.UNREGISTER;

            string strState = new SecurityHelper().Decode(value.ToString());
            int iState;
            // The decoded text must parse as an integer that is a defined member; otherwise the
            // result is UNREGISTER instead of an undefined enum value.
            if (strState == null || !int.TryParse(strState, out iState) || !Enum.IsDefined(typeof(RegValidtionResult), iState))
                return RegValidtionResult.UNREGISTER;
            return (RegValidtionResult)iState;
        }
    }
}
