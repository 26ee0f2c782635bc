//装备洗炼中的特殊属性数据类
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Holds the same four fields as RefineTotalData, which GetData fills in EquipDetailAttr.
    /// </summary>
    public class RefineData
    {
        public float totalValue;//属性总值,满级的属性值
        public float activeValue;//激活的属性值（洗炼等级不够时不显示）
        public bool isPercent;
        public int refineLevel;//洗炼等级
    }
}
