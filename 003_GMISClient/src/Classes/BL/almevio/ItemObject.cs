/*
 * Holds a display name, a value and a column name for one combo box entry, and shows only the
 * name, because ToString returns it.
 */
namespace GMIS_Client.Classes.BL.almevio
{
    /// <summary>
    /// 在Combox中显示需要的键值
    /// </summary>
    public class ItemObject
    {
        private string m_ItemName;
        private string m_ItemValue;


        private string m_columnname;
        public string ItemName
        {
            get { return m_ItemName; }
            set { m_ItemName = value; }
        }
        /// <summary>
        /// Neither ItemValue nor columnname affects ToString, so both travel with the entry without
        /// being displayed.
        /// </summary>
        public string ItemValue
        {
            get { return m_ItemValue; }
            set { m_ItemValue = value; }
        }

        public string columnname
        {
            get { return m_columnname; }
            set { m_columnname = value; }
        }


        public override string ToString()
        {
            //当对象从 ComboBox 中作为项集合的一部分添加或移除时，ItemName 属性控制显示的文本。
            return m_ItemName.ToString();
        }

    }
}
