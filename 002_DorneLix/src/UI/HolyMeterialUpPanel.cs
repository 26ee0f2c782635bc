/*
 * Serializable field groups that let the inspector assign sets of widgets: a material slot with an
 * add button and award display, an attribute line with a name and two number labels, and a skill
 * line with start and target name labels.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    [Serializable]
    public class MaterialItem
    {
        public GameObject material_root;
        public GameObject material_add;
        public GridAward grid_award;
        public UILabel award_name;
        public UILabel award_num;
    }
    [Serializable]
    public class HolyAttribute
    {
        public GameObject root;
        public UILabel attribute_name;
        public UILabel attribute_num;
        public UILabel attribute_to_num;
    }
    [Serializable]
    public class HolySkill
    {
        public GameObject root;
        public UILabel skill_name_start;
        public UILabel skill_name_to;
    }
}
