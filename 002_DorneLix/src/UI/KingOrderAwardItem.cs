/*
 * Holds inspector references for one king-order award row: two label pairs, a done marker, an
 * award grid and effect objects, with no behaviour of its own.
 */
using UnityEngine;
using table;
using DorneLix.Table;
using Newbie;
using proto;
using DorneLix.Locale;
using DataTable;
namespace DorneLix.UI
{
    public class KingOrderAwardItem : MonoBehaviour
    {
        public UILabel lb_time;
        public UILabel lb_time_g;
        public UILabel lb_name;
        public UILabel lb_name_g;
        public GameObject obj_ok;

        public GridAward grid_award;

        public GameObject obj_effect;
        public EffectPoint effect_point;
    }
}
